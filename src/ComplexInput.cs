/*
 * A key combination that fires InputTriggered when its key goes down with exactly the required
 * modifiers. The constructor subscribes to RawInput.OnKeyDown, and every key press runs through
 * the CheckForValidInput filters. UpdateInput rebinds the combination, and ToString formats it for
 * display.
 */
using System;
using UnityEngine;
using UnityRawInput;

[System.Serializable]
public class ComplexInput
{
    //Will only be triggered we meet all input criteria
    [SerializeField] private RawKey? key;

    [SerializeField] private bool useShift;
    [SerializeField] private bool useControl;
    [SerializeField] private bool useAlt;

    public bool isDisabled;

    public Action InputTriggered;

    public ComplexInput(RawKey? input, bool reqShift = false, bool reqControl = false, bool reqAlt = false)
    {
        UpdateInput(input, reqShift, reqControl, reqAlt);
        RawInput.OnKeyDown += CheckForValidInput;
    }

    ~ComplexInput()
    {
        RawInput.OnKeyDown -= CheckForValidInput;
    }

    private void CheckForValidInput(RawKey key)
    {
        if (isDisabled)
            return;

        if (this.key == null)
            return;

        if (this.key != key)
            return;

        // Matching is exact: a modifier that is not required must be up, so CTRL+A does not fire a
        // plain A binding. Only the left-side modifier keys are checked.
        if (useControl != RawInput.IsKeyDown(RawKey.LeftControl))
            return;

        if (useShift != RawInput.IsKeyDown(RawKey.LeftShift))
            return;

        if (useAlt != RawInput.IsKeyDown(RawKey.LeftMenu))
            return;

        InputTriggered?.Invoke();
    }

    /// <summary>
    /// Every parameter has a default, so UpdateInput() clears the binding, and a null key never
    /// fires.
    /// </summary>
    public void UpdateInput(RawKey? input = null, bool reqShift = false, bool reqControl = false, bool reqAlt = false)
    {
        key = input;
        useShift = reqShift;
        useControl = reqControl;
        useAlt = reqAlt;
    }

    public override string ToString()
    {
        if (key == null)
            return "Nothing";

        string text = "";
        if (useControl)
            text = "CTRL + ";

        if (useShift)
            text += "SHIFT + ";

        if (useAlt)
            text += "ALT + ";

        // For example, control and shift with key F5 give "CTRL + SHIFT + F5".
        text += key;

        return text;
    }
}
