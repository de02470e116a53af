/*
 * Checks the profile panel that lists, creates, saves, loads, copies, renames and deletes ES3 save
 * files under PersistentPath. Tests press the panel's buttons by name, pick entries in its
 * dropdown, and compare three views: the file the autosave manager writes to, the dropdown's
 * options, and the files on disk. The map's local position is changed between steps to tell which
 * profile was loaded.
 */
using System.IO;
using System.Linq;
using QuareroHost;
using TMPro;
using UnityEngine;
using Xunit;

public class ProfileTests : SceneTest
{
    TMP_Dropdown Dropdown => Scene.Profiles.Get<TMP_Dropdown>("profileSelector");
    /// <summary>
    /// The file the ES3 autosave manager currently writes to.
    /// </summary>
    string Current => ES3AutoSaveMgr.Current.settings.path;
    /// <summary>
    /// Both lists are sorted by name, so they can be compared with each other and with fixed
    /// arrays.
    /// </summary>
    string[] Shown => Dropdown.options.Select(o => o.text).OrderBy(n => n).ToArray();
    string[] Files => Directory.GetFiles(PersistentPath).Select(Path.GetFileName).OrderBy(n => n).ToArray();
    Transform Map => Scene.Map.transform;

    /// <summary>Opens the menu on Options, then the Profiles tab.</summary>
    void OpenProfiles()
    {
        Scene.MainMenu.SetActive(true);
        Host.Frame();
        Scene.Menu.optionsButton.onClick.Invoke();
        Host.Frame();
        Scene.Options.panelSelectors[1].onClick.Invoke();
        Host.Frame();
    }

    void Click(string button) => Scene.Profiles.transform.Find(button).GetComponent<UnityEngine.UI.Button>().onClick.Invoke();

    /// <summary>
    /// Looks the option up by its text, so the dropdown's order is not relied on.
    /// </summary>
    void Choose(string file) => Dropdown.value = Dropdown.options.FindIndex(o => o.text == file);

    [Fact]
    public void ProfilesAreListedCreatedSavedLoadedAndCopied()
    {
        OpenProfiles();
        Assert.True(Scene.Profiles.isActiveAndEnabled);
        // The current file starts as Profile1Data.es3 while the list starts empty.
        Assert.Equal("Profile1Data.es3", Current);
        Assert.Empty(Dropdown.options);

        Map.localPosition = new Vector3(100, 50, 0);
        // The first New lists Profile1 only; the second makes Profile2 current, and Save then
        // writes the (7, 7) position into it.
        Click("NewProfile");
        Assert.Equal(new[] { "Profile1Data.es3" }, Shown);
        Map.localPosition = new Vector3(-30, 0, 0);
        Click("NewProfile");
        Assert.Equal("Profile2Data.es3", Current);
        Map.localPosition = new Vector3(7, 7, 0);
        Click("SaveProfile");

        // Choosing a profile loads it: Profile1 brings back (100, 50), and Profile2 brings back
        // the saved (7, 7), not (-30, 0).
        Choose("Profile1Data.es3");
        Assert.Equal("Profile1Data.es3", Current);
        Assert.Equal(new Vector3(100, 50, 0), Map.localPosition);
        Choose("Profile2Data.es3");
        Assert.Equal(new Vector3(7, 7, 0), Map.localPosition);

        // Copy writes Profile3 with the same contents as the current Profile2, and Profile2 stays
        // current and selected.
        Click("CopyProfile");
        Assert.Equal("Profile2Data.es3", Current);
        Assert.Equal(new[] { "Profile1Data.es3", "Profile2Data.es3", "Profile3Data.es3" }, Shown);
        Assert.Equal(File.ReadAllText(Path.Combine(PersistentPath, "Profile2Data.es3")), File.ReadAllText(Path.Combine(PersistentPath, "Profile3Data.es3")));
        Assert.Equal(Current, Dropdown.options[Dropdown.value].text);
        NoScriptThrew();
    }

    [Fact]
    public void TheLayoutSavedLastIsBackAtTheNextStart()
    {
        // Moves the image by (100, -100) in edit mode, widens the window by dragging its right
        // edge 200 to the right, leaves the menu open on Options and quits so the settings are
        // saved.
        EditModeTests.ToggleEdit();
        Vector3 start = Scene.Image.transform.position;
        Host.MoveMouse(start.x, start.y);
        Host.MouseDown();
        Host.MoveMouse(start.x + 100, start.y - 100);
        Host.Frame();
        Host.MouseUp();
        EditModeTests.ToggleEdit();
        WindowTests.Drag(Scene.Window.transform.Find("Right").position, 200, 0);
        Scene.MainMenu.SetActive(true);
        Host.Frame();
        Scene.Menu.optionsButton.onClick.Invoke();
        Scene.Menu.quitButton.onClick.Invoke();
        Host.Quit();

        // A fresh scene is loaded from the same data and persistent paths, and it must read the
        // saved state back.
        AppSettings.instance = null; // as in a new process
        QuareroScene next = QuareroScene.Load(DataPath, PersistentPath);
        Host.Frame();
        Assert.Equal(start + new Vector3(100, -100), next.Image.transform.position);
        Assert.True(next.MainMenu.activeSelf);
        Assert.Equal(new Vector2(600, 300), next.Window.Rect.sizeDelta);
        Assert.Equal(new Vector3(1560, 340), next.Window.Rect.position);
        WindowTests.Drag(new Vector3(1800, 475), -100, -70); // on the part of the title bar the resize added
        // 1560 - 100 = 1460 and 340 - 70 = 270, so the restored window still drags by its title
        // bar.
        Assert.Equal(new Vector3(1460, 270), next.Window.Rect.position);
        next.Menu.optionsButton.onClick.Invoke();
        Host.Frame();
        Assert.True(next.OptionsPanel.activeSelf);
        Assert.Equal("Quarero UI - Options - Graphics", next.Menu.headerText.text);
        NoScriptThrew();
    }

    [Fact]
    public void TheListIsTheFilesThereNowAndNewTakesTheLowestFreeName()
    {
        OpenProfiles();
        Click("NewProfile");
        Click("NewProfile");
        Click("NewProfile");
        // The file is removed without going through the panel; Save then lists what is on disk,
        // Profile1 and Profile3.
        File.Delete(Path.Combine(PersistentPath, "Profile2Data.es3"));
        Click("SaveProfile");
        Assert.Equal(Files, Shown);
        Assert.Equal(new[] { "Profile1Data.es3", "Profile3Data.es3" }, Shown);

        // New takes the lowest number not in use, 2, not 4.
        Click("NewProfile");
        Assert.Equal("Profile2Data.es3", Current);
        Choose("Profile3Data.es3");
        Assert.Equal("Profile3Data.es3", Current);
        NoScriptThrew();
    }

    [Fact]
    public void DeleteMakesAnotherCurrentAndTheDefaultWhenNoneIsLeft()
    {
        OpenProfiles();
        Map.localPosition = new Vector3(20, 0, 0);
        Click("NewProfile");
        Map.localPosition = new Vector3(40, 0, 0);
        Click("NewProfile");

        // Deleting the current profile leaves Profile1 as current and loads it, which brings back
        // (20, 0).
        Click("DeleteProfile");
        Assert.Equal(new[] { "Profile1Data.es3" }, Files);
        Assert.Equal("Profile1Data.es3", Current);
        Assert.Equal(new[] { "Profile1Data.es3" }, Shown);
        Assert.Equal(new Vector3(20, 0, 0), Map.localPosition);

        // With no file left, the current path falls back to Profile1Data.es3 without writing that
        // file.
        Click("DeleteProfile");
        Assert.Empty(Files);
        Assert.Empty(Dropdown.options);
        Assert.Equal("Profile1Data.es3", Current);
        NoScriptThrew();
    }

    [Fact]
    public void RenameRefusesAnExistingNameAndOtherwiseMovesTheCurrentFile()
    {
        OpenProfiles();
        Click("NewProfile");
        Click("NewProfile");

        // Renaming onto an existing file fails with a message; a free name succeeds and becomes
        // current.
        Assert.False(Scene.Profiles.RenameProfile("Profile1Data.es3", out string message));
        Assert.Equal("File Already Exists", message);
        Assert.True(Scene.Profiles.RenameProfile("Mine.es3", out message));
        Assert.Equal("Success", message);
        Assert.Equal("Mine.es3", Current);

        Click("SaveProfile");
        // Only Mine.es3 and Profile1 are on disk, so the rename moved the current file rather than
        // copying it.
        Assert.Equal(new[] { "Mine.es3", "Profile1Data.es3" }, Files);
        Assert.Equal(Files, Shown);
        NoScriptThrew();
    }
}
