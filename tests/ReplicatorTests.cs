/*
 * Tests the image replicator added to an ability component. An inspector with sliders and pixel
 * fields sets the alpha, image size, capture size and source corner of an image that copies a
 * square of the screen. The constructor opens the Components tab and adds one ability with one
 * replicator, so every test starts from that pair. The host supplies screen pixels, clicks and
 * frames, and the copied texture is read back pixel by pixel as ARGB to compare with the screen.
 */
using QuareroHost;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ReplicatorTests : SceneTest
{
    readonly AbilityComponentInspector ability;
    readonly ReplicatorComponentInspector inspector;
    ImageReplicator Replicator => inspector.replicator;
    string ToggleText => inspector.ToggleReplicateButton.GetComponentInChildren<TextMeshProUGUI>().text;

    public ReplicatorTests()
    {
        OpenComponentsTab(Scene);
        ability = Components.Create<AbilityComponentInspector>(Scene.AbilityBuilder);
        inspector = Components.AddReplicator(ability);
    }

    /// <summary>A 1920x1080 screen: black left of x=923, otherwise red above y=540 and blue below.</summary>
    static uint[] ScreenPixels(uint upper, uint lower)
    {
        // Row-major, with y counted from the top row.
        var argb = new uint[QuareroScene.ScreenWidth * QuareroScene.ScreenHeight];
        for (int y = 0; y < QuareroScene.ScreenHeight; y++)
            for (int x = 0; x < QuareroScene.ScreenWidth; x++)
                argb[y * QuareroScene.ScreenWidth + x] = x < 923 ? 0xFF000000 : y < 540 ? upper : lower;
        return argb;
    }

    static uint Pixel(Texture2D texture, int x, int y)
    {
        Color32 c = texture.GetPixel(x, y);
        // Packs the pixel as ARGB, so it compares directly with the uint colours given to the
        // screen.
        return (uint)(c.a << 24 | c.r << 16 | c.g << 8 | c.b);
    }

    [Fact]
    public void AddingAReplicatorMakesItsImageWithDefaults()
    {
        Assert.False(ability.Get<Button>("AddReplicatorButton").gameObject.activeSelf);
        Assert.Same(ability.Get<GameObject>("middleGameObjectPanel").transform, inspector.transform.parent);
        // The replicator inspector goes right under the ability inspector, at index 1 of the
        // middle panel.
        Assert.Equal(1, inspector.transform.GetSiblingIndex());
        Assert.Same(Replicator, ((AbilityComponent)ability.myComponent).replicator);
        Assert.Same(Scene.RUIParent.transform, Replicator.transform.parent);
        Assert.Contains(Replicator.rmImage, Scene.MainUI.RUIs);

        Assert.Equal((1f, "Alpha: 100"), (Replicator.rmImage.group.alpha, inspector.AlphaText.text));
        Assert.Equal(new Vector2(50, 50), Replicator.rmImage.rect.sizeDelta);
        Assert.Equal((75, 75), (Replicator.captureWidth, Replicator.captureHeight));
        // 923 and 503 are 960 − 37 and 540 − 37, the corner of the default 75-pixel square around
        // the middle of the 1920x1080 screen.
        Assert.Equal(new Vector2(923, 503), Replicator.Src);
        Assert.Equal(("923", "503"), (inspector.XPixel.text, inspector.YPixel.text));
        Assert.Equal("Start Replicating", ToggleText);
        NoScriptThrew();
    }

    [Fact]
    public void SlidersSetAlphaImageSizeAndCaptureSize()
    {
        // X is set to 1800 first, so a 200-pixel capture no longer fits and the source moves back
        // to 1920 − 200 = 1720.
        inspector.XPixel.text = "1800";
        inspector.alphaSlider.value = 0.5f;
        inspector.imageSlider.value = 120;
        inspector.captureSlider.value = 200;

        Assert.Equal((0.5f, "Alpha: 50"), (Replicator.rmImage.group.alpha, inspector.AlphaText.text));
        Assert.Equal((new Vector2(120, 120), "Image Size: 120"), (Replicator.rmImage.rect.sizeDelta, inspector.ImageSizeText.text));
        Assert.Equal((200, 200, "Capture Size: 200"), (Replicator.captureWidth, Replicator.captureHeight, inspector.CaptureSizeText.text));
        // A larger capture pulls the source back inside the screen.
        Assert.Equal(("1720", 1720f), (inspector.XPixel.text, Replicator.Src.x));
        NoScriptThrew();
    }

    [Theory]
    [InlineData(true, "100", 100)]
    [InlineData(true, "5000", 1845)]
    [InlineData(false, "5000", 1005)]
    [InlineData(false, "-4", 0)]
    [InlineData(true, "", 0)]
    public void PixelFieldsAreClampedToTheScreen(bool x, string typed, int expected)
    {
        // Each value is clamped from 0 to the screen size minus the 75-pixel capture: 1920 − 75 =
        // 1845 for x and 1080 − 75 = 1005 for y. Negative or empty input gives 0.
        TMP_InputField field = x ? inspector.XPixel : inspector.YPixel;
        Type(field, typed);

        Assert.Equal(expected.ToString(), field.text);
        Assert.Equal(expected, x ? Replicator.Src.x : Replicator.Src.y);
        NoScriptThrew();
    }

    [Fact]
    public void AnInspectorWithNoReplicatorStarts()
    {
        // An inspector made from the prefab has no replicator assigned, and a frame of its
        // start-up must still run without throwing.
        Object.Instantiate(Scene.ReplicatorInspectorPrefab, Scene.Canvas.transform);
        Host.Frame();
        NoScriptThrew();
    }

    [Fact]
    public void PointerPixelSetupTakesTheNextClick()
    {
        BoxCollider2D menuButton = Scene.MenuButton.GetComponent<BoxCollider2D>();
        // The menu button's collider is switched off and the backdrop's switched on, so the next
        // click lands on the backdrop wherever it is.
        inspector.SetPixelAtPointerButton.onClick.Invoke();
        inspector.SetPixelAtPointerButton.onClick.Invoke(); // a repeat press while waiting is ignored
        Assert.False(menuButton.enabled);
        Assert.True(Scene.MainUI.backdropCollider.enabled);
        Assert.Equal(("Click to Set Pixel", "Waiting for Coords"), (inspector.SetPixelAtPointerText.text, ToggleText));
        // While waiting, the button's colour pulses; after 30 frames its red is within the range
        // and its green stays 0.
        Host.Frames(30);
        Color32 pulse = inspector.SetPixelAtPointerButton.image.color;
        Assert.InRange(pulse.r, 110, 214);
        Assert.Equal(0, pulse.g);

        // The cursor is given with y from the top and the click with y from the bottom, so 1080 −
        // 440 is the same point. The source is taken from the cursor, (500, 440).
        Host.SetCursor(500, 440);
        Host.Click(500, QuareroScene.ScreenHeight - 440);
        Host.Frame();

        Assert.Equal(new Vector2(500, 440), Replicator.Src);
        Assert.Equal(("500", "440"), (inspector.XPixel.text, inspector.YPixel.text));
        // Taking the coordinates undoes the setup: the colliders are back, the label is reset and
        // the button is grey again.
        Assert.True(menuButton.enabled);
        Assert.False(Scene.MainUI.backdropCollider.enabled);
        Assert.Equal("Pointer Pixel Setup", inspector.SetPixelAtPointerText.text);
        Assert.Equal(new Color32(87, 87, 87, 255), (Color32)inspector.SetPixelAtPointerButton.image.color);
        NoScriptThrew();
    }

    [Fact]
    public void ReplicatingCopiesTheScreenAreaUprightEveryFrame()
    {
        const uint red = 0xFFFF0000, blue = 0xFF0000FF, green = 0xFF00FF00;
        Host.SetScreen(QuareroScene.ScreenWidth, QuareroScene.ScreenHeight, ScreenPixels(red, blue));
        // One frame after starting, the image shows the 75x75 square whose corner is at (923,
        // 503).
        inspector.ToggleReplicateButton.onClick.Invoke();
        Assert.Equal("Stop Replicating", ToggleText);
        Host.Frame();

        // Screen rows 503..577: 503..539 red on top, 540..577 blue below; texture row 0 is the bottom.
        Texture2D texture = Replicator.rmImage.image.sprite.texture;
        Assert.Equal((75, 75), (texture.width, texture.height));
        Assert.Equal(blue, Pixel(texture, 0, 0));
        Assert.Equal(blue, Pixel(texture, 74, 37));
        Assert.Equal(red, Pixel(texture, 0, 38));
        Assert.Equal(red, Pixel(texture, 74, 74));

        Host.SetScreen(QuareroScene.ScreenWidth, QuareroScene.ScreenHeight, ScreenPixels(green, green));
        // The next frame brings a new sprite and texture; Unity's == null on the old ones shows
        // they were destroyed.
        Sprite first = Replicator.rmImage.image.sprite;
        Host.Frame();
        Assert.Equal(green, Pixel(Replicator.rmImage.image.sprite.texture, 0, 74));
        Assert.True(first == null && texture == null); // the last frame is released

        // Stopping clears the sprite on the following frame and restores the button label.
        inspector.ToggleReplicateButton.onClick.Invoke();
        Host.Frame();
        Assert.Null(Replicator.rmImage.image.sprite);
        Assert.Equal("Start Replicating", ToggleText);
        NoScriptThrew();
    }

    [Fact]
    public void ActiveButtonHidesTheImageAndRemovalDestroysTheReplicator()
    {
        GameObject image = Replicator.rmImage.gameObject;
        // The first press hides the image and its check mark, and the second shows the image
        // again.
        inspector.Get<Button>("isActiveButton").onClick.Invoke();
        Assert.Equal((false, false), (image.activeSelf, inspector.Get<GameObject>("CheckMark").activeSelf));
        inspector.Get<Button>("isActiveButton").onClick.Invoke();
        Assert.True(image.activeSelf);

        ImageReplicator replicator = Replicator;
        // Destruction takes effect after the frame; then the ability drops its reference, shows
        // its add button again, and the main UI's list holds no destroyed entry.
        inspector.Get<Button>("RemoveButton").onClick.Invoke();
        Host.Frame();
        Assert.Null(((AbilityComponent)ability.myComponent).replicator);
        Assert.True(ability.Get<Button>("AddReplicatorButton").gameObject.activeSelf);
        Assert.True(inspector == null && replicator == null && image == null);
        Assert.DoesNotContain(Scene.MainUI.RUIs, r => r == null);

        // Removing the ability itself also destroys a replicator added to it.
        replicator = Components.AddReplicator(ability).replicator;
        ability.Get<Button>("RemoveButton").onClick.Invoke();
        Host.Frame();
        Assert.True(ability == null && replicator == null);
        NoScriptThrew();
    }
}
