/*
 * Checks edit mode, which the Ctrl+Alt+J chord enters and leaves. Entering shows the border and
 * turns on colliders; right-click selects, left-drag moves, Shift swaps a grid's collider for its
 * images', and leaving clears the selection and writes the save file. ToggleEdit and ClickOn are
 * shared helpers, which FormatterTests imports statically. Each one sends input through the host
 * and then runs one frame before the test asserts.
 */
using System.IO;
using QuareroHost;
using UnityEngine;
using UnityEngine.UI;
using UnityRawInput;
using Xunit;

public class EditModeTests : SceneTest
{
    /// <summary>
    /// The tests only check whether this file exists, never its contents.
    /// </summary>
    string SaveFile => Path.Combine(PersistentPath, "SaveFile.es3");
    internal static void ToggleEdit() { Host.Chord(RawKey.J, RawKey.LeftControl, RawKey.LeftAlt); Host.Frame(); }
    /// <summary>
    /// The click lands on the element's transform position; FormatterTests relies on 0 being a
    /// plain click and 1 being the selecting click.
    /// </summary>
    internal static void ClickOn(QuareroUIBase e, int button = 0) { Host.Click(e.transform.position.x, e.transform.position.y, button); Host.Frame(); }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void CtrlAltJSwitchesEditAndActiveAndSavesOnLeaving(bool hideBorder)
    {
        // The flag only decides whether the border image shows; the colliders turn on either way.
        Scene.MainUI.Set("hideEditModeBorder", hideBorder);
        var border = Scene.MainUI.Get<Image>("editModeImage");
        ToggleEdit();
        Assert.Equal(UIState.Edit, MainUIController.uiState);
        Assert.Equal(!hideBorder, border.enabled);
        Assert.True(Scene.Image.boxCollider.enabled && Scene.Grid.boxCollider.enabled);
        // Entering edit mode writes nothing, so the file that appears at the second toggle shows
        // that leaving wrote it.
        Assert.False(File.Exists(SaveFile));
        // Selecting the image here lets the asserts below show that leaving edit mode also drops
        // the selection and turns its outline off.
        ClickOn(Scene.Image, 1);
        ToggleEdit();
        Assert.Equal(UIState.Active, MainUIController.uiState);
        Assert.False(border.enabled || Scene.Image.boxCollider.enabled || Scene.Grid.boxCollider.enabled);
        Assert.False(Scene.Image.GetComponent<Outline>().enabled || MainUIController.selectedRUI != null);
        Assert.True(File.Exists(SaveFile));
        NoScriptThrew();
    }

    [Fact]
    public void RightClickSelectsAndDeselectsUnlessCtrlIsHeld()
    {
        ToggleEdit();
        Outline image = Scene.Image.GetComponent<Outline>(), grid = Scene.Grid.GetComponent<Outline>();
        ClickOn(Scene.Image, 1);
        Assert.Same(Scene.Image, MainUIController.selectedRUI);
        Assert.True(image.enabled);
        ClickOn(Scene.Grid, 1);
        Assert.Same(Scene.Grid, MainUIController.selectedRUI);
        Assert.True(grid.enabled && !image.enabled);
        // While Ctrl is held, a right-click neither deselects the selected grid nor selects the
        // image, so the grid stays selected.
        Host.KeyDown(RawKey.LeftControl);
        ClickOn(Scene.Grid, 1);
        ClickOn(Scene.Image, 1);
        Assert.Same(Scene.Grid, MainUIController.selectedRUI);
        Host.KeyUp(RawKey.LeftControl);
        // Once Ctrl is released, right-clicking the selected grid again deselects it and turns its
        // outline off.
        ClickOn(Scene.Grid, 1);
        Assert.Null(MainUIController.selectedRUI);
        Assert.False(grid.enabled);
        NoScriptThrew();
    }

    [Fact]
    public void LeftDragMovesKeepingTheGrabPointUntilRelease()
    {
        ToggleEdit();
        Vector3 start = Scene.Image.transform.position;
        // The image is grabbed at offset (10, 5) from its position, and the mouse then moves by
        // (100, -50). The image must move by exactly that amount, and the move after MouseUp, with
        // its frame, must not shift it further.
        Host.MoveMouse(start.x + 10, start.y + 5);
        Host.MouseDown();
        Host.MoveMouse(start.x + 110, start.y - 45);
        Host.Frame();
        Host.MouseUp();
        Host.MoveMouse(start.x + 300, start.y);
        Host.Frame();
        Assert.Equal(start + new Vector3(100, -50, 0), Scene.Image.transform.position);
        NoScriptThrew();
    }

    [Fact]
    public void ShiftTurnsASelectedGridsColliderOffAndItsImagesOn()
    {
        ToggleEdit();
        Scene.Grid.AddImageToGrid(Scene.Image);
        ClickOn(Scene.Grid, 1);
        // No frame runs between the key events and the asserts, so the swap must happen as Shift
        // goes down and up.
        Host.KeyDown(RawKey.LeftShift);
        Assert.Equal((false, true), (Scene.Grid.boxCollider.enabled, Scene.Image.boxCollider.enabled));
        Host.KeyUp(RawKey.LeftShift);
        Assert.Equal((true, false), (Scene.Grid.boxCollider.enabled, Scene.Image.boxCollider.enabled));
        NoScriptThrew();
    }

    [Fact]
    public void AnElementCreatedInEditEntersEditMode()
    {
        ToggleEdit();
        // A formatter created while edit mode is on gets its grid collider and its edit-only
        // background enabled without another toggle.
        var grid = FormatterTests.GridOf(FormatterTests.CreateFormatter(Scene));
        Assert.True(grid.boxCollider.enabled && grid.backgroundEditOnly.enabled);
        NoScriptThrew();
    }

    [Theory]
    [InlineData(false, true, false, true)]
    [InlineData(true, false, true, false)]
    public void AutoSaveGOStateSavesAsItsFlagsSay(bool enable, bool disable, bool savedOnOpen, bool savedOnClose)
    {
        var autoSave = Scene.MainMenu.GetComponent<AutoSaveGOState>();
        autoSave.Enable = enable;
        autoSave.Disable = disable;
        Scene.MainMenu.SetActive(true);
        Assert.Equal(savedOnOpen, File.Exists(SaveFile));
        // Deleting the file in between means the close check sees only what closing wrote;
        // File.Delete does not throw if the file is missing.
        File.Delete(SaveFile);
        Scene.MainMenu.SetActive(false);
        Assert.Equal(savedOnClose, File.Exists(SaveFile));
        NoScriptThrew();
    }
}
