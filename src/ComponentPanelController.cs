using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// This class handles our component creation from the given components in any given scene
/// </summary>
public class ComponentPanelController : MonoBehaviour
{
    //ABILITY
    [Header("Ability")]
    public Button ability;
    public GameObject subPanel;
    public Button addAbilityButton;

    /// <summary>
    /// Set in the scene. An ability is added only while the new count stays below it.
    /// </summary>
    public int maxAbilities;


    //FORMATTER
    [Header("Ability Formattor")]
    public Button abilityFormatter;


    void Start()
    {
        if (addAbilityButton != null)
        {
            addAbilityButton.onClick.RemoveAllListeners();
            addAbilityButton.onClick.AddListener(() => CreateNewAbility());
        }
            
    }

    void Update()
    {
    }

    //This Function Will Create A New Copy Of Data That WE Will Want To
    //Hold. This Data Search Through To Check Name Availability.
    public void CreateNewAbility()
    {
        //Do we have enough room for the next
        if (ComponentData.Instance.abilities.Count + 1 >= maxAbilities)
        {
            return;
        }

        //Looks Through All Objects To See If This Word Is Avail.
        //Keep Checking Until Exist
        string dataName = "Something Went Wrong";
        bool foundCorrectName = false;
        int index = 0;

        // Picks the lowest free index starting at 0, e.g. with "Ability 0" and "Ability 1" taken
        // it yields "Ability 2".
        while (!foundCorrectName)
        {
            if (!IsNameValid(index))
            {
                index++;
                continue;
            }

            foundCorrectName = true;
            dataName = "Ability " + index.ToString();
        }

        var ability = new AbilityComponent(dataName);
        ComponentData.Instance.abilities.Add(ability);
    }

    private bool IsNameValid(int i)
    {
        string dataName = "Ability " + i.ToString();

        //Search Through Data
        foreach(var ele in ComponentData.Instance.abilities)
        {
            // Exact, case-sensitive name match.
            if(ele.Name == dataName)
            {
                return false;
            }
        }

        return true;
    }
}
