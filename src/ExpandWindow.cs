using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Lets the user resize the parent window by dragging this handle
/// </summary>
public class ExpandWindow : WindowChildComponentBase, IPointerDownHandler, IDragHandler, IPointerUpHandler, IPointerEnterHandler, IPointerExitHandler
{

    //When we hover, we know what best to show based on our direction
    public WindowsCursor cursorOverride;

    //Determining the appropriate texture that we will want to set
    public Texture2D cursorTexture;

    //We We Are Not Hovering, What Are My Parent's desire pivot
    [SerializeField] private Vector2 normalPivotAnchor;

    //When I am hovering, what are the desired pivot point, intended for any change at all
    public Vector2 ResizingPivotAnchor;
    /// <summary>
    /// Axes this handle resizes: up is height only, right is width only, one is both.
    /// </summary>
    [SerializeField] private Vector2 moveDirection = Vector2.zero;

    //We want to inverse when we are working with points in unity editor
    public bool invertY;
    public bool invertX;

    public bool AllowColliderResize = true;

    private bool cursorOverrideEnabled = false;

    public Vector2 NormalPivotAnchor { get => normalPivotAnchor; }

    /// <summary>
    /// Editor mirror of the Awake mapping; the two switches must agree.
    /// </summary>
    private void OnValidate()
    {
        switch (cursorOverride)
        {
            case WindowsCursor.DoublePointedArrowPointingNorthAndSouth:
                moveDirection = Vector2.up;
                break;
            case WindowsCursor.DoublePointedArrowPointingWestAndEast:
                moveDirection = Vector2.right;
                break;
            case WindowsCursor.DoublePointedArrowPointingNorthwestAndSoutheast:
                // Both diagonals resize both axes; which way is set by the invert flags.
                moveDirection = Vector2.one;
                break;
            case WindowsCursor.DoublePointedArrowPointingNortheastAndSouthwest:
                moveDirection = Vector2.one;
                break;
            default:
                moveDirection = Vector2.zero;
                break;
        }

        if (parent == null)
        {
            parent = GetComponentInParent<Window>();
        }

        if(rect == null)
        {
            // GetComponentInParent checks this object first, so it normally returns its own
            // RectTransform.
            rect = GetComponentInParent<RectTransform>();
        }
    }

    protected override void Awake()
    {
        base.Awake();

        switch (cursorOverride)
        {
            case WindowsCursor.DoublePointedArrowPointingNorthAndSouth:
                moveDirection = Vector2.up;
                break;
            case WindowsCursor.DoublePointedArrowPointingWestAndEast:
                moveDirection = Vector2.right;
                break;
            case WindowsCursor.DoublePointedArrowPointingNorthwestAndSoutheast:
                moveDirection = Vector2.one;
                break;
            case WindowsCursor.DoublePointedArrowPointingNortheastAndSouthwest:
                moveDirection = Vector2.one;
                break;
            default:
                moveDirection = Vector2.zero;
                break;
        }
    }

    //We Enter
    public void OnPointerDown(PointerEventData data)
    {
        Debug.Log("MouseOver!");

        //Change Cursor To Appropriate Cursor
        ChangeCursor(true);

        //Allow Our Logic To Resize
        UnityEngine.Debug.Log("Resize Enabled");
        parent.canResize = true;

        // Brings the window to the front so it draws over its siblings while resizing.
        parent.Rect.SetAsLastSibling();

        //Change My Pivot Accordingly
        if (AllowColliderResize)
        {
            SetPivot(ResizingPivotAnchor);
        }

        // Moving the pivot to the opposite edge keeps that edge fixed while this one follows the
        // cursor.
        parent.SetPivot(ResizingPivotAnchor);

        UnityEngine.Debug.Log(parent.Rect.pivot);

        //Establish My Relationship To My Cursor
        RectTransformUtility.ScreenPointToLocalPointInRectangle(parent.Rect, data.position, data.pressEventCamera, out parent.prevCursorPosition);
    }

    public void OnDrag(PointerEventData data)
    {

        if (parent.Rect == null)
            return;

        // Keeps the resize cursor while dragging even if the pointer leaves the handle.
        cursorOverrideEnabled = true;

        //Grab Our Primary Size
        Vector2 sizeDelta = parent.Rect.sizeDelta;

        //Determine My Current Position In Space
        RectTransformUtility.ScreenPointToLocalPointInRectangle(parent.Rect, data.position, data.pressEventCamera, out parent.currentCursorPos);

        //Determine The Direction Of My Mouse
        Vector2 dir = parent.currentCursorPos - parent.prevCursorPosition;

        //Let's Ask If The User Told Us To Invert
        if (invertX)
        {
            dir.x = -dir.x;
        }
        if (invertY)
        {
            dir.y = -dir.y;
        }

        //Change My Size By My Desired Direction
        sizeDelta += new Vector2(dir.x * moveDirection.x, -dir.y * moveDirection.y);

        //Make Sure My Size Remains In MIN and MAX Boundaries
        sizeDelta = new Vector2(Mathf.Clamp(sizeDelta.x, parent.minSize.x, parent.maxSize.x), Mathf.Clamp(sizeDelta.y, parent.minSize.y, parent.maxSize.y));

        //Apply My Change Of Size
        parent.Rect.sizeDelta = sizeDelta;

        // Deltas are per event, not from the press point, so clamping never builds up a lag.
        parent.prevCursorPosition = parent.currentCursorPos;

        //Resize Up My Colliders
        parent.ResizeColliders();
    }

    //We Want To Re Enable The Resize Feature
    private void ResizeButtonControl()
    {
        //Allow Our Logic To Resize
        parent.canResize = true;
        UnityEngine.Debug.Log("Resize Enabled");
    }

    //Logic Ends, Set Pivot back to Center
    public void OnPointerUp(PointerEventData eventData)
    {
        if (AllowColliderResize)
        {
            // Back to center so later moves and resizes grow evenly.
            SetPivot(Window.CENTER_ANCHOR_POINT);
        }

        parent.SetPivot(Window.CENTER_ANCHOR_POINT);

        UnityEngine.Debug.Log(parent.Rect.pivot);

        //Only Allow Resizing In One Manner.
        parent.canResize = false;

        UnityEngine.Debug.Log("Resize disavled");

        //Make Sure we Have Our Normal Pivot Point
        Debug.Log("MouseExit!");

        //Change our cursor back to default
        ChangeCursor(false);

        cursorOverrideEnabled = false;
    }

    //We Want To Change Cursor To Appropriate Cursor
    private void ChangeCursor(bool showResizeCursor)
    {
        // A null texture restores the system cursor; software mode draws it inside the app.
        UnityEngine.Cursor.SetCursor(showResizeCursor ? cursorTexture : null, Vector2.zero, CursorMode.ForceSoftware);
    }

    //Change Pivot And Position In Order To Stop Sliding
    public void SetPivot(Vector2 pivot)
    {
        // Moves the pivot without visual movement, e.g. pivot 0.5 to 0 on a 200-wide rect shifts
        // the position by -100 to compensate.
        Vector3 deltaPivot = rect.pivot - pivot;
        deltaPivot.Scale(rect.rect.size);
        deltaPivot.Scale(rect.localScale);
        deltaPivot = rect.rotation * deltaPivot;

        rect.pivot = pivot;
        rect.localPosition -= deltaPivot;
    }

    public void OnPointerEnter(PointerEventData eventData)
    {
        // During a drag, enter and exit leave the cursor alone.
        if (!cursorOverrideEnabled)
            ChangeCursor(true);
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        if (!cursorOverrideEnabled)
            ChangeCursor(false);
    }

}
