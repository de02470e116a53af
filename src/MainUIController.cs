/*
 * Central controller for the overlay UI. It holds the movable UI elements (RUIs), the global UI
 * state and the current selection. Awake attaches the select and deselect handlers, the edit-mode
 * hotkey and the left Shift handling. Start subscribes to window-focus changes and collects the
 * RUIs under RUIParent. Entering Edit calls EnterEditMode on each RUI and can show a border;
 * leaving Edit deselects first and calls ExitEditMode on each. It also creates and destroys
 * replicators and grids, keeps RUIs in step, and can turn off child colliders while remembering
 * their earlier states.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Sirenix.OdinInspector;
using System;
using Unity.VisualScripting;
using UnityRawInput;
using System.Linq;


#pragma warning disable CS8618, CS8602, CS8604

public enum UIState
{
    Edit,
    Disabled,
    Active
}
public class MainUIController : MonoBehaviour
{
    public static MainUIController Instance;

    /// <summary>
    /// When off, OnWindowFocusedChanged keeps the overlay shown whatever window has focus.
    /// </summary>
    public bool OnlyShowOverlayWhenInD4 = true;
    private Canvas canvas;
    private bool isOverlayActive = true;



    /// <summary>
    /// OnSelected sets this shared field and OnDeselected clears it, and the Shift handling reads
    /// it.
    /// </summary>
    public static QuareroUIBase selectedRUI = null;

    /// <summary>
    /// Start replaces this list with the elements found under RUIParent; replicators and grids
    /// created later are appended.
    /// </summary>
    public List<QuareroUIBase> RUIs = new List<QuareroUIBase>();
    [SerializeField]
    public ComplexInput editModeToggle = new ComplexInput(RawKey.J, false, true, true);

    [Header("UI State")]
    public static UIState uiState = UIState.Active;
    public static Action<QuareroUIBase> OnSelected;
    public static Action<QuareroUIBase> OnDeselected;
    public static Action<UIState> OnUIStateChange;


    [Header("RUIs")]
    [SerializeField]
    public GameObject RUIParent;
    private CanvasScaler cScaler;

    [Header("Prefabs")]
    public GameObject GridLayoutComponentPrefab;
    public GameObject ReplicatorPrefab;

    [SerializeField]
    private Image editModeImage;
    [SerializeField]
    private bool hideEditModeBorder;

    public UpdateHotkeyMenu UpdateHotKeyMenu;


    public Collider2D backdropCollider;

    List<Collider2D> childColliders = new List<Collider2D>();
    /// <summary>
    /// Matches childColliders index by index; ReactivateChildColliders relies on both lists being
    /// filled together.
    /// </summary>
    private List<bool> initialActiveStates = new List<bool>();


    private void OnValidate()
    {

    }

    private void Awake()
    {
        Instance = this;
        uiState = UIState.Active;
        canvas = GetComponentInChildren<Canvas>();


        OnSelected += (rui) =>
        {

            rui.EnableOutline();
            selectedRUI = rui;

            // Selecting a grid while left Shift is held makes the grid itself non-interactable;
            // OnDeselected restores it.
            if (rui is GridFormatterOverride && RawInput.IsKeyDown(RawKey.LeftShift))
            {
                rui.IsInteractable = false;
            }
            Debug.Log("Selected: " + rui);
        };

        OnDeselected += (rui) =>
        {
            // This guard lets ChangeUIState call OnDeselected when nothing is selected.
            if (rui == null) return;

            Debug.Log("Delected: " + rui);
            if (rui is GridFormatterOverride)
            {
                rui.IsInteractable = true;
            }

            rui.DisableOutline();
            selectedRUI = null;
        };

        editModeToggle.InputTriggered += () =>
        {
            // Switches only between Edit and Active; in Disabled the hotkey does nothing.
            if (uiState == UIState.Edit) ChangeUIState(UIState.Active);
            else if (UIState.Active == uiState) ChangeUIState(UIState.Edit);
        };

        // Pressing left Shift turns off the selected grid's box collider and makes its children
        // interactable; releasing it reverses both.
        RawInput.OnKeyDown += (key) =>
        {
            ToggleGridBoxCollider(key, false);
        };

        RawInput.OnKeyUp += (key) =>
        {
            ToggleGridBoxCollider(key, true);
        };

        Hotkeys.Instance.AddNewHotKey(this, editModeToggle);

        UpdateHotKeyMenu = gameObject.GetComponentInChildren<UpdateHotkeyMenu>();
    }

    private void OnDestroy()
    {
        FocusedWindowDetector.OnFocusChanged -= OnWindowFocusedChanged;
    }

    void Start()
    {
        FocusedWindowDetector.OnFocusChanged += OnWindowFocusedChanged;

        // includeInactive is not passed, so elements on inactive objects are left out.
        RUIs = RUIParent.GetComponentsInChildren<QuareroUIBase>().ToList();
    }

    public void Update()
    {

    }

    public void ToggleAllUI(bool isActive)
    {
        canvas.gameObject.SetActive(isActive);
        isOverlayActive = isActive;
    }

    public void OnWindowFocusedChanged(string windowTitle)
    {
        // A matching game title or this application's own focus shows the overlay; any other
        // window hides it, unless OnlyShowOverlayWhenInD4 is off.
        if (!OnlyShowOverlayWhenInD4 || windowTitle.Contains("Diablo IV"))
        {
            // Contains is case-sensitive, so a title that differs only in letter case counts as
            // another window.
            ToggleAllUI(true);
        }
        else if (Application.isFocused)
        {
            ToggleAllUI(true);
        }
        else
        {
            ToggleAllUI(false);
        }
    }

    public ImageReplicator CreateImageReplicator()
    {
        ImageReplicator replicator = Instantiate(ReplicatorPrefab, RUIParent.transform).GetComponent<ImageReplicator>();
        // The replicator's rmImage is listed, not the replicator, because RUIs holds the elements
        // that enter and leave edit mode.
        RUIs.Add(replicator.rmImage);

        return replicator;
    }

    public void DestroyImageReplicator(ImageReplicator replicator)
    {
        if (replicator == null) return;

        Debug.Log("Destroying Replicator");
        // Removed from RUIs before destruction so later edit-mode loops do not reach destroyed
        // objects.
        RUIs.Remove(replicator.rmImage);
        Destroy(replicator.rmImage.gameObject);
        Destroy(replicator.gameObject);
    }

    public GridFormatterOverride CreateGridLayout()
    {
        GridFormatterOverride grid = Instantiate(GridLayoutComponentPrefab, RUIParent.transform).GetComponent<GridFormatterOverride>();
        grid.Parent = RUIParent;
        RUIs.Add(grid);
        return grid;
    }

    public void DestroyGridFormatter(GridFormatterOverride grid)
    {
        if (grid == null) return;

        Debug.Log("Destroying Grid");
        RUIs.Remove(grid);
        Destroy(grid.gameObject);
    }

    private void ToggleGridBoxCollider(RawKey key, bool toggle)
    {
        if (key != RawKey.LeftShift) return;

        GridFormatterOverride selectedGrid = selectedRUI as GridFormatterOverride;
        if (selectedGrid == null) return;


        // toggle is false on key down and true on key up, so the collider is off only while Shift
        // is held.
        selectedGrid.boxCollider.enabled = toggle;
        foreach (RMImage img in selectedGrid.children)
        {
            img.IsInteractable = !toggle;
        }
    }

    /// <summary>
    /// Leaving Edit is handled before entering the new state, so the selection is cleared and each
    /// RUI leaves edit mode before anything else runs.
    /// </summary>
    private void ChangeUIState(UIState newState)
    {
        if (newState == uiState) return;
        if(uiState == UIState.Edit)
        {
            OnDeselected(selectedRUI);
            foreach (QuareroUIBase rUIBase in RUIs)
            {
                rUIBase.ExitEditMode();
            }
            editModeImage.enabled = false;
        }

        if (newState == UIState.Edit)
        {
            editModeImage.enabled = !hideEditModeBorder;
            foreach (QuareroUIBase rUIBase in RUIs)
            {
                rUIBase.EnterEditMode();
            }
        }

        switch (newState)
        {
            case UIState.Edit:
                break;
            case UIState.Disabled:
                break;
            case UIState.Active:
                break;
        }

        // Invoked before uiState is assigned, so a handler that reads MainUIController.uiState
        // still sees the previous state.
        OnUIStateChange?.Invoke(newState);
        uiState = newState;
    }

    #region Collider Toggles

    public void DeactiveAllChildrenColliders()
    {
        // Collects colliders on this object and all its children each time. A second call before
        // ReactivateChildColliders records the states that are already off, so those colliders
        // stay off after reactivation.
        childColliders = gameObject.GetComponentsInChildren<Collider2D>().ToList();
        initialActiveStates.Clear();
        Debug.Log("CC: " + childColliders.Count);
        Debug.Log("States: " + initialActiveStates.Count);
        // Store initial active state and deactivate all child colliders
        for (int i = 0; i < childColliders.Count; i++)
        {
            initialActiveStates.Add(childColliders[i].enabled);
        }

        foreach (Collider2D col in childColliders)
        {
            col.enabled = false;
        }

        // Turned on after the loop, so the backdrop stays active even if it is one of the
        // colliders just disabled.
        backdropCollider.enabled = true;
    }

    public void ReactivateChildColliders()
    {
        for (int i = 0; i < childColliders.Count; i++)
        {
            // Only colliders that were on at deactivation come back on; if nothing was recorded,
            // only the backdrop changes.
            if (initialActiveStates[i])
            {
                childColliders[i].enabled = true;
            }
        }

        backdropCollider.enabled = false;
    }

    #endregion
}
