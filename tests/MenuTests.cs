/*
 * Exercises the menu button, the main menu's tabs and the Options graphics fields through host
 * clicks, key chords and direct onClick calls. Most tests open the menu first, then check which
 * panel is active, the header text, the label colours and the values pushed into Unity settings or
 * the menu button. Fields are typed into and read back to see the clamped or restored text.
 */
using System.IO;
using System.Linq;
using QuareroHost;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityRawInput;
using Xunit;

public class MenuTests : SceneTest
{
    /// <summary>
    /// Colour of the selected tab label and option underline; unselected ones are white or black.
    /// </summary>
    static readonly Color Red = new Color32(207, 0, 0, 255);

    /// <summary>
    /// The transform position is passed as is to Host.Click and Host.MoveMouse as the point to act
    /// on.
    /// </summary>
    Vector3 ButtonAt => Scene.MenuButton.transform.position;

    void ClickButton() => Host.Click(ButtonAt.x, ButtonAt.y);

    void OpenMenu()
    {
        ClickButton();
        Host.Frame();
    }

    void OpenOptions()
    {
        OpenMenu();
        // The Options tab is picked by invoking its click handler; only the menu itself is opened
        // with a real click.
        Scene.Menu.optionsButton.onClick.Invoke();
        Host.Frame();
    }

    [Fact]
    public void ClickAndCtrlAltOToggleTheMenu()
    {
        ClickButton();
        Assert.True(Scene.MainMenu.activeSelf);
        ClickButton();
        Assert.False(Scene.MainMenu.activeSelf);
        // Ctrl+Alt+O opens the menu that the second click closed, just as a click would.
        Host.Chord(RawKey.O, RawKey.LeftControl, RawKey.LeftAlt);
        Assert.True(Scene.MainMenu.activeSelf);
        NoScriptThrew();
    }

    [Theory]
    [InlineData(false, false, true)]
    [InlineData(true, false, false)]
    [InlineData(false, true, false)]
    public void DraggingMovesTheButtonUnlessCtrlOrLocked(bool ctrl, bool locked, bool moves)
    {
        Scene.MenuButton.lockMovement = locked;
        Vector3 start = ButtonAt;
        if (ctrl) Host.KeyDown(RawKey.LeftControl);
        Host.MoveMouse(start.x, start.y);
        Host.MouseDown();
        // The drag moves by (200, -300) with one frame before release; the button follows only
        // when Ctrl is up and lockMovement is off.
        Host.MoveMouse(start.x + 200, start.y - 300);
        Host.Frame();
        Host.MouseUp();
        if (ctrl) Host.KeyUp(RawKey.LeftControl);
        Assert.Equal(moves ? start + new Vector3(200, -300, 0) : start, ButtonAt);
        Assert.False(Scene.MainMenu.activeSelf); // the click that ends a drag does not toggle
        // In every case a plain click afterwards still opens the menu.
        ClickButton();
        Assert.True(Scene.MainMenu.activeSelf);
        NoScriptThrew();
    }

    [Fact]
    public void TabsShowTheirOwnPanelHeaderAndRedLabel()
    {
        OpenMenu();
        Button[] tabs = { Scene.Menu.homeButton, Scene.Menu.componentsButton, Scene.Menu.optionsButton, Scene.Menu.devlogButton, Scene.Menu.supportButton, Scene.Menu.creatorsButton };
        GameObject[] panels = { Scene.HomePanel, Scene.ComponentsPanel, Scene.OptionsPanel, Scene.DevlogPanel, Scene.SupportPanel, Scene.CreatorsPanel };
        Assert.Equal("Quarero UI - Home", Scene.Menu.headerText.text);
        Assert.True(Scene.HomePanel.activeSelf);
        // Every tab is visited once, out of order, so each switch starts from a different tab than
        // the one before. After each switch only the matching panel is active and only its label
        // is red.
        foreach (int i in new[] { 3, 0, 1, 4, 5, 2 })
        {
            tabs[i].onClick.Invoke();
            string tab = tabs[i].GetComponentInChildren<TextMeshProUGUI>().text;
            // The header is the fixed prefix followed by the tab's own label text.
            Assert.Equal("Quarero UI - " + tab, Scene.Menu.headerText.text);
            for (int j = 0; j < tabs.Length; j++)
            {
                Assert.Equal(i == j, panels[j].activeSelf);
                Assert.Equal(i == j ? Red : Color.white, tabs[j].GetComponentInChildren<TextMeshProUGUI>().color);
            }
            Host.Frame();
        }
        NoScriptThrew();
    }

    [Fact]
    public void QuitButtonQuitsAndTheScriptsHearIt()
    {
        OpenMenu();
        string save = Path.Combine(PersistentPath, "SaveFile.es3");
        Assert.False(File.Exists(save));
        Scene.Menu.quitButton.onClick.Invoke();
        // The button only asks the host to quit; Host.Quit then lets the scripts run their quit
        // handling.
        Assert.True(Host.QuitRequested);
        Host.Quit();
        Assert.True(File.Exists(save)); // AppSettings.OnApplicationQuit saves
        NoScriptThrew();
    }

    [Fact]
    public void OptionSelectorsSwitchSubPanelHeaderAndUnderline()
    {
        OpenOptions();
        GameObject graphics = Scene.Options.subPanels[0], profiles = Scene.Options.subPanels[1];
        Assert.Equal("Quarero UI - Options - Graphics", Scene.Menu.headerText.text);
        Assert.Equal(Red, Scene.Options.selectorUnderlines[0].color);
        Assert.Equal(Color.black, Scene.Options.selectorUnderlines[1].color);
        Scene.Options.panelSelectors[1].onClick.Invoke();
        Assert.True(profiles.activeSelf);
        Assert.False(graphics.activeSelf);
        Assert.Equal("Quarero UI - Options - Profiles", Scene.Menu.headerText.text);
        Assert.Equal(Color.black, Scene.Options.selectorUnderlines[0].color);
        Assert.Equal(Red, Scene.Options.selectorUnderlines[1].color);
        NoScriptThrew();
    }

    [Fact]
    public void VSyncShowsTheRefreshRateAndTheFpsFieldTakesARate()
    {
        OpenOptions();
        TMP_InputField fps = Scene.Graphics.FPSInput;
        // With VSync off, the typed rate goes straight to Application.targetFrameRate.
        Type(fps, "144");
        Assert.Equal(144, Application.targetFrameRate);
        Scene.Graphics.VSync.isOn = true;
        Assert.Equal(1, QualitySettings.vSyncCount);
        Assert.Equal("60", fps.text); // 59.94 Hz rounded up
        // While VSync is on, a typed rate is refused and the field goes back to the refresh rate.
        Type(fps, "144");
        Assert.Equal("60", fps.text);
        Scene.Graphics.VSync.isOn = false;
        Assert.Equal(0, QualitySettings.vSyncCount);
        // 20 is below the floor and comes back as 30, which is also stored in AppSettings.
        Type(fps, "20");
        Assert.Equal("30", fps.text);
        Assert.Equal(30, AppSettings.instance.TargetedFrameRate);
        // Text that is not a number leaves the last rate in both the field and
        // Application.targetFrameRate.
        Type(fps, "fast");
        Assert.Equal("30", fps.text);
        Assert.Equal(30, Application.targetFrameRate);
        NoScriptThrew();
    }

    [Theory]
    [InlineData("150", 1.5f, "150%")]
    [InlineData("20", 0.5f, "50%")]
    [InlineData("big", 1f, "100%")]
    public void SizeFieldSetsAClampedRoundButtonInStepWithTheSlider(string typed, float scalar, string shown)
    {
        OpenOptions();
        TMP_InputField size = Scene.Graphics.SizeInput;
        // "150" gives 1.5, "20" is raised to 0.5 and "big" keeps the default 1. The button stays
        // square at 50 times the scalar, and the field shows the scalar as a percentage.
        Type(size, typed);
        Assert.Equal(scalar, Scene.MenuButton.SizeScalar);
        Assert.Equal(new Vector2(50 * scalar, 50 * scalar), ((RectTransform)Scene.MenuButton.transform).sizeDelta);
        Assert.Equal(shown, size.text);
        Assert.Equal(scalar, Scene.Graphics.SizeSlider.value);
        // Moving the slider updates the field and the button the other way round.
        Scene.Graphics.SizeSlider.value = 2f;
        Assert.Equal("200%", size.text);
        Assert.Equal(2f, Scene.MenuButton.SizeScalar);
        NoScriptThrew();
    }

    [Fact]
    public void UpdateSizeKeepsTheButtonRound()
    {
        // 12.5 is 50 × 0.25, not 50 × 0.1, so UpdateSize does not let the scalar fall to 0.1, and
        // both sides stay equal.
        Scene.MenuButton.UpdateSize(0.1f);
        Assert.Equal(new Vector2(12.5f, 12.5f), ((RectTransform)Scene.MenuButton.transform).sizeDelta);
    }

    [Theory]
    [InlineData("50", 0.5f, "50")]
    [InlineData("5", 0.1f, "10")]
    [InlineData("half", 1f, "100")]
    public void TotalAlphaFieldFadesTheMenuInStepWithTheSlider(string typed, float alpha, string shown)
    {
        OpenOptions();
        TMP_InputField field = Scene.Graphics.TotalAlphaInput;
        CanvasGroup group = Scene.MainMenu.GetComponent<CanvasGroup>();
        // "50" gives alpha 0.5, "5" is raised to 0.1 and shown as "10", and "half" keeps 1 and
        // shows "100". The field is in percent, while the group and the slider hold 0 to 1.
        Type(field, typed);
        Assert.Equal(alpha, group.alpha);
        Assert.Equal(shown, field.text);
        Assert.Equal(alpha, Scene.Graphics.TotalAlphaSlider.value);
        Scene.Graphics.TotalAlphaSlider.value = 0.25f;
        Assert.Equal(0.25f, group.alpha);
        Assert.Equal("25", field.text);
        NoScriptThrew();
    }
}
