/*
 * Wraps a Unity GridLayoutGroup that holds RMImage children. Its own axis, constraint and start
 * corner enums are mirrored onto the layout group by RefreshGridLayoutGroupValues, both through
 * OnValidate in the editor and at Start. Images join through AddImageToGrid, which reparents them
 * and turns on their alpha and size overrides. They leave through RemoveImageFromGrid, which
 * undoes those overrides and returns them to their parent. ElementSize and Spacing are clamped
 * setters that push into the layout group and into the LayoutElement's minimum size. Edit mode
 * shows an editor-only background and makes the grid interactable, which sets its children's
 * interactability the other way.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityRawInput;

public class GridFormatterOverride : QuareroUIBase
{
    public enum Axis
    {
        Vertical,
        Horizontal
    }
    public enum Constraint
    {
        FixedRow,
        FixedColumn
    }
    public enum StartCorner
    {
        TopLeft,
        TopRight,
        BottomLeft,
        BottomRight
    }

    #region PRIVATE VARIABLES
    /// <summary>
    /// These are the pixel bounds for ElementSize, and cMaxSize also caps each spacing axis.
    /// </summary>
    private int                                     cMinSize        = 16;
    private int                                     cMaxSize        = 256;
    /// <summary>
    /// The cell side length, kept in step with layoutGroup.cellSize through the ElementSize setter.
    /// </summary>
    private int                                     elementSize     = 50;
    private Vector2                                 spacing         = Vector2.one;
    #endregion
    #region SERIALIZED PRIVATE VARIABLES
    /// <summary>
    /// These inspector values are copied onto layoutGroup by RefreshGridLayoutGroupValues, and
    /// constraintCount is clamped there through SetConstraintCount.
    /// </summary>
    [SerializeField] private StartCorner            corner;
    [SerializeField] private Axis                   axis            = Axis.Horizontal;
    [SerializeField] private Constraint             constraint;
    [SerializeField] private int                    constraintCount = 1;
    [SerializeField] public List<RMImage>         children        = new List<RMImage>();
    [SerializeField] private GridLayoutGroup        layoutGroup;
    #endregion
    #region UNITY EDITOR VARIABLES
    public Image                                    backgroundEditOnly;
    [SerializeField] private LayoutElement          layoutElement;
    #endregion
    #region LB/RB GROUP VARIABLES
    private bool                                    enableChildAlphaOverride = true;
    #endregion
    #region ACCESSORS/MODIFIERS
    public bool EnableChildAlphaOverride
    {
        get
        {
            return enableChildAlphaOverride;
        }
        set
        {
            enableChildAlphaOverride = value;
            // The same flag is pushed to the OverrideAlpha of every image in the children list.
            foreach (RMImage c in children)
                c.OverrideAlpha = value;
        }
    }
    public int ElementSize
    {
        get
        {
            return elementSize;
        }
        set
        {
            // The value is clamped to 16..256 first, so 300 becomes 256 and 10 becomes 16.
            value = Mathf.Clamp(value, cMinSize, cMaxSize);
            elementSize = value;
            layoutGroup.cellSize = new Vector2(elementSize, elementSize);
            // With no children the minimum size has a floor of 50. For example, ElementSize 20
            // gives a 20x20 cell but a 50x50 minimum, while with children the minimum equals the
            // cell size.
            if (children.Count == 0)
            {
                layoutElement.minWidth = Mathf.Clamp(elementSize, 50, cMaxSize);
                layoutElement.minHeight = Mathf.Clamp(elementSize, 50, cMaxSize);
                return;
            }
            layoutElement.minWidth = elementSize;
            layoutElement.minHeight = elementSize;
        }
    }
    public Vector2 Spacing
    {
        get
        {
            return spacing;
        }
        set
        {
            // Each axis is clamped to 0..cMaxSize on its own, so (-4, 300) becomes (0, 256).
            value.x = Mathf.Clamp(value.x, 0, cMaxSize);
            value.y = Mathf.Clamp(value.y, 0, cMaxSize);
            spacing = value;
            layoutGroup.spacing = value;
        }
    }
    public override bool IsInteractable
    {
        get
        {
            return base.IsInteractable;
        }
        set
        {
            base.IsInteractable = value;
            // Children get the opposite flag: making the grid interactable makes its images
            // non-interactable, and the reverse. Null entries are skipped.
            foreach (RMImage c in children)
            {
                if (c != null)
                    c.IsInteractable = !value;
            }
        }
    }
    #endregion
    #region UNITY FUNCTIONS
    /// <summary>
    /// Unity calls this in the editor after inspector changes, so the grid settings show on the
    /// layout group without entering play mode.
    /// </summary>
    private void OnValidate() 
    {
        GetLocalComponents();
        layoutGroup = GetComponent<GridLayoutGroup>();
        RefreshGridLayoutGroupValues();
    }
    protected override void Start() 
    {
        // The list is rebuilt from the hierarchy, replacing whatever was serialized, so it matches
        // the images actually parented under this object.
        children = GetComponentsInChildren<RMImage>().ToList();
        ExitEditMode();
        base.Start();
        // The layout group is fetched here so it is set even when the serialized reference is
        // empty, because OnValidate does not run in a build.
        layoutGroup             = GetComponent<GridLayoutGroup>();
        layoutElement.minHeight = 50;
        layoutElement.minWidth  = 50;
        RefreshGridLayoutGroupValues();
        ElementSize             = elementSize;      // Update these so that the global class fields like cell size get updated properly
        Spacing                 = spacing;
    }
    #endregion
    #region PUBLIC FUNCTIONS
    private void RefreshGridLayoutGroupValues()
    {
        // Does nothing until a layout group is assigned.
        if (layoutGroup == null)
            return;
        // The constraint names map across: FixedColumn sets FixedRowCount and FixedRow sets
        // FixedColumnCount, the same pairing that SetLayoutLock uses.
        if (this.constraint == Constraint.FixedColumn)
            this.layoutGroup.constraint         = GridLayoutGroup.Constraint.FixedRowCount;
        if (this.constraint == Constraint.FixedRow)
            this.layoutGroup.constraint         = GridLayoutGroup.Constraint.FixedColumnCount;
        switch (this.corner)
        {
            case StartCorner.TopLeft:
                layoutGroup.startCorner         = GridLayoutGroup.Corner.UpperLeft;
                break;
            case StartCorner.TopRight:
                layoutGroup.startCorner         = GridLayoutGroup.Corner.UpperRight;
                break;
            case StartCorner.BottomLeft:
                layoutGroup.startCorner         = GridLayoutGroup.Corner.LowerLeft;
                break;
            case StartCorner.BottomRight:
                layoutGroup.startCorner         = GridLayoutGroup.Corner.LowerRight;
                break;
        }
        // The corner is read back from the layout group. Both enums list the corners in the same
        // order, so the cast maps TopLeft to UpperLeft and so on.
        this.corner                             = (StartCorner)layoutGroup.startCorner;
        if (axis == Axis.Horizontal)
        {
            layoutGroup.startAxis               = GridLayoutGroup.Axis.Horizontal;
        }
        else if (axis == Axis.Vertical)
        {
            layoutGroup.startAxis               = GridLayoutGroup.Axis.Vertical;
        }
        // Re-clamps the stored count against the current number of child transforms, then refits
        // the collider.
        SetConstraintCount(this.constraintCount);
        FitBoxColliderToRect();
    }
    public void AddImageToGrid(RMImage image)
    {
        if (image == null) return;
        image.transform.SetParent(this.transform);
        children.Add(image);
        // The image stays interactable only if LeftShift is held at the moment it is added.
        if (RawInput.IsKeyDown(RawKey.LeftShift) == false)
            image.IsInteractable = false;
        image.OverrideAlpha = true;
        image.OverrideSize = true;
        FitBoxColliderToRect();
        // Once the grid holds an image, the minimum size drops to the plain cell size instead of
        // the 50 floor used while it is empty.
        layoutElement.minHeight = elementSize;
        layoutElement.minWidth = elementSize;
    }
    public void RemoveImageFromGrid(RMImage image)
    {
        if (image == null) return;
        if (!children.Contains(image)) return;
        // The overrides are undone before ReturnToParent and before the list removal. The refresh
        // that follows re-clamps constraintCount after the image has left.
        image.IsInteractable = true;                // turn it back on
        image.MoveTowardsCenter();                  // move to center
        image.OverrideAlpha = false;                // removed the alpha 
        image.OverrideSize = false;
        image.ReturnToParent();                     // remove it from the transform
        children.Remove(image);                     // remove it from the internal list
        // With OverrideSize released, the image's rect is reset to a square of its own Size.
        image.rect.sizeDelta = new Vector2(image.Size, image.Size);
        RefreshGridLayoutGroupValues();
        FitBoxColliderToRect();
        // When the last image leaves, the 50 floor on the minimum size comes back.
        if (children.Count == 0)
        {
            layoutElement.minHeight = Mathf.Clamp(elementSize, 50, cMaxSize);
            layoutElement.minWidth = Mathf.Clamp(elementSize, 50, cMaxSize);
        }
    }
    public void SetConstraintCount(int count)
    {
        int childrenTotal = this.transform.childCount;
        // The count is clamped between 1 and the number of child transforms, or 1 when there are
        // none. With 5 children, 8 becomes 5 and 0 becomes 1. This uses transform.childCount, not
        // children.Count.
        constraintCount = Mathf.Clamp(count, 1, (childrenTotal == 0 ? 1 : childrenTotal));
        this.layoutGroup.constraintCount = constraintCount;
    }
    public int GetConstraintCount()
    {
        return this.constraintCount;
    }
    /// <summary>
    /// The layout group and the stored enum are set together, so a later
    /// RefreshGridLayoutGroupValues keeps the same axis.
    /// </summary>
    public void SetAxis(bool isVert)
    {
        if (isVert == true)
        {
            layoutGroup.startAxis               = GridLayoutGroup.Axis.Vertical;

        }
        else
        {
            layoutGroup.startAxis               = GridLayoutGroup.Axis.Horizontal;

        }
        axis                                    = isVert ? Axis.Vertical : Axis.Horizontal;
    }
    public bool GetAxis()
    {
        // Returns true only for a vertical start axis, read from the layout group rather than from
        // the axis field.
        if (layoutGroup.startAxis != GridLayoutGroup.Axis.Vertical)
            return false;
        return true;
    }
    public void SetStartCorner(int corner)
    {
        // Takes an index 0..3 in the order TopLeft, TopRight, BottomLeft, BottomRight, and
        // out-of-range values clamp, so 7 gives BottomRight.
        corner              = Mathf.Clamp(corner, 0, 3);
        layoutGroup.startCorner = (GridLayoutGroup.Corner)corner;
        this.corner         = (StartCorner)layoutGroup.startCorner;
    }
    public void SetLayoutLock(int constraint)
    {
        // Only 1 or 2 is used, and other values clamp. 1 sets FixedColumnCount on the layout group
        // and FixedRow here, and 2 sets FixedRowCount and FixedColumn. The cast relies on Unity's
        // Constraint values Flexible 0, FixedColumnCount 1 and FixedRowCount 2.
        constraint          = Mathf.Clamp(constraint, 1, 2);
        this.layoutGroup.constraint = (GridLayoutGroup.Constraint)(constraint);
        this.constraint     = (Constraint)(constraint - 1);
    }
    public void RemoveAllFromGrid()
    {
        // The loop walks backward because RemoveImageFromGrid deletes the entry from children,
        // which would shift the later indices in a forward loop.
        for (int i = children.Count - 1; i >= 0; i--)
        {
            RemoveImageFromGrid(children[i]);
        }
        RefreshGridLayoutGroupValues();
    }
    public void Sort()
    {
        SortByPriority(transform);
    }
    #endregion
    #region LEFT BUMPER/RIGHT BUMPER GROUP OVERRIDE FUNCTIONS
    /// <summary>
    /// Leaving edit mode hides the editor-only background.
    /// </summary>
    public override void ExitEditMode()
    {
        base.ExitEditMode();
        backgroundEditOnly.enabled = false;
    }
    public override void EnterEditMode()
    {
        base.EnterEditMode();
        backgroundEditOnly.enabled = true;
        // Entering edit mode goes through the IsInteractable override, which makes every child
        // non-interactable.
        IsInteractable = true;
    }
    #endregion
}
