/*
 * HUD image element built on QuareroUIBase that can be dragged in edit mode and resized as a
 * square. A Shift+left-click moves the image into or out of the GridFormatterOverride that is
 * currently selected; other presses use the base drag and selection. Size is read from the rect's
 * width at Start, and SetSize resizes through ResizeRect, which clamps the result.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityRawInput;

[System.Serializable]
[RequireComponent(typeof(Image))]
public class RMImage : QuareroUIBase
{
    /// <summary>
    /// Componentizes and helps setup UI Image components like
    /// resizing and dragging hte component around the UI during
    /// edit mode.
    /// </summary>

    public int Size = 50;
    public Image image;
    [SerializeField] private Image glowImage;

    void OnValidate()
    {
        GetLocalComponents();
        image = GetComponent<Image>();
        glowImage = GetComponentInChildren<Image>();
    }

    protected override void Start()
    {
        base.Start();

        // Cache the component
        image = GetComponent<Image>();
        glowImage = GetComponentInChildren<Image>();

        // Let's set the Size based on the rect
        Size = (int)rect.sizeDelta.x;
    }

    protected override void Update()
    {
        if (enableMovement == true)
        {
            this.MoveRect();
        }
    }

    public override void OnPointerDown(PointerEventData eventData)
    {

        if (RawInput.IsKeyDown(RawKey.LeftShift) && eventData.button == PointerEventData.InputButton.Left)
        {

            // Safety Check
            if (MainUIController.selectedRUI == null)
            {
                return;
            }

            if (MainUIController.selectedRUI is not GridFormatterOverride)
            {
                return;
            }
            else
            {


                // Null when the image is not inside a grid.
                GridFormatterOverride currentUI = transform.parent.GetComponent<GridFormatterOverride>();


                GridFormatterOverride newUI = MainUIController.selectedRUI as GridFormatterOverride;

                // Outside a grid the image joins the selected grid; inside one it leaves only when
                // that same grid is the one selected, and nothing happens if a different grid is
                // selected.
                if (currentUI == null)
                {
                    newUI.AddImageToGrid(this);

                }
                else
                {
                    if (newUI != currentUI)
                    {
                        return;
                    }

                    currentUI.RemoveImageFromGrid(this);


                }

            }


        }
        else
        {

            base.OnPointerDown(eventData);
        }
    }
    public override void EnterEditMode()
    {
        base.EnterEditMode();

        // Images not directly under Parent, such as ones in a grid, stay non-interactable in edit
        // mode.
        if (Parent.transform != transform.parent)
        {
            IsInteractable = false;
        }

    }

    public void SetSize(int size)
    {
        // ResizeRect clamps the side to 16..256, so SetSize(300) gives a 256 by 256 image.
        this.ResizeRect(new Vector2(size, size), true);
    }



}
