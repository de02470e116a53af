/*
 * Drags the window rect reached through the inherited parent field. A press stores the pointer's
 * world-space offset from that rect. Update keeps the rect at that offset under the pointer, with
 * z set to 0, until release stops the drag.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class MoveWindow : WindowChildComponentBase, IPointerUpHandler, IPointerDownHandler
{
    private Vector2 movementOffset = Vector2.zero;
    private bool enableMovement = false;
    protected override void Awake()
    {
        base.Awake();
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        Debug.Log("Drag Started");

        Vector3 mousePos = Input.mousePosition;
        Vector3 worldPosition = Camera.main.ScreenToWorldPoint(mousePos);
        // Storing the offset in a Vector2 discards the depth difference, so only x and y are kept.
        movementOffset = worldPosition - parent.Rect.position;
        enableMovement = true;
    }

    public void Update()
    {
        if (enableMovement)
        {
            Vector3 mousePos = Input.mousePosition;
            Vector3 worldPosition = Camera.main.ScreenToWorldPoint(mousePos);

            Vector3 targetpos = (worldPosition - new Vector3(movementOffset.x, movementOffset.y, 0));
            targetpos.z = 0;
            parent.Rect.position = targetpos;
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        enableMovement = false;
    }
}
