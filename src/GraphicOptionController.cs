/*
 * Binds the options panel's toggles, input fields and sliders to application settings and to the
 * main menu button. SetEvents runs on every OnEnable. It replaces each control's listeners, loads
 * the current values, and then pushes the current size and frame rate back through the setters so
 * the text fields match. Text fields hold percents or whole numbers while sliders and stored
 * values use fractions, and the setters convert between them, clamp, and keep each field and
 * slider in step. The total alpha controls drive the CanvasGroup found on the parent RMMenu.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GraphicOptionController : MonoBehaviour
{
    private CanvasGroup mmCanvasGroup;
    [Header("General")]
    public Toggle VSync;
    public Toggle AutoQuit;
    public Toggle Disable;
    public TMP_InputField FPSInput;
    [Header("MainUI")]
    public Toggle LockButton;
    public Slider SizeSlider;
    public Slider AlphaSlider;
    public Slider TotalAlphaSlider;
    public TMP_InputField SizeInput;
    public TMP_InputField AlphaInput;
    public TMP_InputField TotalAlphaInput;

    private void Awake()
    {
        // SetTotalAlpha reads and writes this CanvasGroup, so the panel must sit under an RMMenu
        // that has one.
        mmCanvasGroup = GetComponentInParent<RMMenu>().GetComponent<CanvasGroup>();
    }

    private void OnEnable()
    {
        SetEvents();
    }

    public void SetEvents()
    {
        // Each control is optional, and a null reference skips its whole block.
        if (VSync != null)
        {
            // Old listeners are removed before adding so repeated OnEnable calls do not stack
            // duplicate handlers.
            VSync.onValueChanged.RemoveAllListeners();
            VSync.onValueChanged.AddListener(delegate { ToggleVSync(VSync.isOn); });
            // This is set after the listener is attached, so a change here also runs ToggleVSync.
            // Unity's Toggle fires onValueChanged only when the value actually differs.
            VSync.isOn = AppSettings.instance.VSyncEnabled;
        }
        if (FPSInput != null)
        {
            FPSInput.onEndEdit.RemoveAllListeners();
            FPSInput.onEndEdit.AddListener(delegate
            {
                // If parsing fails, the stored rate is written back, so text like "abc" is
                // replaced by the current target.
                int parseValue = AppSettings.instance.TargetedFrameRate;
                if (int.TryParse(FPSInput.text, out parseValue))
                    SetFrameRate(parseValue);
                else
                    SetFrameRate(AppSettings.instance.TargetedFrameRate);
            });
        }
        if (SizeInput != null)
        {
            SizeInput.onEndEdit.RemoveAllListeners();
            SizeInput.onEndEdit.AddListener(delegate
            {
                float parseValue = MainMenuButton.instance.SizeScalar;
                // A trailing percent sign is trimmed and the number is treated as a percent, so
                // "75%" becomes 75 and then 0.75 in SetMainMenuButtonSize. If parsing fails, the
                // current scalar is re-applied, and it is already a fraction.
                if (float.TryParse(SizeInput.text.TrimEnd('%'), out parseValue))
                    SetMainMenuButtonSize(parseValue, false);
                else
                    SetMainMenuButtonSize(MainMenuButton.instance.SizeScalar);
            });
        }
        if (SizeSlider != null)
        {
            SizeSlider.onValueChanged.RemoveAllListeners();
            SizeSlider.onValueChanged.AddListener(delegate
            {
                SetMainMenuButtonSize(SizeSlider.value);
            });
        }
        if (TotalAlphaInput != null)
        {
            TotalAlphaInput.onEndEdit.RemoveAllListeners();
            TotalAlphaInput.onEndEdit.AddListener(delegate
            {
                // The field holds a percent: "50" is passed on as a non-fraction and ends up as
                // alpha 0.5.
                float alphaValue = mmCanvasGroup.alpha;
                if (float.TryParse(TotalAlphaInput.text, out alphaValue))
                    SetTotalAlpha(alphaValue, false);
                else
                    SetTotalAlpha(mmCanvasGroup.alpha);
            });
        }
        if (TotalAlphaSlider != null)
        {
            TotalAlphaSlider.onValueChanged.RemoveAllListeners();
            TotalAlphaSlider.onValueChanged.AddListener(delegate
            {
                SetTotalAlpha(TotalAlphaSlider.value);
            });
        }
        if (LockButton != null)
        {
            LockButton.onValueChanged.RemoveAllListeners();
            LockButton.onValueChanged.AddListener(delegate { ToggleLockMainUIButton(LockButton.isOn); });
            LockButton.isOn = MainMenuButton.instance.lockMovement;
        }
        if (AutoQuit != null)
        {
            AutoQuit.onValueChanged.RemoveAllListeners();
            AutoQuit.onValueChanged.AddListener(delegate { ToggleAutoQuit(AutoQuit.isOn); });
            AutoQuit.isOn = AppSettings.AutoQuit;
        }
        // These run last so the size and FPS fields show the stored values even when no control
        // event fires.
        SetMainMenuButtonSize(MainMenuButton.instance.SizeScalar);
        SetFrameRate(AppSettings.instance.TargetedFrameRate);
    }

    private void ToggleVSync(bool isOn)
    {
        AppSettings.instance.VSyncEnabled = isOn;
        // After the VSync change, the FPS field is refreshed from the stored target rate.
        FPSInput.text = AppSettings.instance.TargetedFrameRate.ToString();
    }
    private void ToggleAutoQuit(bool isOn)
    {
        AppSettings.AutoQuit = isOn;
    }
    private void ToggleDisable()
    {
    }
    private void ToggleLockMainUIButton(bool isLocked)
    {
        MainMenuButton.instance.lockMovement = isLocked;
    }
    private void SetFrameRate(int value)
    {
        AppSettings.instance.TargetedFrameRate = value;         // set the new frame rate
        // The stored rate is echoed back into the field, so it shows whatever AppSettings kept.
        FPSInput.text = AppSettings.instance.TargetedFrameRate.ToString();
    }
    private void SetTotalAlpha(float value, bool isFraction = true)
    {
        // If we are NOT using a fractional representation of the function
        if (!isFraction)
            value = ConvertToFractionalScale(value);                // update the fractional scale
        // Values below 0.1 are raised: an entry of 5 becomes 0.05, then 0.1, and the field then
        // shows 10.
        value = Mathf.Clamp(value, 0.1f, 1f);                       // make sure it stays within the fractional range
        mmCanvasGroup.alpha = value;                                // update the view to match this
        // CeilToInt rounds the shown percent up, so alpha 0.333 gives 33.3 and is shown as 34.
        TotalAlphaInput.text = Mathf.CeilToInt(ConvertToPercentScale(mmCanvasGroup.alpha)).ToString();                     // update the text to display the percent
        // Setting the slider fires its onValueChanged, which calls SetTotalAlpha again with the
        // same alpha. On that second pass the values match and the chain stops.
        if (mmCanvasGroup.alpha != TotalAlphaSlider.value) 
            TotalAlphaSlider.value = mmCanvasGroup.alpha;             // check to make sure again that they are the same value, if not update the slider, this method is looped per update
    }
    private void SetMainMenuButtonSize(float value, bool isFraction = true)
    {
        if (!isFraction)
            value = ConvertToFractionalScale(value);
        MainMenuButton.instance.SetSizeScalar(value);
        // The text is built from SizeScalar as read back after SetSizeScalar. It gets a percent
        // sign, which SizeInput's parser trims again.
        SizeInput.text = (Mathf.CeilToInt(ConvertToPercentScale(MainMenuButton.instance.SizeScalar)).ToString()) + "%";   // set it once outside
        if (value != SizeSlider.value)                // check to make sure again that they are the same value, if not update the slider, this method is looped per update
            SizeSlider.value = value;    
    }
    private float ConvertToFractionalScale(float value)
    {
        // Converts a percent to a fraction, so 75 becomes 0.75.
        return (value / 100f);
    }
    private float ConvertToPercentScale(float value)
    {
        // Rounded to 3 places, so the float error in 0.3 * 100 does not round a shown 30 up to 31.
        return (float)System.Math.Round(value * 100f, 3);
    }
}
