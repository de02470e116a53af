/*
 * Checks how the overlay follows the focused window and the game process. FocusTests fakes focus
 * changes through the host and checks that the canvas, raw input and the focus text follow the
 * focused window. AutoQuitTests starts a real process under the game's title, waits for the
 * process monitor to find it and kills it. The program must request quitting only while the
 * AutoQuit toggle is on, stop the monitor thread on quit and leave the save file.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Threading;
using QuareroHost;
using TMPro;
using UnityRawInput;
using Xunit;

public class FocusTests : SceneTest
{
    string ShownTitle => Scene.FocusText.GetComponent<TextMeshProUGUI>().text;

    [Fact]
    public void TheOverlayFollowsTheFocusedWindow()
    {
        var raised = new List<string>();
        // Every title the detector raises is collected, so the whole sequence can be compared at
        // the end.
        FocusedWindowDetector.OnFocusChanged += raised.Add;
        Assert.Equal(QuareroScene.GameTitle, ShownTitle);
        Assert.True(Scene.Canvas.activeSelf);

        Host.FocusWindow(2, "Notepad");
        Host.Frames(2);
        Assert.False(Scene.Canvas.activeSelf);
        Assert.False(RawInput.IsRunning);
        Assert.Equal("Notepad", ShownTitle);
        Assert.Equal("Notepad", FocusedWindowDetector.GetWindowName());

        // A new title in the same window raises, and so does another window with the same title.
        // The raised text is cut to 19 characters, "Notes - a long wind".
        Host.FocusWindow(2, "Notes - a long window title");
        Host.Frame();
        Host.FocusWindow(3, "Notes - a long window title");
        Host.Frame();
        // The third argument gives the app-focused flag that the theory below varies; here it
        // brings back the canvas and raw input.
        Host.FocusWindow(4, "QuareroUI", true);
        Host.Frame();
        Assert.True(Scene.Canvas.activeSelf);
        Assert.True(RawInput.IsRunning);
        Assert.Equal(new[] { "Notepad", "Notes - a long wind", "Notes - a long wind", "QuareroUI" }, raised);
        NoScriptThrew();
    }

    [Theory]
    [InlineData("Notepad", true, true, true, false)]
    [InlineData("Notepad", false, false, true, false)]
    [InlineData("Diablo IV - Launcher", false, true, true, false)]
    [InlineData("QuareroUI Settings", true, true, true, true)]
    public void ShowingAndInputFollowTheirRules(string title, bool appFocused, bool onlyInGame, bool shown, bool input)
    {
        Scene.MainUI.OnlyShowOverlayWhenInD4 = onlyInGame;
        Host.FocusWindow(2, title, appFocused);
        Host.Frame();
        Assert.Equal(shown, Scene.Canvas.activeSelf);
        Assert.Equal(input, RawInput.IsRunning);
        NoScriptThrew();
    }

    [Fact]
    public void RawInputStopsWhenTheReceiverIsDestroyed()
    {
        // Destroying the receiver alone, followed by one frame, stops raw input.
        UnityEngine.Object.Destroy(Scene.InputReceiver);
        Host.Frame();
        Assert.False(RawInput.IsRunning);
        NoScriptThrew();
    }
}

public class AutoQuitTests : SceneTest
{
    // Field initializers run before the base constructor loads the scene, so the monitor's first
    // poll already finds the game.
    static readonly string GameDir = Path.Combine(Path.GetTempPath(), "quarero-game-" + Guid.NewGuid().ToString("N"));
    /// <summary>
    /// The clock starts with the test instance, before the scene loads, and bounds the first wait
    /// below.
    /// </summary>
    readonly Stopwatch clock = Stopwatch.StartNew();
    readonly Process game = StartGame();

    static Process StartGame()
    {
        // A copy of /bin/sleep named after the game, in a fresh temporary folder, gives a process
        // with that name that lasts 60 seconds unless killed.
        Directory.CreateDirectory(GameDir);
        string exe = Path.Combine(GameDir, QuareroScene.GameTitle);
        File.Copy("/bin/sleep", exe, true);
        return Process.Start(new ProcessStartInfo(exe, "60") { UseShellExecute = false });
    }

    public override void Dispose()
    {
        // The game is killed if still running and the host is quit before base cleanup, and the
        // folder is deleted last.
        if (!game.HasExited) game.Kill();
        Host.Quit();
        base.Dispose();
        Directory.Delete(GameDir, true);
    }

    /// <summary>
    /// Frames run with 20 ms pauses until the condition holds or the time is up. A timeout does not
    /// fail, so callers assert afterwards; with zero or negative seconds no frame runs.
    /// </summary>
    internal static void FramesUntil(Func<bool> done, double seconds)
    {
        var wait = Stopwatch.StartNew();
        while (!done() && wait.Elapsed.TotalSeconds < seconds)
        {
            Host.Frame();
            Thread.Sleep(20);
        }
    }

    [Fact]
    public void TheProgramQuitsOnceTheGameIsGoneWithAutoQuitOn()
    {
        FramesUntil(() => Scene.ProcessMonitor.Get<bool>("foundApp"), 3);
        Assert.True(Scene.ProcessMonitor.Get<bool>("foundApp"));
        Scene.Graphics.AutoQuit.isOn = false;
        game.Kill();
        game.WaitForExit();
        // The wait is shortened by the time already spent: after 2 seconds it lasts up to 5, and
        // after more than 7 seconds no frames run at all.
        FramesUntil(() => Host.QuitRequested, 7 - clock.Elapsed.TotalSeconds);
        Assert.False(Host.QuitRequested);

        Scene.Graphics.AutoQuit.isOn = true;
        FramesUntil(() => Host.QuitRequested, 6);
        Assert.True(Host.QuitRequested);
        // The thread is read before quitting, and it must end within 2 seconds of Host.Quit;
        // quitting must also have written the save file.
        var monitor = Scene.ProcessMonitor.Get<Thread>("monitorThread");
        Host.Quit();
        Assert.True(monitor.Join(2000));
        Assert.True(File.Exists(Path.Combine(PersistentPath, "SaveFile.es3")));
        NoScriptThrew();
    }
}
