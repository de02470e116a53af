/*
 * Row UI for a single ability that shows its hotkey and name and offers rebind and collapse
 * buttons. Start creates the row's own AbilityComponent, wires the buttons and subscribes to
 * Hotkeys.OnInputChanged. SetHotKeyText filters those events down to this ability's toggle.
 * OnDestroy undoes the subscription and removes the ability's hotkey from Hotkeys.
 */
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityRawInput;

public class AbilityComponentValuesUI : MonoBehaviour
{
    public AbilityComponent myAbility;

    public Button KeyBindButton;
    public Button deleteComponent;
    public Button HideShowButton;

    //Reference for settings hotkeys
    public TextMeshProUGUI hotkeyText;

    //Reference to for setting name
    public TextMeshProUGUI nameText;

    [SerializeField] private GameObject DownArrow;
    [SerializeField] private GameObject UpArrow;
    /// <summary>
    /// Starts expanded; each click flips it, and the arrows and listed objects follow.
    /// </summary>
    private bool isShown = true;

    [Header("Hide/Show GameObjects")]
    [SerializeField] List<GameObject> objectsToHideShow = new List<GameObject>();

    private void Start()
    {
        // Any ability assigned in the inspector is replaced here by a fresh one named "Ability 1".
        myAbility = new AbilityComponent("Ability 1");

        if (KeyBindButton != null)
        {
            KeyBindButton.onClick.RemoveAllListeners();
            KeyBindButton.onClick.AddListener(() => ChangeKeybind());
        }
        if (HideShowButton != null)
        {
            HideShowButton.onClick.RemoveAllListeners();
            HideShowButton.onClick.AddListener(() => HideShowAbilityComponentUI());
        }

        Hotkeys.OnInputChanged += SetHotKeyText;

        // Sets the label once for the current binding, without waiting for a change event.
        SetHotKeyText(myAbility.toggle);

        nameText.text = myAbility.Name;
    }

    public void OnDestroy()
    {
        Hotkeys.OnInputChanged -= SetHotKeyText;
        Hotkeys.Instance.RemoveHotKeyKey(myAbility);
    }

    public void SetHotKeyText(ComplexInput input)
    {
        // ComplexInput does not override ==, so this is a reference check, and changes to other
        // abilities' inputs are ignored.
        if (input != myAbility.toggle)
            return;

        hotkeyText.text = input.ToString();
    }

    public void ChangeKeybind()
    {
        Hotkeys.Instance.SetNewInput(myAbility.toggle);
        // The toggle is handed to Hotkeys first; the menu title reads, for example, "Ability 1
        // Activate Toggle".
        UpdateHotkeyMenu.Instance.Open(myAbility.Name + " Activate Toggle");
    }

    private void HideShowAbilityComponentUI()
    {
        isShown = !isShown;

        foreach (GameObject go in objectsToHideShow)
        {
            go.SetActive(isShown);
        }
        DownArrow.SetActive(!isShown);
        UpArrow.SetActive(isShown);

        // The parent is rebuilt because a change in this row's height moves its siblings.
        LayoutRebuilder.ForceRebuildLayoutImmediate(transform.parent as RectTransform);
    }
}
