using System.IO;
using UnityEngine;

/// <summary>
/// Click Button To Create Folders Numbering To 50
/// </summary>
public class CreateMapTileFolder : MonoBehaviour
{
    /// <summary>
    /// Absolute path, set in the scene; the default is the editor's.
    /// </summary>
    [SerializeField]
    private string DirectoryPath = @"C:\Unity\Projects\QuareroUI\Assets\MapTilesTransparent\map_tiles\6";

    public void CreateMapTileFolders()
    {
        // Creates folders 0 to 50 inclusive; existing folders are left as they are.
        for(int i = 0; i < 51; i++)
        {
            Debug.Log("Created Folder" + i);
            Directory.CreateDirectory($"{DirectoryPath}/{i}");
        }
    }
}
