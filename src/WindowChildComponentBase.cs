using UnityEngine;
using UnityEngine.EventSystems;

//Represents what our component can do
public class WindowChildComponentBase : MonoBehaviour
{
    //Our Parent (Primary Reference)
    protected Window parent;

    //Our Rect (Connection To Parent)
    public RectTransform rect;

    //Our Offset (Mostly useful for bounding box syncing)
    public Vector2 offset;

    //Our Collider, If it has it
    protected BoxCollider2D collider;

    /// <summary>
    /// Fills only unassigned references, so values set in the inspector are kept.
    /// </summary>
    protected virtual void Awake()
    {
        if (parent == null)
        {
            // Searches itself first, then ancestors, for the owning Window.
            parent = GetComponentInParent<Window>();
        }

        if (rect == null)
        {
            rect = GetComponent<RectTransform>();
        }

        if (collider == null)
        {
            collider = GetComponent<BoxCollider2D>();
        }   
    }
}
