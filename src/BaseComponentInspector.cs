/*
 * UI panel for editing one BaseComponent, covering its name, active flag, collapse state and
 * removal. Start wires the buttons. Remove asks the enclosing ComponentBuilder to drop this panel,
 * and the builder then calls Cleanup. SetComponent assigns the data once. Subclasses extend Start,
 * SetComponent and Cleanup and should call the base versions.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class BaseComponentInspector : MonoBehaviour
{
    [Header("Component")]
    [SerializeField] public BaseComponent myComponent;

    //Buttons
    [Header("Buttons")]
    [SerializeField] protected Button isActiveButton;
    [SerializeField] protected Button HotKeyToggleButton;
    [SerializeField] protected Button RemoveButton;
    [SerializeField] protected Button HideShowButton;

    //Texts
    [Header("Input")]
    [SerializeField] protected TMP_InputField nameInput;

    [SerializeField] protected GameObject middleGameObjectPanel;
    [SerializeField] protected GameObject ArrowUp;
    [SerializeField] protected GameObject ArrowDown;
    [SerializeField] protected GameObject CheckMark;
    [SerializeField] protected bool isShown = true;

    protected virtual void Start()
    {
        if (HideShowButton != null)
        {
            HideShowButton.onClick.RemoveAllListeners();
            HideShowButton.onClick.AddListener(() => HideShow());
        }

        if (isActiveButton != null)
        {
            isActiveButton.onClick.RemoveAllListeners();
            isActiveButton.onClick.AddListener(() => ToggleActivation());
        }

        if (RemoveButton != null)
        {
            RemoveButton.onClick.RemoveAllListeners();
            // The builder is looked up at click time, so this panel must sit under a
            // ComponentBuilder.
            RemoveButton.onClick.AddListener(() => GetComponentInParent<ComponentBuilder>().RemoveComponent(this));
        }
        LayoutRebuilder.ForceRebuildLayoutImmediate(transform as RectTransform);
    }

    public virtual void SetComponent(ref BaseComponent component)
    {
        // Only the first assignment takes effect; later calls log a message and leave the
        // component unchanged.
        if(myComponent == null)
        {
            myComponent = component;
            nameInput.text = myComponent.Name;
            return;
        }
        Debug.Log("myComponent is not null! Cannot change its value!");
    }

    public virtual void HideShow()
    {
        isShown = !isShown;
        // Collapsing hides only the middle panel; the header stays visible, and the arrows show
        // the state.
        middleGameObjectPanel.SetActive(isShown);

        ArrowDown.SetActive(!isShown);
        ArrowUp.SetActive(isShown);

        LayoutRebuilder.ForceRebuildLayoutImmediate(transform as RectTransform);
    }

    public virtual void ToggleActivation()
    {
        // Without a component the click does nothing; otherwise the CheckMark mirrors the new
        // flag.
        if (myComponent != null)
        {
            bool newActivationSetting = !myComponent.isActive;

            myComponent.isActive = newActivationSetting;
            CheckMark.SetActive(newActivationSetting);
        }
    }

    public void SetName(string value)
    {
        // Writes straight to the component, so SetComponent must have run first.
        myComponent.Name = value;
    }

    public virtual void Cleanup()
    {
        // Destroy takes effect at the end of the frame, not immediately.
        Destroy(gameObject);
    }
}
