using UnityEngine;

/// <summary>
/// Triggers a save when this object is enabled or disabled, depending on the flags.
/// </summary>
public class AutoSaveGOState : MonoBehaviour
{
    public bool Enable;
    public bool Disable; 

    private void OnDisable()
    {
        // When We Are Disabled Call Save Manaqger If It Exists
        if (Disable && ES3AutoSaveMgr.Current)
        {
            // Checks the manager because during shutdown or scene unload it may already be gone.
            ES3AutoSaveMgr.Current.Save();
        }
    }

    private void OnEnable()
    {
        // When We Are Enabled And Are Specified to save, call save manager
        if (Enable)
        {
            // Unlike OnDisable, this assumes the save manager exists.
            ES3AutoSaveMgr.Current.Save();
        }
    }
}
