/*
 * Shows the title of each newly focused window in a TextMeshPro text, taking the text component
 * from this object if none is assigned. It subscribes to FocusedWindowDetector in Start and
 * unsubscribes in OnDestroy.
 */
using TMPro;
using UnityEngine;

public class MyTestScript : MonoBehaviour
{
    [SerializeField]
    private TextMeshProUGUI text;
    private void OnValidate()
    {
        // Filling the field in the editor saves it with the object, so Start usually finds it
        // already set.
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

        // Shows the title of each newly focused window until this is destroyed.
        FocusedWindowDetector.OnFocusChanged += UpdateText;
    }

    private void OnDestroy()
    {
        FocusedWindowDetector.OnFocusChanged -= UpdateText;
    }

    public void UpdateText(string message)
    {
        text.text = message;
    }
}
