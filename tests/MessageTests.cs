using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Reflection;
using System.Threading;
using Microsoft.CSharp;
using QuareroHost;
using RockLib.Messaging.NamedPipes;
using Xunit;

public class MessageTests : SceneTest
{
    /// <summary>The receiver handles messages on its own thread: waits a bounded time for the log.</summary>
    static void WaitForLog(string text)
    {
        var clock = Stopwatch.StartNew();
        while (!Host.Logs.Contains(text) && clock.ElapsedMilliseconds < 5000) Thread.Sleep(10);
        Assert.Contains(text, Host.Logs);
    }

    [Fact]
    public void TheReceiverLogsWhatKeyboardInputReceiverSends()
    {
        typeof(KeyboardInputReceiver).GetMethod("SendMessages", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(Scene.Sender, new object[] { "key F1 down" });
        WaitForLog("key F1 down");
        NoScriptThrew();
    }

    [Fact]
    public void TheReceiverLogsWhatASenderInAnotherProcessSends()
    {
        string stubs = typeof(NamedPipeSender).Assembly.Location, exe = Path.Combine(Dir, "sender.exe");
        Directory.CreateDirectory(Dir);
        CompilerResults built = new CSharpCodeProvider().CompileAssemblyFromSource(
            new CompilerParameters(new[] { stubs }, exe) { GenerateExecutable = true },
            "class P { static void Main(string[] a) { new RockLib.Messaging.NamedPipes.NamedPipeSender(\"Other\", \"UnityPipe\").SendAsync(a[0]).Wait(); } }");
        Assert.False(built.Errors.HasErrors);
        var start = new ProcessStartInfo("mono", "\"" + exe + "\" \"from another process\"") { UseShellExecute = false };
        start.EnvironmentVariables["MONO_PATH"] = Path.GetDirectoryName(stubs);
        using (Process sender = Process.Start(start))
        {
            Assert.True(sender.WaitForExit(10000));
            Assert.Equal(0, sender.ExitCode);
        }
        WaitForLog("from another process");
        NoScriptThrew();
    }

    [Fact]
    public void DestroyingTheReceiverStopsIt()
    {
        Host.Reset();
        using (var client = new NamedPipeClientStream(".", "UnityPipe", PipeDirection.Out))
            Assert.Throws<TimeoutException>(() => client.Connect(200));
    }
}
