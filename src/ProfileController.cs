/*
 * Manages save profiles kept as files in Application.persistentDataPath, where ES3AutoSaveMgr's
 * settings.path holds the file name of the current profile. Load, create, copy, save, rename and
 * delete change the files or that path and then call LoadProfileFileNames, which rereads the
 * folder and rebuilds both the profiles list and the dropdown. Because the options are built from
 * the profiles list in order, a dropdown index is also an index into that list. The listener added
 * in Start loads whichever file the dropdown then points at.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TMPro;
using UnityEngine;

public class ProfileController : MonoBehaviour
{
    [SerializeField] TMP_Dropdown profileSelector;

    private List<string> profileNames = new();
    /// <summary>
    /// Kept in the same order as the dropdown options, so LoadProfile can index it with
    /// profileSelector.value.
    /// </summary>
    private List<FileInfo> profiles = new();

    private void Awake()
    {
        LoadProfileFileNames();

    }

    private void Start()
    {

        if (profileSelector != null)
        {
            profileSelector.onValueChanged.RemoveAllListeners();
            // The lambda ignores the index it is passed; LoadProfile reads profileSelector.value
            // itself.
            profileSelector.onValueChanged.AddListener(i => LoadProfile());
        }

        Debug.Log("This is running");
    }

    /// <summary>
    /// Lists every file in persistentDataPath, not only profiles, anew on each call, and shows them
    /// in the dropdown.
    /// </summary>
    public void LoadProfileFileNames()
    {
        profileNames = Directory.GetFiles(Application.persistentDataPath).ToList();

        if (profileNames.Count == 0)
        {
            // With an empty folder the current path falls back to the name FreeProfileName gives
            // for n = 1, so the next Save creates that file.
            ES3AutoSaveMgr.Current.settings.path = "Profile1Data.es3";
        }

        profiles.Clear();
        foreach (string file in profileNames)
        {
            profiles.Add(new FileInfo(file));
        }

        profileSelector.ClearOptions();
        profileSelector.AddOptions(profiles.Select(p => p.Name).ToList());
        // Matching is by bare file name, since settings.path holds a name and not a full path;
        // setting the value without notifying keeps this rebuild from firing LoadProfile again.
        profileSelector.SetValueWithoutNotify(profiles.FindIndex(p => p.Name == ES3AutoSaveMgr.Current.settings.path));
    }

    public void LoadProfile()
    {
        // The autosave path has to point at the chosen file before Load reads it.
        ES3AutoSaveMgr.Current.settings.path = profiles[profileSelector.value].Name;
        ES3AutoSaveMgr.Current.Load();
        LoadProfileFileNames();
    }
    public void CreateNewProfile()
    {
        // Save writes the current state into the new file, so a new profile starts as a copy of
        // what is loaded now.
        ES3AutoSaveMgr.Current.settings.path = FreeProfileName();
        ES3AutoSaveMgr.Current.Save();
        LoadProfileFileNames();
    }
    public void CopyProfile()
    {


        string filePath = Path.Combine(Application.persistentDataPath, ES3AutoSaveMgr.Current.settings.path);

        // The copy gets the lowest free name, but settings.path is left as it is, so the original
        // stays current.
        File.Copy(filePath, Path.Combine(Application.persistentDataPath, FreeProfileName()));
        LoadProfileFileNames();
    }
    //The Lowest Free "Profile<N>Data.es3"
    private string FreeProfileName()
    {
        // With Profile1Data.es3 and Profile2Data.es3 on disk, n runs 1, 2, 3 and the result is
        // Profile3Data.es3; with only Profile2Data.es3, gaps are reused and Profile1Data.es3 comes
        // back.
        int n = 1;
        while (File.Exists(Path.Combine(Application.persistentDataPath, $"Profile{n}Data.es3"))) n++;
        return $"Profile{n}Data.es3";
    }
    public void SaveProfile()
    {
        ES3AutoSaveMgr.Current.Save();
        LoadProfileFileNames();
    }
    public bool RenameProfile(string newName, out string Message)
    {

        // Rereads the folder first so the duplicate check sees the files as they are now; the
        // match is exact on the file name.
        LoadProfileFileNames();

        Message = string.Empty;

        foreach (FileInfo file in profiles)
        {
            if (file.Name == newName)
            {
                Message = "File Already Exists";
                return false;
            }
        }

        string filePath = Path.Combine(Application.persistentDataPath, ES3AutoSaveMgr.Current.settings.path);
        FileInfo currentFile = new(filePath);

        filePath = Path.Combine(Application.persistentDataPath, newName);
        // MoveTo throws if the current autosave file does not exist.
        currentFile.MoveTo(filePath);
        // The path follows the moved file so later saves go to the new name.
        ES3AutoSaveMgr.Current.settings.path = newName;
        LoadProfileFileNames();

        Message = "Success";
        return true;


    }

    public void DeleteProfile()
    {
        File.Delete(Path.Combine(Application.persistentDataPath, ES3AutoSaveMgr.Current.settings.path));
        LoadProfileFileNames();

        // Another profile becomes current; with none left LoadProfileFileNames set the default.
        if (profiles.Count > 0)
        {
            ES3AutoSaveMgr.Current.settings.path = profiles[0].Name;
            ES3AutoSaveMgr.Current.Load();
        }
    }



}
