/*
 * Base for HUD elements that can be dragged, resized, selected and ordered while the UI is in edit
 * mode. Start caches the required Outline, BoxCollider2D and CanvasGroup and sizes the collider to
 * the rect. Alpha and interactability keep a stored value apart from what is applied:
 * OverrideAlpha shows the group at full opacity and OverrideInteract turns the collider off, and
 * switching either back reapplies the stored value. A left press records a grab offset and turns
 * on movement, Update then follows the pointer until release, and a right press changes the
 * selection through MainUIController's events.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityRawInput;

[RequireComponent(typeof(Outline))]
[RequireComponent(typeof(BoxCollider2D))]
[RequireComponent(typeof(CanvasGroup))]
public abstract class QuareroUIBase : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{


    /// <summary>
    /// QuareroUIBase gives us the ability to scale, resize, these heads up use friendly images and texts  
    /// </summary>

    public GameObject Parent;
    public RectTransform rect;
    public BoxCollider2D boxCollider;
    protected bool isInteractable = false;
    public CanvasGroup group;
    /// <summary>
    /// Stored opacity, always in 0..1; group.alpha can differ from it while overrideAlpha is on.
    /// </summary>
    protected float alpha = 1f;

    protected bool overrideInteract = false;
    protected bool overrideAlpha = false;

    public bool OverrideSize = false;


    protected int minSize = 16;
    protected int maxSize = 256;
    protected bool enableMovement = false;
    public int RenderPriority = 0;
    /// <summary>
    /// Distance from the rect's position to the pointer at the press, subtracted in MoveRect so the
    /// element keeps its grab point instead of jumping to the pointer.
    /// </summary>
    protected Vector2 movementOffSet = Vector2.zero;

    [SerializeField] private Outline outline;

    public virtual float Alpha
    {
        get
        {
            return alpha;
        }
        set
        {
            // The clamped value is stored even when the override is on, so it is what comes back
            // once the override is turned off.
            alpha = Mathf.Clamp01(value);
            if (overrideAlpha == true)
            {
                return;
            }
            group.alpha = alpha;


        }
    }

    public virtual bool IsInteractable
    {
        get
        {
            return isInteractable;
        }
        set
        {
            // The null check lets this setter run before GetLocalComponents has cached the
            // collider.
            if (boxCollider != null)
            {
                boxCollider.enabled = value;
            }


            isInteractable = value;
        }
    }


    public bool OverrideAlpha
    {
        get
        {
            return overrideAlpha;
        }
        set
        {
            overrideAlpha = value;
            if (overrideAlpha == true)
            {
                group.alpha = 1;
            }
            else
            {
                // Restores the stored, clamped alpha held behind the Alpha property.
                group.alpha = Alpha;
            }

        }
    }

    public bool OverrideInteract
    {
        get
        {
            return overrideInteract;
        }
        set
        {
            overrideInteract = value;
            if (overrideInteract == true)
            {
                boxCollider.enabled = false;
            }
            else
            {
                // Going through the setter reapplies the stored flag to the collider.
                IsInteractable = isInteractable;
            }
        }
    }

    public virtual void FitBoxColliderToRect()
    {
        if (rect != null && boxCollider != null)
        {
            // Forcing the UI to update ensures we get the correct width
            LayoutRebuilder.ForceRebuildLayoutImmediate(rect);

            // sizeDelta equals the rect's size only when its anchors meet at one point.
            boxCollider.size = rect.sizeDelta;
        }
    }

    public virtual void SetBoxColliderSize(int x, int y)
    {
        if (boxCollider != null)
        {
            boxCollider.size = new Vector2(x, y);
        }
    }
    protected virtual void Start()
    {

        GetLocalComponents();

        // Elements created while the UI is already in edit mode become interactable at once.
        if (MainUIController.uiState == UIState.Edit)
        {
            Debug.Log(MainUIController.uiState);
            EnterEditMode();
        }

    }

    protected virtual void Update()
    {

        if (enableMovement == true)
        {
            MoveRect();
        }


    }

    protected void GetLocalComponents()
    {
        rect = GetComponent<RectTransform>();
        boxCollider = GetComponent<BoxCollider2D>();
        group = GetComponent<CanvasGroup>();
        outline = GetComponent<Outline>();
        FitBoxColliderToRect();
    }

    public virtual void ResizeRect(Vector2 size, bool fitBoxCollider)
    {

        // Sanity Check
        if (rect == null)
        {
            return;
        }

        // Confine the rect between the min and max
        if (size.y <= minSize || size.x <= minSize)
        {
            size = new Vector2(minSize, minSize);
        }


        // This runs after the minimum check: (300, 50) becomes (256, 256), while (10, 300) was
        // already made (16, 16) and stays there.
        if (size.x >= maxSize || size.y >= maxSize)
        {
            size = new Vector2(maxSize, maxSize);
        }


        rect.sizeDelta = size;

        if (fitBoxCollider == true)
        {
            FitBoxColliderToRect();
        }




    }

    public void ReturnToParent()
    {

        // Sanity Check
        if (transform.parent == Parent.transform)
        {
            return;
        }

        transform.SetParent(Parent.transform);

    }

    public virtual void OnPointerDown(PointerEventData eventData)
    {

        // Sanity Check   
        if (Parent != transform.parent.gameObject)
        {
            return;
        }


        if (eventData.button == PointerEventData.InputButton.Left)
        {

            // Holding Left Control stops both dragging and selection changes.
            if (RawInput.IsKeyDown(RawKey.LeftControl))
            {
                return;
            }

            Vector3 mousePointerPos = Input.mousePosition;
            Vector3 mouseWorldPos = Camera.main.ScreenToWorldPoint(mousePointerPos);

            movementOffSet = mouseWorldPos - rect.position;

            enableMovement = true;

        }

        if (eventData.button == PointerEventData.InputButton.Right)
        {
            if (RawInput.IsKeyDown(RawKey.LeftControl))
            {
                return;
            }

            if (MainUIController.selectedRUI == this)
            {
                // Right-clicking the selected element deselects it; otherwise the current
                // selection, which may be null, is passed to OnDeselected before this one is
                // selected.
                MainUIController.OnDeselected.Invoke(this);
            }
            else
            {
                MainUIController.OnDeselected.Invoke(MainUIController.selectedRUI);
                MainUIController.OnSelected.Invoke(this);

            }
        }
    }


    public virtual void OnPointerUp(PointerEventData eventData)
    {

        Debug.Log("Drag Ended");

        // Also stop moving the HUD image.
        enableMovement = false;

    }


    public virtual void MoveRect()
    {
        Vector3 mousePointerPos = Input.mousePosition;
        // Taking away the stored offset keeps the grabbed point under the pointer, and z is zeroed
        // to keep the element in the UI plane.
        Vector3 mouseWorldPos = Camera.main.ScreenToWorldPoint(mousePointerPos) - new Vector3(movementOffSet.x, movementOffSet.y, 0);
        mouseWorldPos.z = 0;

        rect.position = mouseWorldPos;
    }

    public static void SortByPriority(Transform parent)
    {

        // So we can compare the components by their render priority
        List<QuareroUIBase> UIComponents = new List<QuareroUIBase>();

        // Only direct children are looked at, and those without this component are skipped.
        foreach (Transform child in parent)
        {
            QuareroUIBase UIComponent = child.GetComponent<QuareroUIBase>();

            // Not needed Safety Check
            if (UIComponent == null)
            {
                continue;
            }

            // Add the component after the sanity check
            UIComponents.Add(UIComponent);
        }

        // Sort the list by the render priority, low to high
        UIComponents.Sort((r1, r2) => r1.RenderPriority.CompareTo(r2.RenderPriority));

        // Now that the childrens have been put into an array we can then reorder them
        // So their sorting order is now correct
        for (int i = 0; i < UIComponents.Count; i++)
        {
            // Set the order of the HUD
            UIComponents[i].transform.SetSiblingIndex(i);
        }

    }

    public void EnableOutline()
    {
        outline.enabled = true;
    }

    public void DisableOutline()
    {
        outline.enabled = false;
    }

    /// <summary>
    /// Picks a random offset of up to 200 units each way and retries recursively until no 2D
    /// collider but its own overlaps; with the area crowded this can recurse without end.
    /// </summary>
    public void MoveTowardsCenter()
    {

        Vector3 newPos = rect.position;

        newPos += new Vector3(Random.Range(-200f, 200f), Random.Range(-200f, 200f), 0);


        // The test box is centered on the candidate position, sized by sizeDelta and not rotated.
        if (Physics2D.OverlapBoxAll(new Vector2(newPos.x, newPos.y), rect.sizeDelta, 0).Any(c => c != boxCollider))
        {
            MoveTowardsCenter();
            return;
        }

        rect.position = newPos;

        // Clamp the RectTransform within the screen bounds

        Vector3 rectPosition = rect.position;

        Vector3 rectSize = rect.sizeDelta;

        Vector3 screenMin = new Vector3(0, 0, 0);

        Vector3 screenMax = new Vector3(Screen.width, Screen.height, 0);

        // Keeps half the size in from each edge: with width 100 on a 1920-wide screen, x stays
        // within 50..1870, so 1900 becomes 1870.
        rectPosition.x = Mathf.Clamp(rectPosition.x, screenMin.x + rectSize.x * 0.5f, screenMax.x - rectSize.x * 0.5f);

        rectPosition.y = Mathf.Clamp(rectPosition.y, screenMin.y + rectSize.y * 0.5f, screenMax.y - rectSize.y * 0.5f);

        // Apply the new position
        rect.position = rectPosition;

    }


    public virtual void EnterEditMode()
    {
        // Subclasses extend these to add their own edit-mode rules.
        IsInteractable = true;
    }

    public virtual void ExitEditMode()
    {
        IsInteractable = false;
    }


}
