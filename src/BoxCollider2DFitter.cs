using UnityEngine;

/// <summary>
/// Sizes a BoxCollider2D from RectTransform sizeDelta so edge handles follow window resizes.
/// </summary>
[RequireComponent(typeof(BoxCollider2D))]
public class BoxCollider2DFitter : MonoBehaviour
{
    //We Require Reference To A Collider
    private BoxCollider2D boxCollider2D;

    //We can Define those Rect to get its width and height to resize collider appropraitely
    public RectTransform ParentRect;

    //The Rect, usually myself
    public RectTransform Rect;

    public bool isVertical;

    public bool isInvert;

    private void Start()
    {
        //Make sure We Only Get Collider Once
        boxCollider2D = GetComponent<BoxCollider2D>();
    }

    /// <summary>
    /// Call after any size change; Start may not have run yet, so references are fetched on demand.
    /// </summary>
    public void FitCollider()
    {
        //If We Dont Have Rect Reference
        if (Rect == null)
        {
            //Make sure we have a rect
            Rect = GetComponent<RectTransform>();
        }

        //If We Dont Have a Collider Reference
        if (boxCollider2D == null)
        {
            //Make sure we have a collider
            boxCollider2D = GetComponent<BoxCollider2D>();
        }

        //Make sure we have reference to parent in order to fit collider on us while still in parent space
        if (ParentRect != null)
        {
            //If We Are In Vertical Mode
            if (isVertical)
            {
                //We Want To Define Our Preferred Size To Be X From Self Rect, Y From Both Self and Parent
                boxCollider2D.size = new Vector2(Rect.sizeDelta.x, ParentRect.sizeDelta.y + Rect.sizeDelta.y);

                //We Want To Define Our Offset To Favor Our X Size, Offset Should Define Through Center Of Both Width's
                //Check Invert X
                if (isInvert)
                {
                    // Shifts half the handle width left, e.g. width 10 gives offset -5, so the
                    // collider sits outside the edge.
                    boxCollider2D.offset = new Vector2(-(Rect.sizeDelta.x / 2f), 0f);
                    return;
                }

                boxCollider2D.offset = new Vector2(Rect.sizeDelta.x / 2f, 0f);
                return;
            }

            //We Want To Define Our Preferred Size To Be Y From Self Rect, X From Both Self and Parent
            boxCollider2D.size = new Vector2(ParentRect.sizeDelta.x + Rect.sizeDelta.x, Rect.sizeDelta.y);

            //We Want To Define Our Offset To Favor Our Y Size, Offset Should Define Through Center Of Both Width's
            //Check Invert Y
            if (isInvert)
            {
                // Shifts half the handle height down, mirroring the vertical case.
                boxCollider2D.offset = new Vector2(0f, -(Rect.sizeDelta.y / 2f));
                return;
            }

            boxCollider2D.offset = new Vector2(0f, Rect.sizeDelta.y / 2f);
            return;
        }

        //If no parent
        boxCollider2D.size = new Vector2(Rect.sizeDelta.x, Rect.sizeDelta.y);
    }
}
