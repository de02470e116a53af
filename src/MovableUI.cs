/*
 * Lets the user drag a RectTransform with the mouse. A press records the offset between the
 * pointer's world position (from Camera.main) and the rect. Each Update during the press moves the
 * rect so that this offset stays the same, with z set to 0, until the pointer is released.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class MovableUI : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    public RectTransform rect;

    private Vector2 movementOffset = Vector2.zero;
    private bool enableMovement = false;

    public void OnPointerDown(PointerEventData eventData)
    {
        Debug.Log("Drag Started");

        Vector3 mousePos = Input.mousePosition;
        Vector3 worldPosition = Camera.main.ScreenToWorldPoint(mousePos);
        // Depth is flattened so the stored offset reflects only x and y.
        worldPosition = new Vector3(worldPosition.x, worldPosition.y, 0);
        movementOffset = worldPosition - rect.position;
        enableMovement = true;
    }

    public void Update()
    {
        if (enableMovement)
        {
            Vector3 mousePos = Input.mousePosition;
            Vector3 worldPosition = Camera.main.ScreenToWorldPoint(mousePos);

            Vector3 targetPos = (worldPosition - new Vector3(movementOffset.x, movementOffset.y, 0));
            targetPos.z = 0;
            rect.position = targetPos;
        }
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        enableMovement = false;
    }
}
