/*
 * Sends raw key chords to check the hotkeys. The menu toggle must fire only on its exact keys and
 * modifiers, and the Hotkeys state disables or enables every hotkey. The ability row's bind button
 * records the next chord, where Delete clears the binding and Escape keeps it. The row folds its
 * body, and destroying it takes its toggle out of the hotkey table. OpenComponents reaches the row
 * by clicking the menu button and then the Components tab, running a frame after each.
 */
using System.Collections.Generic;
using QuareroHost;
using UnityEngine;
using UnityRawInput;
using Xunit;

public class HotkeyTests : SceneTest
{
    AbilityComponentValuesUI Row => Scene.AbilityRow;

    /// <summary>Opens the menu on the Components tab, where the ability row lives.</summary>
    void OpenComponents()
    {
        Vector3 button = Scene.MenuButton.transform.position;
        Host.Click(button.x, button.y);
        Host.Frame();
        Scene.Menu.componentsButton.onClick.Invoke();
        Host.Frame();
    }

    /// <summary>
    /// The bind button opens the hotkey popup, and the chord sent next is what gets recorded.
    /// </summary>
    void Rebind(RawKey key, params RawKey[] modifiers)
    {
        Row.KeyBindButton.onClick.Invoke();
        Host.Chord(key, modifiers);
    }

    [Theory]
    [InlineData(true, RawKey.LeftControl, RawKey.LeftAlt)]
    [InlineData(false, RawKey.LeftControl)]
    [InlineData(false, RawKey.LeftControl, RawKey.LeftShift, RawKey.LeftAlt)]
    [InlineData(false, RawKey.RightControl, RawKey.RightAlt)]
    public void AnInputFiresOnlyOnItsExactKeyAndModifiers(bool fires, params RawKey[] modifiers)
    {
        Host.Chord(RawKey.O, modifiers);
        Assert.Equal(fires, Scene.MainMenu.activeSelf);
        // The right modifiers on another key do not touch the menu.
        Host.Chord(RawKey.P, RawKey.LeftControl, RawKey.LeftAlt);
        Assert.Equal(fires, Scene.MainMenu.activeSelf);
        Assert.Equal("CTRL + ALT + O", Scene.MenuButton.ToggleMenuInput.ToString());
        Assert.Equal("Nothing", Scene.MenuButton.OpenMenuInput.ToString());
        // Once disabled, the chord leaves the menu as it was. In the firing case it stays open
        // instead of toggling shut.
        Scene.MenuButton.ToggleMenuInput.isDisabled = true;
        Host.Chord(RawKey.O, RawKey.LeftControl, RawKey.LeftAlt);
        Assert.Equal(fires, Scene.MainMenu.activeSelf);
        NoScriptThrew();
    }

    [Fact]
    public void StatesDisableAndActiveEnablesEveryHotkey()
    {
        // Disabled blocks both the menu chord and the edit-mode chord, and Active lets both
        // through again.
        Scene.Hotkeys.State = Hotkeys.HotkeyState.Disabled;
        Host.Chord(RawKey.O, RawKey.LeftControl, RawKey.LeftAlt);
        Host.Chord(RawKey.J, RawKey.LeftControl, RawKey.LeftAlt);
        Assert.False(Scene.MainMenu.activeSelf);
        Assert.Equal(UIState.Active, MainUIController.uiState);
        Scene.Hotkeys.State = Hotkeys.HotkeyState.Active;
        Host.Chord(RawKey.O, RawKey.LeftControl, RawKey.LeftAlt);
        Host.Chord(RawKey.J, RawKey.LeftControl, RawKey.LeftAlt);
        Assert.True(Scene.MainMenu.activeSelf);
        Assert.Equal(UIState.Edit, MainUIController.uiState);
        NoScriptThrew();
    }

    [Fact]
    public void TheBindButtonRecordsTheNextKeyWithItsModifiers()
    {
        OpenComponents();
        Assert.Equal("Ability 1", Row.nameText.text);
        Assert.Equal("Nothing", Row.hotkeyText.text);
        Row.KeyBindButton.onClick.Invoke();
        Assert.True(Scene.HotkeyPopup.activeSelf);
        Assert.Equal("Ability 1 Activate Toggle", Scene.HotkeyMenu.Get<TMPro.TextMeshProUGUI>("titleText").text);
        Host.Chord(RawKey.O, RawKey.LeftControl, RawKey.LeftAlt); // recorded, not fired
        // The menu, which OpenComponents opened, stays open because the chord went to the
        // recorder.
        Assert.True(Scene.MainMenu.activeSelf);
        Assert.Equal("CTRL + ALT + O", Row.hotkeyText.text);
        Assert.False(Scene.HotkeyPopup.activeSelf);
        // Recording closes the popup and puts the hotkey state back to Active.
        Assert.Equal(Hotkeys.HotkeyState.Active, Scene.Hotkeys.State);
        int fired = 0;
        Row.myAbility.toggle.InputTriggered += () => fired++;
        // The menu toggle and the ability toggle now share this chord, so one press closes the
        // menu and fires the toggle exactly once.
        Host.Chord(RawKey.O, RawKey.LeftControl, RawKey.LeftAlt);
        Assert.False(Scene.MainMenu.activeSelf);
        Assert.Equal(1, fired);
        NoScriptThrew();
    }

    [Theory]
    [InlineData(RawKey.Delete, "Nothing")]
    [InlineData(RawKey.Escape, "SHIFT + F")]
    public void DeleteClearsTheBindingAndEscapeKeepsIt(RawKey key, string shown)
    {
        OpenComponents();
        // Shift+F is bound first. Delete then gives "Nothing" and Escape leaves "SHIFT + F", and
        // the row text and the toggle agree either way.
        Rebind(RawKey.F, RawKey.LeftShift);
        Rebind(key);
        Assert.Equal(shown, Row.hotkeyText.text);
        Assert.Equal(shown, Row.myAbility.toggle.ToString());
        Assert.False(Scene.HotkeyPopup.activeSelf);
        NoScriptThrew();
    }

    [Fact]
    public void TheRowFoldsItsBodyAndFlipsItsArrows()
    {
        OpenComponents();
        // The first object in the row's private fold list stands for the body.
        GameObject body = Row.Get<List<GameObject>>("objectsToHideShow")[0];
        Row.HideShowButton.onClick.Invoke();
        Assert.False(body.activeSelf);
        Assert.True(Row.Get<GameObject>("DownArrow").activeSelf);
        Assert.False(Row.Get<GameObject>("UpArrow").activeSelf);
        Row.HideShowButton.onClick.Invoke();
        Assert.True(body.activeSelf);
        Assert.False(Row.Get<GameObject>("DownArrow").activeSelf);
        Assert.True(Row.Get<GameObject>("UpArrow").activeSelf);
        NoScriptThrew();
    }

    [Fact]
    public void ADestroyedRowTakesItsToggleOutOfTheHotkeys()
    {
        OpenComponents();
        AbilityComponent ability = Row.myAbility;
        // Destroying the row, followed by a frame, removes its ability's entry from the hotkey
        // table.
        Object.Destroy(Row.gameObject);
        Host.Frame();
        Assert.False(Scene.Hotkeys.Get<Dictionary<object, List<ComplexInput>>>("hotkeys").ContainsKey(ability));
        NoScriptThrew();
    }
}
