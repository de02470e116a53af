/*
 * Drives a main menu in which each selection button sets the header text, shows its own panel
 * while hiding the rest, and colours its label red with the others white. Buttons and panels are
 * matched by position in two parallel lists, built in OnValidate for the editor and again in
 * Start, which ends by clicking the home button.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
public class RMMenu : MonoBehaviour
{ 
	[Header("Borders")]
	public RectTransform left, right, top, bottom, Content;
	const string headerPrefix = "Quarero UI";
	public TextMeshProUGUI headerText;

	[Header("Main Menu Buttons")]
	[Space] 
	public Button quitButton, homeButton, componentsButton, optionsButton, devlogButton, supportButton, creatorsButton;

	[Header("Selection Panels")]
	public GameObject currentActivePanel;

	[Space] 
	public GameObject homePanel, componentsPanel, optionsPanel, devlogPanel, supportPanel, creatorsPanel;

	private List<Button> selectionButtons = new List<Button>();
	private List<GameObject> panels = new List<GameObject>();

	// Called in editor when a value is changed
	void OnValidate()
    {
        // Must keep the same order as selectionButtons, since a button's index picks its panel.
        panels = new List<GameObject>()
        {
	        componentsPanel,
	        homePanel,
	        optionsPanel,
	        devlogPanel,
	        supportPanel,
	        creatorsPanel
        };
        
        selectionButtons = new List<Button>()
        {
	        componentsButton,
	        homeButton,
	        optionsButton,
	        devlogButton,
	        supportButton,
	        creatorsButton
        };
    }

    void Start()
    {
	    
	    if (quitButton != null)
	    {
		    quitButton.onClick.AddListener(() =>
		    {
			    Application.Quit();
		    });
	    }
	    
	    if (headerText == null)
	    {
		    Debug.LogError("HeaderText is null. Please assign a value.");
	    }
	    
	    panels = new List<GameObject>()
	    {
		    componentsPanel,
		    homePanel,
		    optionsPanel,
		    devlogPanel,
		    supportPanel,
		    creatorsPanel
	    };
        
	    selectionButtons = new List<Button>()
	    {
		    componentsButton,
		    homeButton,
		    optionsButton,
		    devlogButton,
		    supportButton,
		    creatorsButton
	    };
	    
	    // These header listeners are added before the panel listeners in the loop below, so they
	    // run first on each click.
	    homeButton.onClick.AddListener(() =>
	    {
		    SetHeaderText("Home");
	    });
        
	    componentsButton.onClick.AddListener(() =>
	    {
		    SetHeaderText("Components");
	    });

	    optionsButton.onClick.AddListener(() =>
	    {
		    SetHeaderText("Options");
	    });
	    
	    devlogButton.onClick.AddListener(() =>
	    {
		    SetHeaderText("Dev Logs");
	    });

	    supportButton.onClick.AddListener(() =>
	    {
		    SetHeaderText("Support Us");
	    });

	    creatorsButton.onClick.AddListener(() =>
	    {
		    SetHeaderText("Creators");
	    });
	    
	    for (int i = 0; i < selectionButtons.Count; i++)
	    {
		    // Copies the loop variable so each lambda keeps its own index.
		    int index = i;
		    selectionButtons[i].onClick.AddListener(() =>
		    {
			    EnablePanel(index);
			    SetTextColor(index);
		    });
	    }
	    
	    // Index 1 is the home button in this list, so the menu opens on Home with its panel and
	    // header set.
	    selectionButtons[1].onClick.Invoke();
    }

    /// <summary>
    /// A null or empty value leaves only the prefix. "Home" gives "Quarero UI - Home".
    /// </summary>
    public void SetHeaderText(string value)
    {
	    if (!string.IsNullOrEmpty(value))
	    {
		    headerText.text = headerPrefix + " - " + value;
	    }
	    else
	    {
		    headerText.text = headerPrefix;
	    }
    }

    private void EnablePanel(int i)
    {
	    GameObject panel = panels[i];
	    // Clicking the button of the already active panel skips the switch and the rebuild.
	    if (panel == currentActivePanel) return;
	    
	    foreach (var item in panels)
	    {
		    item.SetActive(item == panel);
	    }
	    
	    currentActivePanel = panel;
	    // Recalculates the layout at once so the newly shown panel is sized straight away.
	    LayoutRebuilder.ForceRebuildLayoutImmediate(transform as RectTransform);
    }

    private void SetTextColor(int index)
    {
	    Color32 newColor = new Color32(207, 0, 0, 255);
	    foreach (var button in selectionButtons)
	    {
		    // Each button needs a TextMeshProUGUI in its children for the colour change.
		    TextMeshProUGUI childText = button.GetComponentInChildren<TextMeshProUGUI>();
		    if (button == selectionButtons[index])
		    {
			    childText.color = newColor;
		    }
		    else
		    {
			    childText.color = Color.white;
		    }
	    }
    }
}
