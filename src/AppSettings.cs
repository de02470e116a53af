using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using TMPro;

/// <summary>
/// Will execute logic that alters how our app gets set up on opening.
/// Include things like Identifying Game Settings.
/// 
/// Also includes configurations for UI
/// </summary>
public class AppSettings : MonoBehaviour
{
    /// <summary>
    /// Set in Start, so it is null for any code that runs before that.
    /// </summary>
    public static AppSettings instance;

    [Space]
    public static bool AutoQuit = true; //For authentication

    [SerializeField] private bool vSyncEnabled;

    [Range(0, 1000)]
    [SerializeField] private int targetedFrameRate = 60;

    [SerializeField] private GraphicOptionController graphicsController;

    public bool VSyncEnabled
    {
        get { return vSyncEnabled; }
        set
        {
            vSyncEnabled = value;
            // Vsync on locks to one vblank per frame; off lets targetFrameRate apply.
            QualitySettings.vSyncCount = value ? 1 : 0;
            if (value)
            {
                RefreshRate refreshRate = Screen.currentResolution.refreshRateRatio;
                // Rounds up fractional refresh rates, e.g. 59.94 Hz gives 60.
                TargetedFrameRate = (int)Mathf.Ceil((float)refreshRate.value);
            }
        }
    }

    public int TargetedFrameRate
    {
        get { return targetedFrameRate; }
        set
        {
            // With vsync on, any requested value is replaced by the monitor refresh rate.
            if (VSyncEnabled)
            {
                //If VSync then next target will be the monitors refresh rate
                RefreshRate refreshRate = Screen.currentResolution.refreshRateRatio;
                value = (int)Mathf.Ceil((float)refreshRate.value);
            }
            else
            {
                //If No Vsync allow user set targeted frame rate but make sure its not less than 30
                if (value < 30)
                {
                    // With vsync off the floor is 30, e.g. a request of 20 becomes 30.
                    value = 30;
                }
            }

            targetedFrameRate = value;
            Application.targetFrameRate = value;
        }
    }

    private void Start()
    {
        instance = this;

        MainUIController.OnUIStateChange += AutoSaveAfterEditMode;
        graphicsController.SetEvents();
    }

    //We Leave Edit Mode for Active Mode, make sure that we save right then
    private void AutoSaveAfterEditMode(UIState newState)
    {
        //Waiting for state to be active
        if (newState == UIState.Active)
        {
            // Reads the old state, so the event has to fire before uiState changes; saves only on
            // the Edit to Active transition.
            if (MainUIController.uiState == UIState.Edit)
                ES3AutoSaveMgr.Current.Save();
        }
    }

    public void OnApplicationQuit()
    {
        ES3AutoSaveMgr.Current.Save();
    }

    private void OnDestroy()
    {
        MainUIController.OnUIStateChange -= AutoSaveAfterEditMode;
    }
}
