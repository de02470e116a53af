using TMPro;
using UnityEngine;

/// <summary>
/// The popup shown while Hotkeys records the next key for an input: Open shows it with a title,
/// Close hides it.
/// </summary>
public class UpdateHotkeyMenu : MonoBehaviour
{
    public static UpdateHotkeyMenu Instance;

    [SerializeField] private GameObject popup;
    [SerializeField] private TextMeshProUGUI titleText;

    private void Awake()
    {
        Instance = this;
    }

    public void Open(string title)
    {
        titleText.text = title;
        popup.SetActive(true);
    }

    public void Close()
    {
        popup.SetActive(false);
    }
}
