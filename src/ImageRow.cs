/*
 * Builds one horizontal row of map tile images for a MapBuilder. Init stores the builder and the
 * row index. Build then destroys the images from any earlier build and creates one prefab image
 * per column, loading each tile PNG from disk into a sprite. Init must run before Build, because
 * Build does nothing while the builder is null.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ImageRow : MonoBehaviour
{
    private MapBuilder mapBuilder;
    public GameObject imagePrefab;

    private int row;
    /// <summary>
    /// Holds the images from the last build so ClearImages can destroy them before the row is
    /// rebuilt.
    /// </summary>
    private List<Image> images = new List<Image>();
    private Dictionary<int, string> rowImageData = new Dictionary<int, string>();

    public ImageRow Init(MapBuilder mapBuilder, int row)
    {
        this.mapBuilder = mapBuilder;
        this.row = row;

        // Returning this lets a caller chain Init(...).Build(), as MapBuilder does.
        return this;
    }

    public void Build()
    {
        if (mapBuilder == null) return;

        ClearImages();
        BuildImages();
    }

    private void ClearImages()
    {
        foreach (Image image in images)
        {
            Destroy(image.gameObject);
        }
        images.Clear();
    }

    private void BuildImages()
    {
        // Tiles lie at <level>/<column>/<row>.png; a missing tile leaves its image blank.
        for (int column = 0; column < mapBuilder.ImageCount(); column++)
        {
            Image image = Instantiate(imagePrefab, transform).GetComponent<Image>();
            string path = $"{MapBuilder.assetPath}/{mapBuilder.MapLevel}/{column}/{row}.png";
            if (File.Exists(path))
            {
                // LoadImage resizes the 2x2 texture to the PNG's own size, so the sprite rect
                // below covers the whole tile with a centred pivot.
                Texture2D texture = new Texture2D(2, 2);
                texture.LoadImage(File.ReadAllBytes(path));
                image.sprite = Sprite.Create(texture, new Rect(0, 0, texture.width, texture.height), new Vector2(0.5f, 0.5f));
            }
            images.Add(image);
            rowImageData[column] = path;
        }
    }
}
