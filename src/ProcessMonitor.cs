using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using UnityEngine;

/// <summary>
/// Polls on a background thread every five seconds; the thread only raises canQuit, and Update on
/// the main thread performs the quit, since Unity's Application API is meant to be called from the
/// main thread.
/// </summary>
public class ProcessMonitor : MonoBehaviour
{


    /// <summary>
    /// Process Monitor that checks if D4 is running and whether or not "AutoQuit"
    /// is enabled. If it is this Script will quit the app.
    /// </summary>

    private static Thread monitorThread;
    private static List<string> targetProcessNames = new List<string>();
    private static bool foundApp = false;
    public static bool canQuit = false;
    public static Action OnTargetExited;

    void Start()
    {
        targetProcessNames.Clear();
        targetProcessNames.Add("Diablo IV");
        // Start and StartMonitoring both assign monitorThread, so calling both leaves two polling
        // threads and only the last one is tracked for Abort.
        monitorThread = new Thread(MonitorProcess);
        monitorThread.Start();
    }

    public void Update()
    {
        if (canQuit)
        {
            QuitApp();
        }
    }



    public static void StartMonitoring()
    {
        // Start the monitoring thread
        monitorThread = new Thread(MonitorProcess);
        monitorThread.Start();
    }

    private static void MonitorProcess()
    {
        // Loops until aborted; quitting is only possible after the target was seen at least once,
        // so launching the overlay before the game does not close it.
        while (true)
        {
            foreach (string process in targetProcessNames)
            {
                Process[] processes = Process.GetProcessesByName(process);
                if (processes.Length > 0)
                {
                    foundApp = true;  
                }
                else
                {
                    // foundApp is never reset, so once the game has been seen, any later poll that
                    // finds no process triggers the quit while AutoQuit is on.
                    if (foundApp && AppSettings.AutoQuit)
                    {
                        canQuit = true;
                    }
                }
            }

            // Adjust the sleep time as needed based on your requirements
            Thread.Sleep(5000); // Sleep for 5 seconds
        }
    }

    private static void QuitApp()
    {
        // Perform actions after the target process has exited
        UnityEngine.Application.Quit();
        canQuit = false;
    }

    /// <summary>
    /// Abort is the only way this loop ends; without it the endless loop would keep the thread
    /// running.
    /// </summary>
    private void OnApplicationQuit()
    {
        // Ensure the monitoring thread is stopped when the application quits
        if (monitorThread != null && monitorThread.IsAlive)
        {
            monitorThread.Abort();
        }
    }

    /// <summary>
    /// Replaces the list the monitor thread is iterating with a new one, so a poll under way
    /// finishes on the old list and the next poll reads the new one.
    /// </summary>
    public static void UpdateProcessList(List<string> processesToTarget)
    {
        targetProcessNames = new List<string>(processesToTarget);
    }
}
