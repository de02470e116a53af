using UnityEngine;

/// <summary>
/// A movable, resizable window: MoveWindow drags it, ExpandWindow handles resize it between
/// minSize and maxSize, and its BoxCollider2DFitters follow its size.
/// </summary>
public class Window : MonoBehaviour
{
    public static readonly Vector2 CENTER_ANCHOR_POINT = new Vector2(0.5f, 0.5f);

    //Our Rect, Moved And Resized By Our Children
    public RectTransform Rect;

    //Only True While A Handle Is Resizing Us
    public bool canResize = false;

    //Our Size Boundaries
    public Vector2 minSize = new Vector2(100, 100);
    public Vector2 maxSize = new Vector2(1920, 1080);

    //The Cursor In Our Local Space, Before And After A Drag Step
    public Vector2 prevCursorPosition;
    public Vector2 currentCursorPos;

    private void Awake()
    {
        if (Rect == null)
        {
            Rect = GetComponent<RectTransform>();
        }
    }

    //Change Pivot Without Moving The Window
    public void SetPivot(Vector2 pivot)
    {
        Rect.localPosition += Vector3.Scale(pivot - Rect.pivot, Vector3.Scale(Rect.rect.size, Rect.localScale));
        Rect.pivot = pivot;
    }

    //Fit Every Collider Of The Window To Its New Size
    public void ResizeColliders()
    {
        foreach (BoxCollider2DFitter fitter in GetComponentsInChildren<BoxCollider2DFitter>())
        {
            fitter.FitCollider();
        }
    }
}
