using System;
using System.IO;
using UnityEngine;

/// <summary>
/// Holds where the log goes, how timestamps are formatted and the size limit for deleting the file.
/// The constructor creates the default directory.
/// </summary>
public class FileLogOptions
{
    #region ENUMS
    public enum TimeFormat                  { AmPm, Cycle };
    public enum TimeZoneType                { Local, Universal };
    #endregion
    #region PUBLIC VARIABLES
    public TimeFormat format                = TimeFormat.Cycle;
    public TimeZoneType tzformat            = TimeZoneType.Local;    

    #endregion
    #region PRIVATE VARIABLES    
    private string logName                  = string.Empty;
    private string logDir                   = string.Empty;
    private int deleteSize                  = 0;
    #endregion
    #region ACCESSORS/MODS
    public string LogDir                    { get { return logDir; } }
    public string LogName                   { get { return logName; } }
    public int DeleteSize                   { get { return deleteSize; } }
    #endregion
    #region PUBLIC FUNCTIONS
    public FileLogOptions()
    {
        logName                             = "QuareroUI_LogFile.txt";       // FileLog File Name (default)
        // The path is built by plain string concatenation, so any directory given later must end
        // with a separator or the file name gets glued onto the last folder name.
        logDir                              = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile) + @"/Saved Games/QuareroUI/Logs/";           // FileLog Directory (default)
        CreateDirIfNeeded();
    }
    public void UpdateDirectory(string newDir)
    {
        logDir                              = newDir;
        CreateDirIfNeeded();
    }
    public void UpdateLogFileName(string newFileName)
    {
        logName                             = newFileName;
        // Appends ".txt" unless the name already ends in it, in any case, so "log.Txt" stays.
        if (logName.EndsWith(".txt", StringComparison.OrdinalIgnoreCase)) {}
        else logName                        += ".txt";
    }
    public void CreateDirIfNeeded()
    {
        if (Directory.Exists(logDir)) {}
        else Directory.CreateDirectory(logDir); 
    }
    /// <summary>
    /// Returns false and keeps the previous limit when the text is not an integer. A value of zero
    /// or less turns size-based deletion off.
    /// </summary>
    public bool UpdateDeleteSize(string size)
    {
        int parseSize;
        if (int.TryParse(size, out parseSize))
        deleteSize = parseSize;
        else
        return false;
        return true;
    }
    public string GetFullPath()
    {
        // The directory and the name are joined as they are, with no separator added between them.
        return LogDir + LogName; // No need to pass format anymore, do it in the Write function which always happens after this one
    }
    #endregion
}

/// <summary>
/// Appends one timestamped line per call and opens and closes the file each time, so every line
/// reaches disk at once.
/// </summary>
public class FileLogger
{
    public FileLogOptions logOptions;

    public FileLogger()
    {
        logOptions = new FileLogOptions();
    }

    public void Log(string value)
    {
        Write(value);
        // Runs after the write, so a file over the limit is removed right after receiving its
        // latest line.
        DeleteLogFileIfNeeded();
    }
    #region PRIVATE FUNCTIONS
    private void Write(string value)    // We want to write it every time to file, no need to buffer it or save it in EditorPrefs.
    {                        
        try
        {
            using StreamWriter writer   = new StreamWriter(logOptions.GetFullPath(), true); // Load up the FileLog where it's saved, then write to file with this true attribute, appends rather than overriting. 
            DateTime time               = DateTime.Now;
            String timestamp            = String.Empty;
            if (logOptions.tzformat == FileLogOptions.TimeZoneType.Universal)
            {
                time                    = DateTime.Now.ToUniversalTime();
            }
            else
            {
                time                    = DateTime.Now.ToLocalTime();
            }

            if (logOptions.format == FileLogOptions.TimeFormat.AmPm)
            {
                // A 12-hour clock with its AM/PM marker, so 1 PM and 1 AM differ.
                timestamp               = time.ToString("hh:mm:ss tt");
            }
            else
            {
                timestamp               = time.ToString("HH:mm:ss");
            }
            writer.WriteLine("[" + timestamp + "] " + value);              // Write to the file with the time before every message.
            writer.Close();
        }
        catch (Exception e)
        {
            // A failed write is only reported to the Unity console and the message is lost.
            Debug.LogError(e.Message);
        }
    }
    private void DeleteLogFileIfNeeded()
    {
        if (logOptions.DeleteSize <= 0) return;
        FileInfo file               = new FileInfo(logOptions.GetFullPath()); // File info to acquire size bytes, use GetFullPath for the proper LogFile. This is for the deletion of the full file, not seperate texts, just saves space for heavy users of logging.
        if (!file.Exists) return;                                                   // A failed write may have left no file.
        // Integer division floors to whole megabytes, so the file must reach at least DeleteSize +
        // 1 MB. With DeleteSize 5, a 5.9 MB file floors to 5 and is kept, and a 6.0 MB file is
        // deleted.
        long size                   = file.Length / 1024 / 1024;
        if (size > logOptions.DeleteSize)                                            
        {
            file.Delete();
        }
    }
    #endregion
}
