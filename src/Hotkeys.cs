/*
 * Keeps a registry that maps owner objects to lists of ComplexInput hotkeys and runs the rebinding
 * of one input at a time. Setting State enables every registered input when Active and disables
 * them all otherwise. SetNewInput switches to Gathering, stores the input to change and subscribes
 * GetKeyData to RawInput.OnKeyUp. The next key release updates that input, raises OnInputChanged,
 * restores Active, closes the hotkey menu and unsubscribes.
 */
using System;
using System.Collections.Generic;
using Unity.VisualScripting;
using UnityEngine;
using UnityRawInput;
using Sirenix.OdinInspector;

public class Hotkeys : SerializedMonoBehaviour // Required odin components
{
    #region PROPERTIES
    /// <summary>
    /// This is set in Awake, so the last instance to wake is the one that others reach.
    /// </summary>
    public static Hotkeys Instance;

    public enum HotkeyState { Active, Gathering, Disabled }
    private HotkeyState state = HotkeyState.Active;
    public HotkeyState State
    {
        get { return state; }
        set
        {
            state = value;
            switch (state)
            {
                case HotkeyState.Active:
                    foreach (KeyValuePair<object, List<ComplexInput>> hotkeyKvp in hotkeys)
                    {
                        foreach (ComplexInput hotkey in hotkeyKvp.Value)
                        {
                            hotkey.isDisabled = false;
                        }
                    }
                    break;
                // Gathering and Disabled both disable every input and differ only in the stored
                // State.
                case HotkeyState.Gathering:
                    foreach (KeyValuePair<object, List<ComplexInput>> hotkeyKvp in hotkeys)
                    {
                        foreach (ComplexInput hotkey in hotkeyKvp.Value)
                        {
                            hotkey.isDisabled = true;
                        }
                    }
                    break;
                case HotkeyState.Disabled:
                    foreach (KeyValuePair<object, List<ComplexInput>> hotkeyKvp in hotkeys)
                    {
                        foreach (ComplexInput hotkey in hotkeyKvp.Value)
                        {
                            hotkey.isDisabled = true;
                        }
                    }
                    break;
            }
        }
    }
    private Dictionary<object, List<ComplexInput>> hotkeys = new Dictionary<object, List<ComplexInput>>();             // This is the holder of the system
    /// <summary>
    /// The input waiting for a key during Gathering, cleared once GetKeyData handles one key.
    /// </summary>
    private ComplexInput inputToChange;    
    #endregion
    #region STATIC ACTIONS
    public static Action<ComplexInput> OnInputChanged;
    #endregion
    #region UNITY FUNCTIONS
    private void Awake() 
    {
        Instance = this;
    }
    #endregion
    #region PUBLIC FUNCTIONS
    public void AddNewHotKey(object obj, ComplexInput input) => AddNewHotKey(obj, new List<ComplexInput> { input });
    public void AddNewHotKey(object obj, List<ComplexInput> inputs)
    {
        // When an owner is registered again, the new inputs are appended to its existing list
        // rather than replacing it.
        if (hotkeys.ContainsKey(obj))
        {
            hotkeys[obj].AddRange(inputs);
            return;
        }
        hotkeys.Add(obj, inputs);
    }
    /// <summary>
    /// The owner must already be registered, because the Dictionary indexer throws
    /// KeyNotFoundException otherwise.
    /// </summary>
    public void RemoveHotKeyInput(object obj, ComplexInput input) => hotkeys[obj].Remove(input);
    public void RemoveHotKeyKey(object obj) => hotkeys.Remove(obj);
    public void SetNewInput(ComplexInput input)
    {
        State = HotkeyState.Gathering;
        inputToChange = input;
        RawInput.OnKeyUp += GetKeyData;
    }
    private void GetKeyData(RawKey key)
    {
        // With nothing to change, the menu closes and listening stops without raising
        // OnInputChanged.
        if (inputToChange == null)
        {
            UpdateHotkeyMenu.Instance.Close();
            State = Hotkeys.HotkeyState.Active;
            RawInput.OnKeyUp -= GetKeyData;
            return;
        }
        // Delete calls UpdateInput with no arguments and Escape leaves the input as it was. Any
        // other key becomes the new binding, with the left Shift, Control and Alt states read at
        // release time.
        if (key == RawKey.Delete)
        {
            inputToChange.UpdateInput();
        }
        else if (key != RawKey.Escape)
        {
            inputToChange.UpdateInput(key, RawInput.IsKeyDown(RawKey.LeftShift), RawInput.IsKeyDown(RawKey.LeftControl), RawInput.IsKeyDown(RawKey.LeftAlt));
        }
        // Invoked without a null check; the handler unsubscribes itself once the key is taken.
        OnInputChanged(inputToChange);
        // The input is cleared and Active restored before the menu closes and the handler
        // unsubscribes, which ends this single-key run.
        inputToChange = null;
        State = Hotkeys.HotkeyState.Active;
        UpdateHotkeyMenu.Instance.Close();
        RawInput.OnKeyUp -= GetKeyData;
    }
    #endregion
}
