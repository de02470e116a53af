using RockLib.Messaging;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// This Class Helps Us Choose Which Type Of Component We Need To Create
/// Has The Possible Values of the Current Available Component Options
/// Passes Desired Component Option To ComponentController
/// </summary>
public class ComponentBuilder : MonoBehaviour
{
    //These are the Buttons We Can Interact With
    [SerializeField] private Button hideShowButton;
    [SerializeField] private Button creationButton;

    //These are the text's at play within our gameobject
    [SerializeField] private TextMeshProUGUI HeaderText;
    [SerializeField] private TextMeshProUGUI SubText;
    [SerializeField] private TextMeshProUGUI CreationText;

    /// <summary>
    /// HideShow(false) in Start overrides this value.
    /// </summary>
    [SerializeField] private bool isShown = false;

    //This Data Is What We Expect Our Times to Look Like
    [Header("Data")]
    [SerializeField] private string headerValue;
    [SerializeField] private string subValue;
    [SerializeField] private string creationValue;
    [SerializeField] private ComponentType type;
    [SerializeField] private GameObject ComponentInspectorPrefab;
    [SerializeField] private List<BaseComponentInspector> componentsInspectors = new List<BaseComponentInspector>();


    public enum ComponentType
    {
        //ITEMS
        Ability,
        Formatter,
        MapOverlay,
        DungeonMap,
        CenterBar,
        Enchanter,
        FlaskTracker,

        //EVENT WINDOWS
        LegionEvent,
        HellTide,
        WorldBossTracker,
        
        //SPECIAL
        LevelTracker,
        ChatMenu,
        PlayerStore,
    }

    //We only will do this in editor so that in applications it doesn't reset on restart
    private void OnValidate()
    {
        if (HeaderText != null)
            HeaderText.text = headerValue;

        if (SubText != null)
            SubText.text = subValue;

        if (CreationText != null)
            CreationText.text = creationValue;
    }

    //We Want to listen to our  Buttons
    public void Awake()
    {
        if (hideShowButton != null)
        {
            hideShowButton.onClick.RemoveAllListeners();
            hideShowButton.onClick.AddListener(() => HideShow());
        }

        if(creationButton != null)
        {
            creationButton.onClick.RemoveAllListeners();
            creationButton.onClick.AddListener(() => CreateNewComponent());
        }
    }

    public void Start()
    {
        //We Dont Want To Begin Shown
        HideShow(false);
    }

    //When we interact with the list, we hide and show
    public void HideShow(bool? show = null)
    {
        if (show.HasValue)
        {
            isShown = show.Value;
        }
        else
        {
            isShown = !isShown;
        }
        creationButton.gameObject.SetActive(isShown);

        // Every child from the creation button onward is toggled, so inspectors must come after it
        // in the hierarchy and the header before it.
        for (int i = creationButton.transform.GetSiblingIndex(); i < this.transform.childCount; i++)
        {
            transform.GetChild(i).gameObject.SetActive(isShown);
        }
    }

    //We create a new component based on the desired type that we want ex. Ability Window
    public void CreateNewComponent()
    {
        // The inspector is parented to this object so HideShow and the remove button find it.
        var newInstanceComponent = Instantiate(ComponentInspectorPrefab, transform).GetComponent<BaseComponentInspector>();

        //Upon Creation We Have To Defind A Data behind what we want it to hold

        BaseComponent data = null;

        // Only Ability and Formatter create data; other types leave data null and the inspector
        // ignores it.
        switch (type)
        {
            case ComponentType.Ability:
                data = new AbilityComponent("Ability");
                break;
            case ComponentType.Formatter:
                data = new AbilityFormatterComponent("Formatter");
                break;
        }

        newInstanceComponent.SetComponent(ref data);
        // Tracked so RemoveComponent can drop it before cleanup.
        componentsInspectors.Add(newInstanceComponent);

        LayoutRebuilder.ForceRebuildLayoutImmediate(transform as RectTransform);
    }

    public void RemoveComponent(BaseComponentInspector componentToRemove)
    {
        componentsInspectors.Remove(componentToRemove);
        Hotkeys.Instance.RemoveHotKeyKey(componentToRemove.myComponent);
        // Removed from the list and the hotkeys first, then destroyed along with its
        // sub-inspectors.
        componentToRemove.Cleanup();
    }
}
