/*
 * Drives the window, its edge handles and the main menu with simulated mouse moves, presses and
 * frames, then checks rects, pivots, colliders and cursor. The figures assume the window starts
 * centred at (1460, 340) with size 400 by 300, width kept between 200 and 800 and height at most
 * 600.
 */
using QuareroHost;
using UnityEngine;
using Xunit;

public class WindowTests : SceneTest
{
    Vector3 Centre => Scene.Window.Rect.position;
    Vector2 Size => Scene.Window.Rect.sizeDelta;
    Transform Part(string name) => Scene.Window.transform.Find(name);
    BoxCollider2D Collider(Transform part) => part.GetComponent<BoxCollider2D>();

    /// <summary>
    /// Presses at from, moves in two steps to from plus (dx, dy), runs a frame while still held,
    /// then releases, parks the mouse at the origin and runs a frame for the release.
    /// </summary>
    internal static void Drag(Vector3 from, float dx, float dy)
    {
        Host.MoveMouse(from.x, from.y);
        Host.MouseDown();
        Host.MoveMouse(from.x + dx / 2, from.y + dy / 2);
        Host.MoveMouse(from.x + dx, from.y + dy);
        Host.Frame();
        Host.MouseUp();
        Host.MoveMouse(0, 0);
        Host.Frame();
    }

    [Fact]
    public void DraggingTheTitleBarMovesTheWindow()
    {
        // The centre moves by the drag offset: (1460 − 100, 340 − 70) = (1360, 270).
        Drag(new Vector3(1400, 470), -100, -70);
        Assert.Equal(new Vector3(1360, 270), Centre);
        NoScriptThrew();
    }

    [Fact]
    public void DraggingAHandleResizesTheWindowWithItsCursor()
    {
        Texture2D arrow = Part("Right").GetComponent<ExpandWindow>().cursorTexture;
        // Hovering the right handle shows its cursor; moving inside the window clears it.
        Host.MoveMouse(1658, 340);
        Assert.Same(arrow, Host.CursorTexture);
        Host.MoveMouse(1600, 340);
        Assert.Null(Host.CursorTexture);
        Host.MoveMouse(1658, 340);
        Host.MouseDown();
        // Pressing a handle makes the window the canvas's last child, drawn on top, and moves the
        // pivot to the left edge so that edge stays fixed.
        Assert.Equal(Scene.Canvas.transform.childCount - 1, Scene.Window.transform.GetSiblingIndex());
        Assert.Equal(new Vector2(0, 0.5f), Scene.Window.Rect.pivot);
        Assert.Equal(new Vector2(0, 0.5f), ((RectTransform)Part("Right")).pivot);

        Host.MoveMouse(1659, 345);
        Host.MoveMouse(1708, 360);
        // The mouse is 50 right of the press at 1658, so width is 450, while x stays at the left
        // edge, 1260.
        Assert.Equal(new Vector2(450, 300), Size);
        Assert.Equal(1260, Centre.x);
        Assert.Same(arrow, Host.CursorTexture);
        Host.MoveMouse(2500, 360);
        Host.MouseUp();
        // A move of 842 would give 1242, clamped to 800; on release the pivot returns to the
        // centre, so x becomes 1260 + 400 = 1660.
        Assert.Equal(new Vector2(800, 300), Size);
        Assert.Equal(new Vector3(1660, 340), Centre);
        Assert.Equal(Window.CENTER_ANCHOR_POINT, Scene.Window.Rect.pivot);
        Assert.Equal(Window.CENTER_ANCHOR_POINT, ((RectTransform)Part("Right")).pivot);
        Assert.Null(Host.CursorTexture);
        NoScriptThrew();
    }

    [Theory]
    [InlineData("Top", 0, 40, 400, 340, 0, 1)]
    [InlineData("Bottom", 0, -40, 400, 340, 0, -1)]
    [InlineData("Left", -40, 0, 440, 300, -1, 0)]
    [InlineData("BottomRight", 40, -40, 440, 340, 1, -1)]
    [InlineData("TopRight", 40, 40, 440, 340, 1, 1)]
    [InlineData("Right", -300, 50, 200, 300, 1, 0)]
    [InlineData("Bottom", 0, -400, 400, 600, 0, -1)]
    public void EachHandleResizesItsAxesWithinTheBounds(string handle, float dx, float dy, float width, float height, int sideX, int sideY)
    {
        // For Top, +40 gives height 340 and centre y 360; Right −300 would give 100, held at 200,
        // and Bottom −400 would give 700, held at 600.
        Drag(Part(handle).position, dx, dy);
        Assert.Equal(new Vector2(width, height), Size);
        // The edges opposite the handle's side stay where they were.
        Assert.Equal(new Vector3(1460 + sideX * (width - 400) / 2, 340 + sideY * (height - 300) / 2), Centre);
        NoScriptThrew();
    }

    [Fact]
    public void TheCollidersFitTheResizedWindow()
    {
        Drag(Part("Bottom").position, 0, -40);
        // Edge handles are 10 thick, span the edge plus 10, and sit 5 outside it.
        Assert.Equal(new Vector2(400, 340), Collider(Scene.Window.transform).size);
        foreach (var (name, size, offset) in new[] {
            ("Top", new Vector2(410, 10), new Vector2(0, 5)), ("Bottom", new Vector2(410, 10), new Vector2(0, -5)),
            ("Right", new Vector2(10, 350), new Vector2(5, 0)), ("Left", new Vector2(10, 350), new Vector2(-5, 0)),
            ("BottomRight", new Vector2(10, 10), Vector2.zero) })
        {
            Assert.Equal(size, Collider(Part(name)).size);
            Assert.Equal(offset, Collider(Part(name)).offset);
        }
        // The handles stay on the new edges, and the bottom edge as it is now resizes again.
        foreach (var (name, side) in new[] { ("Top", Vector2.up), ("Bottom", -Vector2.up), ("Left", -Vector2.right), ("BottomRight", new Vector2(1, -1)) })
            Assert.Equal(Centre + new Vector3(side.x * 200, side.y * 170), Part(name).position);
        // The bottom edge is now at 320 − 170 = 150, so a press at y 147 hits the moved handle.
        Drag(new Vector3(1460, 147), 0, -40);
        Assert.Equal(new Vector2(400, 380), Size);
        NoScriptThrew();
    }

    [Fact]
    public void TheMenuTitleBarDragsTheMenu()
    {
        Scene.MainMenu.SetActive(true);
        Host.Frame();
        Drag(new Vector3(1000, 830), 100, -130);
        // The menu moves by the drag offset, from (960, 540).
        Assert.Equal(new Vector3(1060, 410), Scene.MainMenu.transform.position);
        NoScriptThrew();
    }

    [Fact]
    public void TheFollowerStaysUnderTheMouse()
    {
        Host.MoveMouse(123, 456);
        Host.Frame();
        Assert.Equal(new Vector3(123, 456), Scene.Canvas.transform.Find("MouseFollower").position);
        NoScriptThrew();
    }
}
