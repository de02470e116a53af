/*
 * Checks that loading the scene has already run each component's setup, so the singletons point at
 * the scene's own objects.
 */
using System.Collections.Generic;
using UnityRawInput;
using Xunit;

public class StartTests : SceneTest
{
    [Fact]
    public void ActivatingTheSceneRunsAwakeAndStart()
    {
        Assert.Same(Scene.Hotkeys, Hotkeys.Instance);
        Assert.Same(Scene.MainUI, MainUIController.Instance);
        Assert.Same(Scene.AppSettings, AppSettings.instance);
        // Reads the hotkeys member, keyed by owner, to confirm that MainUI registered its
        // edit-mode toggle.
        var hotkeys = Scene.Hotkeys.Get<Dictionary<object, List<ComplexInput>>>("hotkeys");
        Assert.Contains(Scene.MainUI.editModeToggle, hotkeys[Scene.MainUI]);
        Assert.Same(Scene.SaveManager, ES3AutoSaveMgr.Current);
        NoScriptThrew();
    }
}
