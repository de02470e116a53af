/*
 * Serializable data shared by every component: name, active flag, toggle hotkey.
 */
using UnityEngine;
using UnityRawInput;

[System.Serializable]
public abstract class BaseComponent
{
    public string Name;
    public bool isActive = true;

    [SerializeField] public ComplexInput toggle = new ComplexInput(null);
}
