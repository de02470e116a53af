using System;
using System.IO;
using QuareroHost;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Loads the start's scene with the player's folders in a fresh temporary folder, and stops it
/// afterwards. A test fails when a script threw.
/// </summary>
public abstract class SceneTest : IDisposable
{
    protected readonly string Dir = Path.Combine(Path.GetTempPath(), "quarero-" + Guid.NewGuid().ToString("N"));
    protected readonly QuareroScene Scene;

    protected string DataPath => Path.Combine(Dir, "Data");
    protected string PersistentPath => Path.Combine(Dir, "Persistent");

    protected SceneTest()
    {
        Host.EchoLogs = false;
        Scene = QuareroScene.Load(DataPath, PersistentPath);
        Host.Frame();
    }

    public virtual void Dispose()
    {
        Host.Reset();
        if (Directory.Exists(Dir)) Directory.Delete(Dir, true);
    }

    protected static void NoScriptThrew() => Assert.Empty(Host.Exceptions);

    /// <summary>Types text into the field and ends the edit, as the user does.</summary>
    protected static void Type(TMPro.TMP_InputField input, string text)
    {
        input.text = text;
        input.onEndEdit.Invoke(input.text);
    }

    /// <summary>Shows the main menu as its button does (MainMenuButton.ToggleMainMenu), then the Components tab.</summary>
    protected static void OpenComponentsTab(QuareroScene scene)
    {
        scene.MainMenu.SetActive(true);
        Host.Frame();
        scene.Menu.componentsButton.onClick.Invoke();
        Host.Frame();
    }
}
