using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ImageRow : MonoBehaviour
{
    /// <summary>
    /// Set only through Init; Build does nothing while it is null, so a row built before Init stays
    /// empty.
    /// </summary>
    private MapBuilder mapBuilder;
    public GameObject imagePrefab;

    private int row;
    private List<Image> images = new List<Image>();
    private Dictionary<int, string> rowImageData = new Dictionary<int, string>();

    public ImageRow Init(MapBuilder mapBuilder, int row)
    {
        this.mapBuilder = mapBuilder;
        this.row = row;

        return this;
    }

    public void Build()
    {
        if (mapBuilder == null) return;

        // Old images are destroyed before new ones are built so a rebuild never stacks duplicates.
        ClearImages();
        BuildImages();
    }

    private void ClearImages()
    {
        foreach (Image image in images)
        {
            Destroy(image.gameObject);
        }
    }

    private void BuildImages()
    {
    }
}
