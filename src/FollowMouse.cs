/*
 * Keeps a UI element under the mouse cursor: each frame the screen cursor position is turned into
 * a point local to the parent canvas, using the canvas's worldCamera, and then back into a world
 * position for this transform.
 */
using UnityEngine;

public class FollowMouse : MonoBehaviour
{
    #region PRIVATE VARIABLES
    private Canvas parentCanvas;
    #endregion
    #region UNITY FUNCTIONS
    private void Start() 
    {
        // parentCanvas is looked up once here, and Update uses it every frame, so the object must
        // sit under a Canvas.
        parentCanvas                        = GetComponentInParent<Canvas>();
        Vector2 mousePositionScreen         = Input.mousePosition;
        Vector2 mousePositionCanvas;

        RectTransformUtility.ScreenPointToLocalPointInRectangle(parentCanvas.transform as RectTransform, mousePositionScreen, parentCanvas.worldCamera, out mousePositionCanvas);
    }

    private void Update() 
    {
        Vector2 mousePositionScreen         = Input.mousePosition;
        Vector2 mousePositionCanvas;

        RectTransformUtility.ScreenPointToLocalPointInRectangle(parentCanvas.transform as RectTransform, mousePositionScreen, parentCanvas.worldCamera, out mousePositionCanvas);

        transform.position = parentCanvas.transform.TransformPoint(mousePositionCanvas);
    }
    #endregion
}
