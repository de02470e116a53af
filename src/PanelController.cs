/*
 * Turns buttons into tabs over sub-panels, matched by index. Clicking button i shows subPanels[i]
 * and hides the others, sets the main menu header to the prefix plus that panel's name, and
 * colours underline i red and the rest black. Start wires the buttons and clicks the first one,
 * and OnEnable restores the header for the current panel. The three lists must line up by index.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PanelController : MonoBehaviour
{
    public List<GameObject> subPanels = new List<GameObject>();
    public List<Button> panelSelectors = new List<Button>();
    public List<Image> selectorUnderlines = new List<Image>();
    public RMMenu mainMenu;

    [SerializeField]
    private string mainMenuHeaderPrefix = "Options";

    private GameObject currentSubPanel;

    private void Start()
    {
        SetButtonEvents();
        //Default the first panel
        panelSelectors[0].onClick.Invoke();
    }

    private void OnEnable()
    {
        if (currentSubPanel != null)
        {
            SetMainMenuHeader(subPanels.IndexOf(currentSubPanel));
        }
    }

    private void SetButtonEvents()
    {
        int i = 0;
        foreach (Button button in panelSelectors)
        {
            // Copying the counter gives each listener its own index; capturing i itself would give
            // every button the final count.
            int index = i;
            // Removes only listeners added at runtime, so wiring again does not stack them;
            // listeners set in the inspector stay.
            button.onClick.RemoveAllListeners();
            button.onClick.AddListener(() =>
            {
                EnablePanel(index);
                SetMainMenuHeader(index);
                SetSelectorColor(index);
            });
            i++;
        }
    }

    private void EnablePanel(int i)
    {
        GameObject target = subPanels[i];

        // Clicking the current tab again skips the show/hide pass and the rebuild, but the header
        // and colour still update.
        if (target == currentSubPanel) return;

        foreach (GameObject panel in subPanels)
        {
            panel.SetActive(panel == target);
        }

        currentSubPanel = target;
        LayoutRebuilder.ForceRebuildLayoutImmediate(currentSubPanel.transform as RectTransform);
    }

    private void SetMainMenuHeader(int index)
    {
        // For example, the prefix "Options" and a panel named "Audio" give "Options - Audio".
        string text = subPanels[index].name;
        mainMenu.SetHeaderText(mainMenuHeaderPrefix + " - " + text);
    }

    private void SetSelectorColor(int index)
    {
        // The same red (207,0,0) as the main menu's selected tab.
        Color selectedColor = new Color32(207, 0, 0, 255);

        foreach (Image underline in selectorUnderlines)
        {
            // Matches by reference, so underlines are told apart by object, not by colour or name.
            if (underline == selectorUnderlines[index])
            {
                underline.color = selectedColor;
            }
            else
            {
                underline.color = Color.black;
            }
        }
    }
}
