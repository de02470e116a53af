/*
 * Builds a tiled map image as rows of ImageRow children. Setting MapLevel clamps it to 1 through 6
 * and sets that level's images per row and row count. BuildMapImage destroys every child and
 * creates one row prefab per row; each row loads its own tiles from
 * assetPath/level/column/row.png. A build uses the counts last set by MapLevel, or the serialized
 * values if MapLevel was never set.
 */
using Sirenix.Serialization;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class MapBuilder : MonoBehaviour
{
    // Read when used, since Unity's API may not be called while the type is initialized.
    public static string assetPath => Application.dataPath + "/MapTiles/map_tiles";

    Dictionary<int, List<string>> VertByRowData = new Dictionary<int, List<string>>();

    private int mapLevel;

    public int MapLevel
    {
        get { return mapLevel; }
        set
        {
            // For example, 9 clamps to 6, giving 35 by 35, and 0 gives level 1 at 2 by 2. Level 5
            // is the one case where the row count (26) differs from the images per row (25).
            mapLevel = Mathf.Clamp(value, 1, 6);

            switch (mapLevel)
            {
                case 1:
                    NumberOfImagesInRow = 2;
                    RowCount = 2;
                    break;
                case 2:
                    NumberOfImagesInRow = 4;
                    RowCount = 4;
                    break;
                case 3:
                    NumberOfImagesInRow = 7;
                    RowCount = 7;
                    break;
                case 4:
                    NumberOfImagesInRow = 13;
                    RowCount = 13;
                    break;
                case 5:
                    NumberOfImagesInRow = 25;
                    RowCount = 26;
                    break;
                case 6:
                    NumberOfImagesInRow = 35;
                    RowCount = 35;
                    break;
            }
        }
    }
    [SerializeField]
    private GameObject rowGameObjectPrefab;
    [SerializeField]
    private int NumberOfImagesInRow;
    [SerializeField]
    private int RowCount;

    public void BuildMapImage()
    {
        Debug.Log("Destorying Rows;");
        DestroyRows();

        BuildRows();
    }

    private void DestroyRows()
    {
        // Get all children into a list then destroy them
        List<Transform> children = transform.Cast<Transform>().ToList();
        foreach (Transform child in children)
        {
            if (child == transform) continue;
            Debug.Log("Destory: " + child.gameObject);
            // Destroy takes effect at the end of the frame, so the old rows still sit beside the
            // new ones until then.
            Destroy(child.gameObject);
        }
    }

    private void BuildRows()
    {
        Debug.Log(assetPath + $"/{MapLevel}/");
        for (int i = 0; i < RowCount; i++)
        {
            GameObject row = Instantiate(rowGameObjectPrefab, transform);
            // Init must come before Build so the row knows its builder and its index i, which
            // Build uses in each tile path.
            row.GetComponent<ImageRow>().Init(this, i).Build();


        }
    }

    private int GetFolderCount(string path)
    {
        return Directory.GetDirectories(path).Length;
    }

    public int ImageCount()
    {
        return NumberOfImagesInRow;
    }
}
