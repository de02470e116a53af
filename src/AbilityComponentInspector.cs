/*
 * Inspector panel for an AbilityComponent that adds a replicator add-on to the base inspector.
 * Start wires the add button to CreateReplicator. CreateReplicator builds a replicator inspector
 * inside the middle panel, gets an image replicator from MainUIController, stores it on the
 * ability and tracks the new inspector. ShowReplicatorButton shows the button again only while the
 * ability has no replicator. Cleanup tears down the tracked sub-inspectors before the base
 * destroys this panel.
 */
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using UnityRawInput;
using UnityEngine.EventSystems;

public class AbilityComponentInspector : BaseComponentInspector
{
    //ADDONS

    [Header("Ability Addons")]
    [Space]

    [Header("Replicator")]
    [SerializeField] private Button AddReplicatorButton;
    [SerializeField] private GameObject ReplicatorInspectorPrefab;

    [SerializeField] private Button AddCooldownTrackerButton;

    /// <summary>
    /// Sub-inspectors created by this panel; RemoveSubComponent takes entries out and Cleanup
    /// visits the rest.
    /// </summary>
    List<BaseComponentInspector> subComponentInspectors = new List<BaseComponentInspector>();

    protected override void Start()
    {
        base.Start();
        if (AddReplicatorButton != null)
        {
            AddReplicatorButton.onClick.RemoveAllListeners();
            // The lambda reads myComponent at click time, so it sees whatever SetComponent stored
            // after Start ran.
            AddReplicatorButton.onClick.AddListener(() => CreateReplicator(myComponent as AbilityComponent));
        }
    }

    public override void SetComponent(ref BaseComponent component)
    {
        // Non-ability components are refused before the base can store them, so the `as
        // AbilityComponent` casts in this class never meet another component type.
        if (!(component is AbilityComponent))
        {
            Debug.LogError("The Component Type mismatch");
            return;
        }
        base.SetComponent(ref component);
    }

    private void CreateReplicator(AbilityComponent ability)
    {
        AbilityComponent abilityRef = myComponent as AbilityComponent;
        // An ability holds at most one replicator; the button is hidden once one exists.
        if (abilityRef.replicator != null)
        {
            Debug.LogError("Somehow we ended up here...");
            return;
        }

        AddReplicatorButton.gameObject.SetActive(false);

        ReplicatorComponentInspector inspector = Instantiate(ReplicatorInspectorPrefab, middleGameObjectPanel.transform).GetComponent<ReplicatorComponentInspector>();
        // Index 1 places the new inspector second among the middle panel's children.
        inspector.transform.SetSiblingIndex(1);

        var replicator = MainUIController.Instance.CreateImageReplicator();

        abilityRef.replicator = replicator;
        // The field is passed by ref, so the inspector gets the ability's own replicator field
        // rather than a copy of its value.
        inspector.SetReplicator(myComponent, ref abilityRef.replicator);

        subComponentInspectors.Add(inspector);
        LayoutRebuilder.ForceRebuildLayoutImmediate(transform as RectTransform);
    }

    public void ShowReplicatorButton()
    {
        AbilityComponent abilityRef = myComponent as AbilityComponent;
        if (abilityRef.replicator != null)
        {
            return;
        }
        AddReplicatorButton.gameObject.SetActive(true);
    }

    public void RemoveSubComponent(BaseComponentInspector inspector)
    {
        if (inspector == null)
            return;

        if (subComponentInspectors.Contains(inspector))
        {
            subComponentInspectors.Remove(inspector);
        }
    }

    private void RemoveNull()
    {
    }

    public override void Cleanup()
    {
        // Walks backward, so the remaining indices stay valid if the list shrinks during the loop.
        for (int i = subComponentInspectors.Count - 1; i >= 0; i--)
        {
            subComponentInspectors[i].Cleanup();
        }
        // Destroy is deferred to the end of the frame, so the layout rebuild after it still runs
        // on this object.
        base.Cleanup();
        LayoutRebuilder.ForceRebuildLayoutImmediate(transform as RectTransform);
    }
}
