/*
 * Shows an overlay, the first child, with adjustable scale and alpha, and pans it with the arrow
 * keys. OnValidate applies scale and alpha from the inspector, and SetScale and SetAlpha apply
 * them at runtime. While AllowMovement is on, RawInput key-down and key-up events adjust a
 * direction vector clamped to -1 to 1 on each axis. Update then moves the stored offset along that
 * vector each frame while any arrow is held. The displayed position is the offset times the scale,
 * and pressing J switches AllowMovement.
 */
using UnityEngine;
using UnityRawInput;

public class MapOverlay : MonoBehaviour
{

    public GameObject Overlay;

    [Range(0, 7)]
    public float scale = 1f;

    [Range(0, 1f)]
    public float alpha = 1f;

    /// <summary>
    /// Kept unscaled and multiplied by scale when applied, so rescaling keeps the pan in
    /// proportion; for example, offset (10, -4) at scale 2 places the overlay at (20, -8).
    /// </summary>
    public Vector2 offset = new Vector2(0, 0);

    public Vector2 movementVector = new Vector2(0f, 0f);
    public float movementSpeed = 10f;

    private CanvasGroup canvasGroup;
    private RectTransform overlayRect;

    /// <summary>
    /// Multiplied into each step component by component. (-1, -1) moves the offset against both
    /// arrow axes, while invert mode's (-1, 1) reverses only the horizontal axis.
    /// </summary>
    private Vector2 invertVectorControl = new Vector2(-1f, -1f);
    private Vector2 BorderBounds;

    private RawKey Up;
    private RawKey Down;
    private RawKey Left;
    private RawKey Right;

    private bool isInvert = false;
    public bool IsInvert { get { return isInvert; } 
    set { 
            // Only changes the vector when the value differs from the old isInvert.
            if(value != isInvert) 
            {
                if (value)
                {
                    invertVectorControl = new Vector2(-1f, 1f);
                }
                else
                {
                    invertVectorControl = Vector2.one * -1f;
                }
            }
          isInvert = value;
      }
    }

    private bool allowMovement = false;
    public bool AllowMovement 
    {
        get { return allowMovement; } 
        set
        {
            // Subscribing only when the value changes keeps this setter from attaching the
            // handlers twice.
            if(value != allowMovement)
            {
                if(value)
                {
                    RawInput.OnKeyDown += StartMovement;
                    RawInput.OnKeyUp += StopMovement;
                    // Clearing the vector on each switch keeps a key held during the switch from
                    // leaving a stale direction.
                    movementVector = Vector2.zero;
                    
                }
                else
                {
                    RawInput.OnKeyDown -= StartMovement;
                    RawInput.OnKeyUp -= StopMovement;
                    movementVector = Vector2.zero;
                }

                allowMovement = value;
            }
        }
    }

    private void OnValidate()
    {

        // Requires the overlay to be child 0; GetChild throws if this object has no children.
        Overlay = transform.GetChild(0).gameObject;
        canvasGroup = Overlay.GetComponent<CanvasGroup>();
        overlayRect = Overlay.GetComponent<RectTransform>();

        SetScale(scale);
        SetAlpha(alpha);
    }

    private void Start()
    {
 

        Overlay = transform.GetChild(0).gameObject;
        canvasGroup = Overlay.GetComponent<CanvasGroup>();
        overlayRect = Overlay.GetComponent<RectTransform>();

        // isInvert is already false, so the setter leaves the vector at its initial (-1, -1).
        IsInvert = false;
        AllowMovement = true;

        RawInput.OnKeyDown += (k)=>
        {
            if(k == RawKey.J) 
            {
                AllowMovement = !AllowMovement;
            }
        };

        Up = RawKey.UpArrow;
        Down = RawKey.DownArrow;
        Left = RawKey.LeftArrow;
        Right = RawKey.RightArrow;
    }

    public void Update()
    {
        if (movementVector != Vector2.zero)
        {
            // If no arrow is still held, the vector is cleared, so a missed key-up cannot leave
            // the overlay drifting.
            if (RawInput.IsKeyDown(Up) || RawInput.IsKeyDown(Down) || RawInput.IsKeyDown(Left) || RawInput.IsKeyDown(Right))
            {
                MoveOverlay();
            }
            else
            {
               movementVector = Vector2.zero;
            }
        }
    }

    public void SetAlpha(float alpha)
    {
        alpha = Mathf.Clamp01(alpha);
        canvasGroup.alpha = alpha;
    }

    public void SetScale(float scale)
    {
        scale = Mathf.Clamp(scale, 0f, 7f);
        this.scale = scale;
        Overlay.transform.localScale = new Vector3(scale, scale, scale);
        overlayRect.anchoredPosition = offset * scale;
    }

    public void StartMovement(RawKey key)
    {
        Debug.Log($"MapOverlay :: StartMovement :: Key: {key}");
        if(key == RawKey.UpArrow)
        {
            movementVector.y++;
        }

        if(key == RawKey.DownArrow)
        {
            movementVector.y--;
        }

        if(key == RawKey.RightArrow)
        {
            movementVector.x++;
        }

        if(key == RawKey.LeftArrow)
        {
            movementVector.x--;
        }

        // The clamp stops repeated key-down events from growing the vector; holding Up and then
        // Down takes y from 1 to 0, so the two cancel.
        movementVector = new Vector2(Mathf.Clamp(movementVector.x, -1, 1), Mathf.Clamp(movementVector.y, -1, 1));
    }

    private void MoveOverlay()
    {
        // Normalizing keeps diagonals at the same speed: (1, 1) becomes about (0.707, 0.707), and
        // at speed 10 with the default inversion the offset moves about (-7.07, -7.07) per second.
        offset += movementVector.normalized * invertVectorControl * movementSpeed * Time.deltaTime;
        overlayRect.anchoredPosition = offset * scale;
    }

    public void StopMovement(RawKey key)
    {
        Debug.Log($"MapOverlay :: StopMovement :: Key: {key}");
        if (key == RawKey.UpArrow)
        {
            movementVector.y--;
        }

        if (key == RawKey.DownArrow)
        {
            movementVector.y++;
        }

        if (key == RawKey.RightArrow)
        {
            movementVector.x--;
        }

        if (key == RawKey.LeftArrow)
        {
            movementVector.x++;
        }

        // Reverses StartMovement for the released key; for example, releasing Up takes y from 1
        // back to 0.
        movementVector = new Vector2(Mathf.Clamp(movementVector.x, -1, 1), Mathf.Clamp(movementVector.y, -1, 1));
    }

    private void OnDisable()
    {
        movementVector = Vector2.zero;

    }
}
