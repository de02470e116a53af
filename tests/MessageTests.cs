using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using QuareroHost;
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
}
