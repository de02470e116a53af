/*
 * Checks the ability formatter inspector and the grid it controls. It covers the defaults on
 * creation, each control reaching the GridLayoutGroup, LayoutElement or canvas-group alpha, and
 * how text that is not a number falls back. It also covers Shift-clicks adding and removing
 * images, removing the formatter, and the grid's alpha, interactability and sort rules.
 * CreateFormatter and GridOf are shared with EditModeTests.
 */
using System.Linq;
using QuareroHost;
using UnityEngine;
using UnityEngine.UI;
using UnityRawInput;
using Xunit;
using static EditModeTests;

public class FormatterTests : SceneTest
{
    /// <summary>
    /// Red marks the chosen button of each option group and Gray the others, as the default and
    /// changed colour checks show.
    /// </summary>
    static readonly Color Red = new Color32(207, 0, 0, 255), Gray = new Color32(87, 87, 87, 255);

    /// <summary>Opens the menu's Components tab, unfolds the formatter builder and creates one.</summary>
    internal static AbilityFormatterInspector CreateFormatter(QuareroScene scene)
    {
        OpenComponentsTab(scene);
        scene.FormatterBuilder.Get<Button>("hideShowButton").onClick.Invoke();
        scene.FormatterBuilder.Get<Button>("creationButton").onClick.Invoke();
        Host.Frame();
        // The builder may already hold inspectors, so the last one in hierarchy order is taken as
        // the new one.
        return scene.FormatterBuilder.GetComponentsInChildren<AbilityFormatterInspector>().Last();
    }

    internal static GridFormatterOverride GridOf(AbilityFormatterInspector ui) => ui.Get<GridFormatterOverride>("gridFormatter");

    [Fact]
    public void CreatingAFormatterBindsItsGridWithTheDefaults()
    {
        var ui = CreateFormatter(Scene);
        var grid = GridOf(ui);
        // The grid is parented to the RUI parent both through its Parent property and in the
        // transform hierarchy.
        Assert.True(grid.Parent == Scene.RUIParent && grid.transform.parent == Scene.RUIParent.transform);
        Assert.Contains(grid, Scene.MainUI.RUIs);
        var group = grid.GetComponent<GridLayoutGroup>();
        Assert.Equal((GridLayoutGroup.Axis.Horizontal, GridLayoutGroup.Corner.UpperLeft, GridLayoutGroup.Constraint.FixedColumnCount),
            (group.startAxis, group.startCorner, group.constraint));
        // RowLockButton is red while the constraint is FixedColumnCount; pressing ColumnLockButton
        // below gives FixedRowCount.
        Assert.Equal(new[] { Red, Gray, Red, Gray, Gray, Gray, Red, Gray },
            new[] { ui.isHorzButton, ui.isVertButton, ui.UpperLeft, ui.UpperRight, ui.LowerLeft,
                ui.LowerRight, ui.RowLockButton, ui.ColumnLockButton }.Select(b => b.image.color));
        NoScriptThrew();
    }

    [Fact]
    public void TheControlsReachTheGrid()
    {
        var ui = CreateFormatter(Scene);
        var grid = GridOf(ui);
        var group = grid.GetComponent<GridLayoutGroup>();
        var element = grid.GetComponent<LayoutElement>();
        grid.AddImageToGrid(Scene.Image);
        // The second image is a copy under RUIParent, so the grid holds two images for the count
        // check further down.
        grid.AddImageToGrid(Object.Instantiate(Scene.Image, Scene.RUIParent.transform));
        ui.elementSize.value = 80;
        Assert.Equal((new Vector2(80, 80), 80f), (group.cellSize, element.minWidth));
        // Typed sizes above the range end at 256 on both axes.
        Type(ui.elementSizeInput, "999");
        Assert.Equal(new Vector2(256, 256), group.cellSize);

        ui.elementSpacingX.value = 4;
        Type(ui.elementSpacingYInput, "10");
        Assert.Equal(new Vector2(4, 10), group.spacing);
        // Syncing copies Y onto X, so (4, 10) becomes (10, 10). After that, setting X to 30 moves
        // both axes and the Y input text.
        ui.SyncXYButton.onClick.Invoke();
        Assert.Equal(new Vector2(10, 10), group.spacing);
        ui.elementSpacingX.value = 30;
        Assert.Equal(new Vector2(30, 30), group.spacing);
        Assert.Equal("30", ui.elementSpacingYInput.text);

        // The slider works from 0 to 1 while the text is a percentage, so 0.5 shows "50" and
        // typing "25" gives 0.25, compared to 3 decimals.
        ui.AlphaSlider.value = 0.5f;
        Assert.Equal((0.5f, "50"), (grid.group.alpha, ui.AlphaInput.text));
        Type(ui.AlphaInput, "25");
        Assert.Equal(0.25f, grid.group.alpha, 3);

        ui.ColumnLockButton.onClick.Invoke();
        Assert.Equal(GridLayoutGroup.Constraint.FixedRowCount, group.constraint);
        Assert.Equal("Images Per Column", ui.ImagePerText.text);
        ui.RowLockButton.onClick.Invoke();
        Assert.Equal("Images Per Row", ui.ImagePerText.text);
        // Corner and axis buttons act as radio groups: choosing LowerRight turns it red and
        // UpperLeft gray.
        ui.LowerRight.onClick.Invoke();
        ui.isVertButton.onClick.Invoke();
        Assert.Equal((GridLayoutGroup.Corner.LowerRight, GridLayoutGroup.Axis.Vertical), (group.startCorner, group.startAxis));
        Assert.Equal(new[] { Red, Gray, Red }, new[] { ui.LowerRight, ui.UpperLeft, ui.isVertButton }.Select(b => b.image.color));

        // The count is kept in a narrower range than the values given: a slider value of 5 ends as
        // 2, and a typed 0 ends as 1.
        ui.RowColumnCountSlider.value = 5;
        Assert.Equal((2, "2"), (group.constraintCount, ui.RowColumnCount.text));
        Type(ui.RowColumnCount, "0");
        Assert.Equal(1, group.constraintCount);
        NoScriptThrew();
    }

    [Fact]
    public void AnImageLeavingTheGridKeepsTheChosenAxisAndLock()
    {
        var ui = CreateFormatter(Scene);
        var grid = GridOf(ui);
        ui.isVertButton.onClick.Invoke();
        ui.ColumnLockButton.onClick.Invoke();
        // The vertical axis and the row lock are chosen before the image joins, and both must
        // survive it leaving again.
        grid.AddImageToGrid(Scene.Image);
        grid.RemoveImageFromGrid(Scene.Image);
        var group = grid.GetComponent<GridLayoutGroup>();
        Assert.Equal((GridLayoutGroup.Axis.Vertical, GridLayoutGroup.Constraint.FixedRowCount), (group.startAxis, group.constraint));
        NoScriptThrew();
    }

    [Theory]
    [InlineData("elementSizeInput", "elementSize", 0)]
    [InlineData("elementSpacingXInput", "elementSpacingX", 1)]
    [InlineData("elementSpacingYInput", "elementSpacingY", 2)]
    [InlineData("AlphaInput", "AlphaSlider", 3)]
    [InlineData("RowColumnCount", "RowColumnCountSlider", 4)]
    public void TextThatIsNotANumberPutsTheSliderBackToTheGrid(string input, string slider, int value)
    {
        var ui = CreateFormatter(Scene);
        var grid = GridOf(ui);
        var group = grid.GetComponent<GridLayoutGroup>();
        // After "abc" every grid value is still at its default of 50, 1, 1, 1 and 1. The index
        // picks which of these five the paired slider must be put back to; for example,
        // AlphaInput's slider must read 1.
        Type(ui.Get<TMPro.TMP_InputField>(input), "abc");
        float[] values = { group.cellSize.x, group.spacing.x, group.spacing.y, grid.group.alpha, group.constraintCount };
        Assert.Equal(new[] { 50f, 1, 1, 1, 1 }, values);
        Assert.Equal(values[value], ui.Get<Slider>(slider).value);
        NoScriptThrew();
    }

    [Fact]
    public void ShiftClickAddsAndRemovesImages()
    {
        ToggleEdit();
        GridFormatterOverride grid = Scene.Grid;
        RMImage image = Scene.Image;
        // Right-click selects the grid; with Shift held, a plain click on the image then adds it
        // to that grid.
        ClickOn(grid, 1);
        Host.KeyDown(RawKey.LeftShift);
        ClickOn(image);
        Assert.Contains(image, grid.children);
        Assert.True(image.transform.parent == grid.transform && image.OverrideSize && image.group.alpha == 1f);
        Vector3 at = image.transform.position;
        image.rect.sizeDelta = new Vector2(450, 450); // wider than the 200 reach, so its own collider is always under the box
        // A second Shift-click removes the image: it returns under RUIParent with its overrides
        // off and its size reset to 50 by 50. It moves at most 283, just over the diagonal of the
        // 200 reach (200 × 1.414 ≈ 282.8).
        ClickOn(image);
        Assert.DoesNotContain(image, grid.children);
        Assert.True(image.transform.parent == Scene.RUIParent.transform && !image.OverrideSize && !image.OverrideAlpha);
        Assert.Equal(new Vector2(50, 50), image.rect.sizeDelta);
        Assert.InRange((image.transform.position - at).magnitude, 0, 283);
        // Releasing Shift turns the image's own collider back on.
        Host.KeyUp(RawKey.LeftShift);
        Assert.True(image.boxCollider.enabled);
        NoScriptThrew();
    }

    [Fact]
    public void ShiftClickLeavesAnImageOfAnotherGridAlone()
    {
        var other = Scene.MainUI.CreateGridLayout();
        ToggleEdit();
        Scene.Grid.AddImageToGrid(Scene.Image);
        ClickOn(other, 1);
        Host.KeyDown(RawKey.LeftShift);
        // The image is made interactable, so the only thing that differs from the adding case is
        // that another grid is selected.
        Scene.Image.IsInteractable = true;
        ClickOn(Scene.Image);
        Assert.True(Scene.Image.transform.parent == Scene.Grid.transform && other.children.Count == 0);
        NoScriptThrew();
    }

    [Fact]
    public void RemovingTheFormatterEmptiesAndDestroysItsGrid()
    {
        var ui = CreateFormatter(Scene);
        var grid = GridOf(ui);
        grid.AddImageToGrid(Scene.Image);
        ui.Get<Button>("RemoveButton").onClick.Invoke();
        Host.Frame();
        // Both objects are gone after the frame and compare equal to null through Unity's
        // overloaded ==. The image goes back under RUIParent with its collider on.
        Assert.True(grid == null && ui == null);
        Assert.DoesNotContain(grid, Scene.MainUI.RUIs);
        Assert.True(Scene.Image.transform.parent == Scene.RUIParent.transform && Scene.Image.boxCollider.enabled);
        NoScriptThrew();
    }

    [Fact]
    public void GridRules()
    {
        var grid = Scene.Grid;
        RMImage a = Scene.Image, b = Object.Instantiate(a, Scene.RUIParent.transform);
        // One frame runs so the copy is set up before it joins the grid.
        Host.Frame();
        grid.AddImageToGrid(a);
        grid.AddImageToGrid(b);
        a.Alpha = b.Alpha = 0.3f;
        // With the child alpha override off, each image keeps its own 0.3; with it on, the grid
        // forces 1.
        grid.EnableChildAlphaOverride = false;
        Assert.Equal(0.3f, b.group.alpha, 3);
        grid.EnableChildAlphaOverride = true;
        Assert.Equal(1f, b.group.alpha);
        // A grid that is not interactable leaves its images' colliders on.
        grid.IsInteractable = false;
        Assert.True(a.boxCollider.enabled && b.boxCollider.enabled);
        a.RenderPriority = 3;
        b.RenderPriority = 1;
        // Sort orders the children by ascending RenderPriority: b (1) gets index 0 and a (3) gets
        // index 1.
        grid.Sort();
        Assert.Equal(new[] { 0, 1 }, new[] { b.transform.GetSiblingIndex(), a.transform.GetSiblingIndex() });
        NoScriptThrew();
    }
}
