using System.Collections.Generic;
using QuareroHost;
using UnityRawInput;
using UnityEngine;
using Xunit;

public class StartTests : SceneTest
{
    [Fact]
    public void ActivatingTheSceneRunsAwakeAndStart()
    {
        Assert.Same(Scene.Hotkeys, Hotkeys.Instance);
        Assert.Same(Scene.MainUI, MainUIController.Instance);
        Assert.Same(Scene.AppSettings, AppSettings.instance);
        var hotkeys = Scene.Hotkeys.Get<Dictionary<object, List<ComplexInput>>>("hotkeys");
        Assert.Contains(Scene.MainUI.editModeToggle, hotkeys[Scene.MainUI]);
        Assert.Same(Scene.SaveManager, ES3AutoSaveMgr.Current);
        NoScriptThrew();
    }

    [Fact]
    public void TheSceneRunsFrameAfterFrameUntilQuit()
    {
        Host.Frames(30);
        Application.Quit();
        Assert.True(Host.QuitRequested);
        Host.Quit();
        NoScriptThrew();
    }
}
