using RockLib.Messaging.NamedPipes.Security;
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityRawInput;

public class GlobalInputReceiver : MonoBehaviour
{
    /// <summary>
    /// Starts the raw input hook and lets it receive keys while the overlay is not focused.
    /// Messages still pass through to other applications.
    /// </summary>
    public void Awake()
    {
        RawInput.Start();
        RawInput.WorkInBackground = true;
        RawInput.InterceptMessages = false; 
        // Subscribing in Awake ensures the detector's first focus event has a listener.
        FocusedWindowDetector.OnFocusChanged += ToggleInput;    // We want to toggle input updates seperately from this class, rather than inside it. Instead we added a static action which is OFF by default
    }

    public void OnKeyUp(RawKey key)
    {
    }

    public void OnKeyDown(RawKey key)
    {
    }

    private void OnDestroy()
    {
        RawInput.Stop();                                    // Destroys rawinput lib process in background
        FocusedWindowDetector.OnFocusChanged -= ToggleInput;
    }

    /// <summary>
    /// Input runs only while the focused title exactly matches the game or starts with the
    /// overlay's name. Any other window stops the hook.
    /// </summary>
    private void ToggleInput(string windowTitle)
    {
        // Check if focus is on the game or not
        if (windowTitle == "Diablo IV" || windowTitle.StartsWith("QuareroUI"))
        {
            if (!RawInput.IsRunning) RawInput.Start();
            return;   // If game, return from the function here. 
        }
        Debug.Log("Stopped");
        RawInput.Stop();                                    // If not the game, stop the raw input application updating. 
    }
}
