/*
 * A draggable on-screen icon that shows or hides the main menu object. A left press without left
 * Control starts a drag that Update follows until release. A click toggles the menu only when the
 * position saved at the latest drag start still equals the current one, or when movement is
 * locked. Start registers three hotkeys with Hotkeys: a toggle bound to O, plus open and close
 * inputs with no key. The icon is a square whose side is size times a scalar.
 */
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityRawInput;

public class MainMenuButton : MonoBehaviour, IPointerDownHandler, IPointerUpHandler
{
    /// <summary>
    /// Points at the component whose Start ran most recently.
    /// </summary>
    public static MainMenuButton instance;

    [Header("Main Menu")]
    public GameObject MainMenu;
    [Header("Button")]
    [SerializeField]
    private Button iconButton;

    [SerializeField]
    private float size = 50;
    [Range(0.5f, 3)]
    public float SizeScalar = 1;
    /// <summary>
    /// The pointer's world-space offset from the icon at drag start, so the icon keeps its grip
    /// point instead of jumping under the cursor; assigning it to a Vector2 drops z.
    /// </summary>
    private Vector2 movementOffSet = Vector2.zero;


    RectTransform rect;
    /// <summary>
    /// prevPos is copied from currentPos at each drag start, and MoveRect updates currentPos.
    /// Unequal values mean the last press moved the icon, so the click listener skips the toggle.
    /// </summary>
    Vector3 currentPos;
    Vector3 prevPos;


    bool canMove = false;
    public bool lockMovement = false;

    [Header("Keybinds")]
    public ComplexInput OpenMenuInput = null;
    public ComplexInput CloseMenuInput = null;
    [SerializeField]
    public ComplexInput ToggleMenuInput = null;


    /// <summary>
    /// Runs in the editor whenever inspector values change, so the icon resizes at once; for
    /// example, size 50 and SizeScalar 1.5 give 75 by 75.
    /// </summary>
    private void OnValidate()
    {
        rect = GetComponent<RectTransform>();
        rect.sizeDelta = new Vector2(size * SizeScalar, size * SizeScalar);
    }

    void Start()
    {
        instance = this;

        if (iconButton == null)
        {
            iconButton = GetComponent<Button>();
        }

        rect = GetComponent<RectTransform>();
        iconButton.onClick.AddListener(() =>
        {
            if (currentPos == prevPos || lockMovement)
            {
                ToggleMainMenu();
            }

        });

        // These assignments replace any inputs set in the inspector, so the serialized keybind
        // fields only matter until Start runs.
        ToggleMenuInput = new ComplexInput(RawKey.O, false, true, true);
        OpenMenuInput = new ComplexInput(null, false, false, false);
        CloseMenuInput = new ComplexInput(null, false, false, false);

        ToggleMenuInput.InputTriggered += ToggleMainMenu;
        // Open and close force the state rather than flipping it.
        OpenMenuInput.InputTriggered += () => MainMenu.SetActive(true);
        CloseMenuInput.InputTriggered += () => MainMenu.SetActive(false);


        Hotkeys.Instance.AddNewHotKey(this, ToggleMenuInput);
        Hotkeys.Instance.AddNewHotKey(this, OpenMenuInput);
        Hotkeys.Instance.AddNewHotKey(this, CloseMenuInput);

        // Both positions start equal, so a click before any drag toggles the menu.
        currentPos = rect.position;
        prevPos = currentPos;
    }

    public void ToggleMainMenu()
    {
        MainMenu.SetActive(!MainMenu.activeSelf);
    }

    public void Update()
    {
        if (canMove && !lockMovement)
        {
            MoveRect();
        }
    }

    public virtual void OnPointerDown(PointerEventData eventData)
    {
        // With left Control held, no drag starts and prevPos keeps its earlier value.
        if ((eventData.button == PointerEventData.InputButton.Left) && !RawInput.IsKeyDown(RawKey.LeftControl))
        {
            Debug.Log("Drag Started");

            Vector3 mousePos = Input.mousePosition;
            Vector3 worldPosition = Camera.main.ScreenToWorldPoint(mousePos);
            movementOffSet = worldPosition - rect.position;
            canMove = true;

            prevPos = currentPos;
        }
    }

    public virtual void OnPointerUp(PointerEventData eventData)
    {
        Debug.Log("Drag Ended");
        canMove = false;
    }

    public virtual void MoveRect()
    {
        Vector3 mousePos = Input.mousePosition;
        Vector3 worldPosition = Camera.main.ScreenToWorldPoint(mousePos);
        // Depth is flattened before the grip offset is subtracted, and again on the target, so the
        // icon stays on the z = 0 plane.
        worldPosition = new Vector3(worldPosition.x, worldPosition.y, 0);

        Vector3 targetPos = (worldPosition - new Vector3(movementOffSet.x, movementOffSet.y, 0));
        targetPos.z = 0;
        rect.position = targetPos;

        currentPos = rect.position;
    }

    /// <summary>
    /// Resizes without storing the scalar, so SizeScalar and any later OnValidate bring back the
    /// old size; for example, 0.1 clamps to 0.25, which gives 12.5 by 12.5 at size 50.
    /// </summary>
    public void UpdateSize(float scalar)
    {
        // This clamp range, 0.25 to 3, differs from SetSizeScalar's 0.5 to 3.
        scalar = Mathf.Clamp(scalar, 0.25f, 3f);
        rect = GetComponent<RectTransform>();
        rect.sizeDelta = new Vector2(size * scalar, size * scalar);
    }

    public void SetSizeScalar(float scalar)
    {
        scalar = Mathf.Clamp(scalar, .5f, 3f);
        SizeScalar = scalar;
        // Unlike UpdateSize, this stores the clamped value; for example, 4 becomes 3, which gives
        // 150 by 150 at size 50.
        rect.sizeDelta = new Vector2(size * SizeScalar, size * SizeScalar);
    }
}
