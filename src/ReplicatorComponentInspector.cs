/*
 * Inspector panel for one ImageReplicator. Sliders set the replicated image's alpha, its size and
 * the square capture size, and the X and Y fields set the capture origin Src, kept inside the
 * screen. SetReplicator binds the replicator, loads defaults and subscribes to its coordinate
 * event. Picking a pixel is a round trip: the button sets isWaitingForClick, turns off other
 * colliders and calls BeginSetup, Update pulses the button, and the replicator's
 * OnNewPixelCoordsByMouseClick event runs UpdateInspectorWithNewCoords, which restores the
 * colliders, fills the fields and resets the button. Cleanup unlinks the replicator from its
 * ability and destroys it.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class ReplicatorComponentInspector : BaseComponentInspector
{
    [Header("Replicator Component")]
    [SerializeField] public ImageReplicator replicator;

    [Header("Sliders and Text")]
    public TextMeshProUGUI ImageSizeText;
    public Slider imageSlider;
    public TextMeshProUGUI AlphaText;
    public Slider alphaSlider;
    public TextMeshProUGUI CaptureSizeText;
    public Slider captureSlider;

    [Header("Pixel")]
    public TMP_InputField XPixel;

    [Header("Pixel")]
    public TMP_InputField YPixel;
    public Button SetPixelAtPointerButton;
    public Button ToggleReplicateButton;
    public TextMeshProUGUI SetPixelAtPointerText;

    [SerializeField] private float speed = 1f;

    /// <summary>
    /// True from the pick button's press until the coordinate event; it blocks a second press and
    /// drives the pulse in Update.
    /// </summary>
    private bool isWaitingForClick = false;

    protected override void Start()
    {
        base.Start();

        if (SetPixelAtPointerButton != null)
        {
            SetPixelAtPointerButton.onClick.RemoveAllListeners();
            SetPixelAtPointerButton.onClick.AddListener(() => SetPixelAtPointerButton_NextClick());
        }

        if (ToggleReplicateButton != null)
        {
            ToggleReplicateButton.onClick.RemoveAllListeners();
            ToggleReplicateButton.onClick.AddListener(() => ToggleReplicate());
        }

        if (replicator)
        {
            Debug.Log("Inspectors Replicator's Source: " + replicator.Src.ToString());
        }
        else
        {
            Debug.Log("Replicator is null");
            return;
        }

        // This and SetReplicator both subscribe, so the handler is taken off first in case
        // SetReplicator ran before Start.
        replicator.OnNewPixelCoordsByMouseClick -= UpdateInspectorWithNewCoords;
        replicator.OnNewPixelCoordsByMouseClick += UpdateInspectorWithNewCoords;

        // Set the pixel input to the stored location
        UpdateInspectorWithNewCoords();
    }


    public void SetReplicator(BaseComponent component, ref ImageReplicator replicator)
    {
        // Now we also keep a reference to the component
        myComponent = component;
        this.replicator = replicator;

        // Set the sliders to the default value
        SetSliderValue(alphaSlider, 1);
        SetSliderValue(imageSlider, 50);
        SetSliderValue(captureSlider, 75);
        // The default origin centers the capture: on 1920x1080 with capture 75, (int)(75 / 2) is
        // 37, so X = 923 and Y = 503.
        SetXPixelInput(Screen.width / 2 - (int)(captureSlider.value / 2));
        SetYPixelInput(Screen.height / 2 - (int)(captureSlider.value / 2));

        replicator.OnNewPixelCoordsByMouseClick += UpdateInspectorWithNewCoords;
        SetToggleReplicateText();
    }
    public void SetSliderValue(Slider slider, float value)
    {
        slider.value = value;
    }
    public void UpdateAlpha()
    {
        float alpha = alphaSlider.value;

        replicator.rmImage.Alpha = alpha;


        // Shown as a percentage rounded up: alpha 0.504 shows 51.
        AlphaText.text = "Alpha: " + Mathf.CeilToInt(alpha * 100);

    }
    public void UpdateCaptureSize()
    {

        float size = captureSlider.value;

        // The capture stays square, and both fields are checked again because a larger capture
        // lowers the largest origin that fits, to 1820 for X with size 100 on a 1920-wide screen.
        replicator.captureHeight = (int)size;
        replicator.captureWidth = (int)size;

        CaptureSizeText.text = "Capture Size: " + size.ToString();

        ValidateXPixelInput();
        ValidateYPixelInput();
    }

    public void UpdateImageSize()
    {

        float size = imageSlider.value;

        // SetSize clamps through ResizeRect, so the image can end smaller than the label shows.
        replicator.rmImage.SetSize((int)size);

        ImageSizeText.text = "Image Size: " + size.ToString();


    }

    /// <summary>
    /// Keeps the capture inside the screen: X is limited to 0..Screen.width minus capture size.
    /// Text that is not a whole number, such as a lone minus sign, is left until it is one.
    /// </summary>
    public void ValidateXPixelInput()
    {

        if (XPixel.text.Length <= 0)
        {
            return;
        }

        if (!int.TryParse(XPixel.text, out int value)) return;

        // On a 1920-wide screen with capture 75, 1900 becomes 1845 and -5 becomes 0; when the
        // capture is wider than the screen, the upper limit is negative and the later check sets
        // 0.
        if (value > Screen.width - (int)captureSlider.value)
        {
            value = Screen.width - (int)captureSlider.value;
            XPixel.text = value.ToString();
        }

        if (value < 0)
        {
            value = 0;
            XPixel.text = value.ToString();
        }

        // Src.x changes only when the text parses; rejected text leaves the last good value.
        replicator.Src.x = value;

    }

    public void ValidateEmptyPixelInput()
    {

        // Empty fields are filled with "0"; Src is not written here.
        if (YPixel.text.Length <= 0)
        {
            YPixel.text = 0.ToString();
        }

        if (XPixel.text.Length <= 0)
        {
            XPixel.text = 0.ToString();
        }

    }

    public void ValidateYPixelInput()
    {
        if (YPixel.text.Length <= 0)
        {
            return;
        }

        if (!int.TryParse(YPixel.text, out int value)) return;

        if (value > Screen.height - (int)captureSlider.value)
        {
            value = Screen.height - (int)captureSlider.value;
            YPixel.text = value.ToString();
        }

        if (value < 0)
        {
            value = 0;
            YPixel.text = value.ToString();
        }

        replicator.Src.y = value;

    }

    public void SetXPixelInput(int X)
    {
        XPixel.text = X.ToString();
    }

    public void SetYPixelInput(int Y)
    {
        YPixel.text = Y.ToString();
    }

    public void SetPixelAtPointerButton_NextClick()
    {

        if (isWaitingForClick)
        {
            return;
        }


        // With other colliders off, the next click cannot land on a HUD element;
        // UpdateInspectorWithNewCoords turns them back on.
        MainUIController.Instance.DeactiveAllChildrenColliders();

        // Set the button color and text
        SetPixelAtPointerButton.image.color = new Color32(215, 0, 0, 255);
        SetPixelAtPointerText.text = "Click to Set Pixel";

        replicator.BeginSetup();
        // The label is refreshed after BeginSetup so it shows the state that call leaves, such as
        // "Waiting for Coords" for Src.
        SetToggleReplicateText();

        isWaitingForClick = true;

    }
    /// <summary>
    /// Runs from the replicator's event and once from Start to copy the stored Src into the fields.
    /// </summary>
    private void UpdateInspectorWithNewCoords()
    {

        isWaitingForClick = false;

        MainUIController.Instance.ReactivateChildColliders();

        // Update our input
        SetXPixelInput((int)replicator.Src.x);
        SetYPixelInput((int)replicator.Src.y);

        // Set the button color and text back to normal

        SetPixelAtPointerButton.image.color = new Color32(87, 87, 87, 255);
        SetPixelAtPointerText.text = "Pointer Pixel Setup";
        SetToggleReplicateText();
    }
    void Update()
    {
        if (isWaitingForClick)
        {

            // Create a smoothly increasing and decreasing float using Mathf.PingPong
            float lerpedValue = Mathf.PingPong(Time.time * speed, 1f);

            // Lerp the red value between 110 and 215
            float lerpedRed = Mathf.Lerp(110, 215, lerpedValue);

            // Set the lerped RGBA value
            SetPixelAtPointerButton.image.color = new Color32((byte)lerpedRed, 0, 0, 255);
        }

    }

    public override void ToggleActivation()
    {
        if (replicator != null)
        {

            // Visibility flips from the image's current state, and the check mark follows it.
            bool toggle = !replicator.rmImage.gameObject.activeInHierarchy;

            replicator.rmImage.gameObject.SetActive(toggle);
            CheckMark.SetActive(toggle);
        }
    }

    public void ToggleReplicate()
    {

        if (replicator.currentState == ImageReplicator.State.Replicate)
        {
            replicator.currentState = ImageReplicator.State.None;
            // Stopping clears the sprite, so no replicated frame stays on the image.
            replicator.rmImage.image.sprite = null;

        }
        else
        {
            // Both None and Src move to Replicate.
            replicator.currentState = ImageReplicator.State.Replicate;

        }

        SetToggleReplicateText();

    }

    public void SetToggleReplicateText()
    {

        // A state other than these three leaves the label as it was.
        if (replicator.currentState == ImageReplicator.State.Replicate)
        {

            ToggleReplicateButton.GetComponentInChildren<TextMeshProUGUI>().text = "Stop Replicating";

        }
        else if (replicator.currentState == ImageReplicator.State.None)
        {

            ToggleReplicateButton.GetComponentInChildren<TextMeshProUGUI>().text = "Start Replicating";

        }
        else if (replicator.currentState == ImageReplicator.State.Src)
        {

            ToggleReplicateButton.GetComponentInChildren<TextMeshProUGUI>().text = "Waiting for Coords";

        }

    }

    /// <summary>
    /// Unlinks the replicator from its owning ability before destroying it; abilityInspector is
    /// dereferenced before its null check, so this expects an AbilityComponentInspector parent.
    /// </summary>
    public override void Cleanup()
    {
        Debug.Log("Cleanup");

        AbilityComponentInspector abilityInspector = GetComponentInParent<AbilityComponentInspector>();

        if (myComponent != null)
        {

            (myComponent as AbilityComponent).replicator = null;
            // The ability drops its reference, and its inspector shows the button for adding a
            // replicator again.
            abilityInspector.ShowReplicatorButton();

        }

        // The replicator is destroyed and this panel taken out of the ability's list before the
        // base cleanup runs.
        MainUIController.Instance.DestroyImageReplicator(replicator);
        abilityInspector.RemoveSubComponent(this);
        base.Cleanup();


        if (abilityInspector != null)
        {
            // Rebuilding now lets the ability panel's layout close the gap in the same frame.
            LayoutRebuilder.ForceRebuildLayoutImmediate(abilityInspector.transform as RectTransform);
        }

    }





}
