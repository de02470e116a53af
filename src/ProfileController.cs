using System.Collections.Generic;
using System.IO;
using System.Linq;
using TMPro;
using UnityEngine;

public class ProfileController : MonoBehaviour
{
    [SerializeField] TMP_Dropdown profileSelector;

    private List<string> profileNames = new();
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
            profileSelector.onValueChanged.AddListener(i => LoadProfile());
        }

        Debug.Log("This is running");
    }

    /// <summary>
    /// Lists every file in persistentDataPath, not only profiles, and appends to profiles without
    /// clearing it, so each call adds the same entries again.
    /// </summary>
    public void LoadProfileFileNames()
    {
        profileNames = Directory.GetFiles(Application.persistentDataPath).ToList();

        // With no files yet, Easy Save's autosave path falls back to "Profile1Data.es3".
        if (profileNames.Count == 0)
        {
            ES3AutoSaveMgr.Current.settings.path = "Profile1Data.es3";
        }

        foreach (string file in profileNames)
        {
            profiles.Add(new FileInfo(file));
        }
    }

    public void LoadProfile()
    {




    }
    public void CreateNewProfile()
    {




    }
    public void CopyProfile()
    {


        string filePath = Path.Combine(Application.persistentDataPath, ES3AutoSaveMgr.Current.settings.path);


    }
    public void SaveProfile()
    {





    }
    /// <summary>
    /// Returns false with a message when a file named newName already exists; the check compares
    /// against the exact file name, extension included.
    /// </summary>
    public bool RenameProfile(string newName, out string Message)
    {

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
        // MoveTo throws if the current autosave file does not exist, and the autosave path still
        // points to the old name afterwards.
        currentFile.MoveTo(filePath);

        Message = "Success";
        return true;


    }

    public void DeleteProfile()
    {



    }



}
