using System;
using System.Runtime.InteropServices;
using System.Text;
using UnityEngine;

/// <summary>
/// Polls the foreground window every frame and raises OnFocusChanged when the handle or the title
/// changes.
/// </summary>
public class FocusedWindowDetector : MonoBehaviour 
{
    #region BEHAVIOR VARIABLES
    [DllImport("user32.dll")]
    private static extern IntPtr GetForegroundWindow();
    [DllImport("user32.dll")]
    private static extern int GetWindowText(IntPtr hWnd, StringBuilder text, int count);
    #endregion

    #region PRIVATE/PUBLIC VARIABLES
    /// <summary>
    /// The title is read into this many characters, so longer titles are cut short and a title
    /// comparison sees only the cut-down text.
    /// </summary>
    private const int MaxWindowTextLength = 20; // Adjust as needed
    private static string currentWindowName = string.Empty;             // This is the current application that is on the singular active focused window
    private IntPtr previousWindowHandle = IntPtr.Zero;                  // This is the previous application that was on the screen
    private string previousWindowTitle = string.Empty;                  // This is the previous windows title before a swap happenend
    public static Action<string> OnFocusChanged;                        // This is the static action, so everything that needs to listen is listening to it    
    #endregion

    private void Update() 
    {
        IntPtr currentWindowHandle = GetForegroundWindow();
        string currentWindowTitle = GetWindowTitle(currentWindowHandle);

        // A change in title alone also counts, so a window renaming itself fires the event even
        // when its handle stays the same.
        if (currentWindowHandle != previousWindowHandle || currentWindowTitle != previousWindowTitle) 
        {
            previousWindowHandle = currentWindowHandle;
            previousWindowTitle = currentWindowTitle;
            currentWindowName = currentWindowTitle;
            // Invoked with no null check, so at least one listener must be subscribed before the
            // first frame.
            OnFocusChanged(currentWindowTitle); // C# Action Void class, so you can pass it a variable, or multiple variables. It's like an event that everything can listen to. 
        }
    }

    private string GetWindowTitle(IntPtr windowHandle) 
    {
        StringBuilder sb = new StringBuilder(MaxWindowTextLength);
        GetWindowText(windowHandle, sb, MaxWindowTextLength);
        return sb.ToString();
    }
    public static string GetWindowName()
    {
        return currentWindowName;
    }
}
