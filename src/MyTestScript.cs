using TMPro;
using UnityEngine;

public class MyTestScript : MonoBehaviour
{
    [SerializeField]
    private TextMeshProUGUI text;
    private void OnValidate()
    {
        if (text == null)
        {
            text = GetComponent<TextMeshProUGUI>();
        }
    }

    void Start()
    {
        if (text == null)
        {
            text = GetComponent<TextMeshProUGUI>();
        }

        // Shows the title of each newly focused window; it is never unsubscribed.
        FocusedWindowDetector.OnFocusChanged += UpdateText;
    }

    public void UpdateText(string message)
    {
        text.text = message;
    }
}
