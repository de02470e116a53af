/*
 * Drives the ability and formatter builders through their buttons and checks the inspectors they
 * create, fold, rename and remove. The static Components helper unfolds a builder, clicks create,
 * runs one host frame and only then looks the inspector up under the builder; AddReplicator works
 * the same way from an ability inspector. Every ComponentTests case starts with the menu's
 * Components tab open, because the constructor opens it.
 */
using System.Collections.Generic;
using QuareroHost;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Creates inspectors as the user does.</summary>
static class Components
{
    public static T Create<T>(ComponentBuilder builder) where T : BaseComponentInspector
    {
        // The header click comes first: the test below shows that the create button starts hidden
        // and only the header click shows it.
        builder.Get<Button>("hideShowButton").onClick.Invoke();
        builder.Get<Button>("creationButton").onClick.Invoke();
        Host.Frame();
        // GetComponentInChildren also searches the builder itself and returns the first match it
        // finds.
        return builder.GetComponentInChildren<T>();
    }

    public static ReplicatorComponentInspector AddReplicator(AbilityComponentInspector ability)
    {
        ability.Get<Button>("AddReplicatorButton").onClick.Invoke();
        Host.Frame();
        return ability.GetComponentInChildren<ReplicatorComponentInspector>();
    }
}

public class ComponentTests : SceneTest
{
    public ComponentTests() => OpenComponentsTab(Scene);

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void BuilderShowsCreatesAndRemovesInspectors(bool ability)
    {
        // The same checks run for both builders, and the flag picks which one and which component
        // type and default name to expect.
        ComponentBuilder builder = ability ? Scene.AbilityBuilder : Scene.FormatterBuilder;
        Button header = builder.Get<Button>("hideShowButton"), create = builder.Get<Button>("creationButton");
        Assert.False(create.gameObject.activeSelf);

        // The base inspector type is asked for, so the lookup matches either kind of inspector.
        BaseComponentInspector inspector = Components.Create<BaseComponentInspector>(builder);
        Assert.True(create.gameObject.activeSelf);
        Assert.Same(builder.transform, inspector.transform.parent);
        Assert.Equal(ability ? typeof(AbilityComponent) : typeof(AbilityFormatterComponent), inspector.myComponent.GetType());
        Assert.Equal(ability ? "Ability" : "Formatter", inspector.myComponent.Name);
        Assert.Equal(inspector.myComponent.Name, inspector.Get<TMP_InputField>("nameInput").text);
        // The builder keeps its inspectors in a private list, which Get reads by name; exactly the
        // new inspector must be in it.
        Assert.Equal(new[] { inspector }, builder.Get<List<BaseComponentInspector>>("componentsInspectors"));

        // The first header click folds the builder, hiding the create button and the inspector
        // while the header stays visible. The second click shows the inspector again.
        header.onClick.Invoke();
        Assert.False(create.gameObject.activeSelf);
        Assert.False(inspector.gameObject.activeSelf);
        Assert.True(header.gameObject.activeSelf);
        header.onClick.Invoke();
        Assert.True(inspector.gameObject.activeSelf);

        BaseComponent component = inspector.myComponent;
        // The component is kept beforehand because it is the key to look for in the hotkey table
        // once the inspector is gone.
        inspector.Get<Button>("RemoveButton").onClick.Invoke();
        Host.Frame();
        // Removal completes only after the frame. Unity's overloaded == makes a destroyed object
        // equal null, so the check uses == and not Assert.Null.
        Assert.True(inspector == null);
        Assert.Empty(builder.Get<List<BaseComponentInspector>>("componentsInspectors"));
        Assert.False(Scene.Hotkeys.Get<Dictionary<object, List<ComplexInput>>>("hotkeys").ContainsKey(component));
        NoScriptThrew();
    }

    [Fact]
    public void InspectorCollapsesTogglesActiveAndRenames()
    {
        var inspector = Components.Create<AbilityComponentInspector>(Scene.AbilityBuilder);
        GameObject middle = inspector.Get<GameObject>("middleGameObjectPanel"), up = inspector.Get<GameObject>("ArrowUp"),
            down = inspector.Get<GameObject>("ArrowDown"), check = inspector.Get<GameObject>("CheckMark");

        // Folding hides the middle panel and leaves only the down arrow shown. Unfolding restores
        // the panel and the up arrow.
        inspector.Get<Button>("HideShowButton").onClick.Invoke();
        Assert.Equal((false, false, true), (middle.activeSelf, up.activeSelf, down.activeSelf));
        inspector.Get<Button>("HideShowButton").onClick.Invoke();
        Assert.Equal((true, true, false), (middle.activeSelf, up.activeSelf, down.activeSelf));

        // Components start active, so the first click turns isActive off and hides the check mark,
        // and the second click turns both back on.
        inspector.Get<Button>("isActiveButton").onClick.Invoke();
        Assert.Equal((false, false), (inspector.myComponent.isActive, check.activeSelf));
        inspector.Get<Button>("isActiveButton").onClick.Invoke();
        Assert.Equal((true, true), (inspector.myComponent.isActive, check.activeSelf));

        var name = inspector.Get<TMP_InputField>("nameInput");
        // Typing renames the component at once, with no frame in between.
        Type(name, "Fireball");
        Assert.Equal("Fireball", inspector.myComponent.Name);
        NoScriptThrew();
    }
}
