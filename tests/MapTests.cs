/*
 * Drives the map overlay and the tile map builder through the scripted host and checks the results
 * on the Unity objects. The overlay tests hold arrow keys for counted frames and read the map's
 * offset and the overlay's anchored position, which is the offset times the scale. The builder
 * tests write small PNG tiles under DataPath, set a level, build, and read the rows of Image
 * children back after a frame.
 */
using Bitmap = System.Drawing.Bitmap;
using Graphics = System.Drawing.Graphics;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using QuareroHost;
using UnityEngine;
using UnityEngine.UI;
using UnityRawInput;
using Xunit;

public class MapTests : SceneTest
{
    /// <summary>
    /// The overlay is the map's first child; the scale and alpha set on the map are read back from
    /// it.
    /// </summary>
    RectTransform Overlay => (RectTransform)Scene.Map.transform.GetChild(0);

    /// <summary>Holds an arrow for frames of 1/60 s; at speed 10 that is 1/6 of a unit a frame.</summary>
    void Hold(RawKey key, int frames)
    {
        Host.KeyDown(key);
        Host.Frames(frames);
        Host.KeyUp(key);
    }

    [Fact]
    public void TheOverlayScalesFadesAndMovesWithTheArrowsUntilJ()
    {
        Scene.Map.SetScale(2);
        Scene.Map.SetAlpha(0.5f);
        Assert.Equal(new Vector3(2, 2, 2), Overlay.localScale);
        Assert.Equal(0.5f, Overlay.GetComponent<CanvasGroup>().alpha);

        // Six frames up at 1/6 unit each move the offset by one unit, to y = -1; with scale 2 the
        // overlay sits at y = -2. The three idle frames after release check that nothing moves
        // once the key is up.
        Hold(RawKey.UpArrow, 6);
        Host.Frames(3);
        Assert.Equal(-1f, Scene.Map.offset.y, 4);
        Assert.Equal(-2f, Overlay.anchoredPosition.y, 4);

        // J turns arrow movement off, so the first left hold leaves x at 0; after the second J the
        // same hold moves x to +1, giving (1, -1) times scale 2 = (2, -2).
        Host.Press(RawKey.J);
        Hold(RawKey.LeftArrow, 6);
        Assert.Equal(0f, Scene.Map.offset.x, 4);
        Host.Press(RawKey.J);
        Hold(RawKey.LeftArrow, 6);
        Assert.Equal(1f, Scene.Map.offset.x, 4);
        Assert.True(Overlay.anchoredPosition == new Vector2(2, -2));
        NoScriptThrew();
    }

    [Fact]
    public void ScaleIsClampedInvertFlipsYAndDisablingStopsTheMove()
    {
        // 9 comes back as 7, the upper bound of the scale.
        Scene.Map.SetScale(9);
        Assert.Equal(7f, Overlay.localScale.x);
        Scene.Map.SetScale(1);

        // With IsInvert set, the up arrow adds to y instead of subtracting, so the next plain up
        // hold brings it back to 0.
        Scene.Map.IsInvert = true;
        Hold(RawKey.UpArrow, 6);
        Assert.Equal(1f, Scene.Map.offset.y, 4);
        Scene.Map.IsInvert = false;
        Hold(RawKey.UpArrow, 6);
        Assert.Equal(0f, Scene.Map.offset.y, 4);

        // The right arrow is never released; switching the map off and on must still stop it, so
        // six more frames leave x where it was.
        Host.KeyDown(RawKey.RightArrow);
        Host.Frame();
        Scene.Map.gameObject.SetActive(false);
        Scene.Map.gameObject.SetActive(true);
        float x = Scene.Map.offset.x;
        Host.Frames(6);
        Assert.Equal(x, Scene.Map.offset.x);
        NoScriptThrew();
    }

    /// <summary>
    /// Writes a 4x4 PNG of one colour, making its folder first.
    /// </summary>
    static void Tile(string path, System.Drawing.Color color)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        using (var bitmap = new Bitmap(4, 4))
        {
            using (Graphics g = Graphics.FromImage(bitmap)) g.Clear(color);
            bitmap.Save(path, ImageFormat.Png);
        }
    }

    /// <summary>
    /// Each child of the builder is a row, and each child of a row carries one Image.
    /// </summary>
    Image[][] Rows() => Scene.MapBuilder.transform.Cast<Transform>()
        .Select(r => r.Cast<Transform>().Select(t => t.GetComponent<Image>()).ToArray()).ToArray();

    [Fact]
    public void TheBuilderBuildsTheRowsOfTilesOfALevel()
    {
        string level = Path.Combine(DataPath, "MapTiles", "map_tiles", "1");
        // The folder is the column and the file the row: 1/0.png lands in rows[0][1] and 0/1.png
        // in rows[1][0]. There is no 1/1.png, so that cell has no sprite.
        Tile(Path.Combine(level, "0", "0.png"), System.Drawing.Color.Red);
        Tile(Path.Combine(level, "1", "0.png"), System.Drawing.Color.Lime);
        Tile(Path.Combine(level, "0", "1.png"), System.Drawing.Color.Blue);

        Scene.MapBuilder.MapLevel = 1;
        Scene.MapBuilder.BuildMapImage();
        Host.Frame();

        Image[][] rows = Rows();
        Assert.Equal(new[] { 2, 2 }, rows.Select(r => r.Length));
        Assert.Equal(new Color32(255, 0, 0, 255), rows[0][0].sprite.texture.GetPixels32()[0]);
        Assert.Equal(new Color32(0, 255, 0, 255), rows[0][1].sprite.texture.GetPixels32()[0]);
        Assert.Equal(new Color32(0, 0, 255, 255), rows[1][0].sprite.texture.GetPixels32()[0]);
        Assert.Null(rows[1][1].sprite);
        NoScriptThrew();
    }

    [Fact]
    public void ARebuildLeavesOnlyTheNewRowsAndImages()
    {
        Scene.MapBuilder.MapLevel = 1;
        Scene.MapBuilder.BuildMapImage();
        Host.Frame();
        Scene.MapBuilder.MapLevel = 2;
        Scene.MapBuilder.BuildMapImage();
        Host.Frame();
        // Level 2 gives 4 rows of 4; an old level-1 row left behind would show up as a row of 2.
        Assert.Equal(Enumerable.Repeat(4, 4), Rows().Select(r => r.Length));

        ImageRow row = Scene.MapBuilder.GetComponentInChildren<ImageRow>();
        // Building the same row twice still leaves 4 children and 4 entries in its images list, so
        // a build replaces rather than adds.
        row.Build();
        row.Build();
        Host.Frame();
        Assert.Equal(4, row.transform.Cast<Transform>().Count());
        Assert.Equal(4, row.Get<System.Collections.Generic.List<Image>>("images").Count);
        NoScriptThrew();
    }

    [Theory]
    [InlineData(0, 2, 2)]
    [InlineData(5, 25, 26)]
    public void MapLevelIsClampedAndSetsTheGrid(int level, int perRow, int rows)
    {
        // Level 0 is clamped to 1, which has 2 tiles a row and 2 rows; level 5 has 25 a row and 26
        // rows.
        Scene.MapBuilder.MapLevel = level;
        Assert.Equal(Mathf.Clamp(level, 1, 6), Scene.MapBuilder.MapLevel);
        Assert.Equal(perRow, Scene.MapBuilder.ImageCount());
        Assert.Equal(rows, Scene.MapBuilder.Get<int>("RowCount"));
    }

    [Fact]
    public void TheTileFolderToolMakesFolders0To50()
    {
        // Both lists are sorted as strings, so the folder order on disk does not matter; 0 to 50
        // is 51 names.
        Scene.TileFolders.CreateMapTileFolders();
        string[] made = Directory.GetDirectories(Path.Combine(DataPath, "MapTiles", "map_tiles", "6")).Select(Path.GetFileName).ToArray();
        Assert.Equal(Enumerable.Range(0, 51).Select(i => i.ToString()).OrderBy(n => n), made.OrderBy(n => n));
        NoScriptThrew();
    }
}
