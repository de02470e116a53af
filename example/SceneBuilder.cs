/*
 * Helpers that create RectTransform objects and common widgets, and fill fields by name through
 * reflection, private and inherited ones included. Each widget helper builds on UI, and Set
 * returns its target so calls can be chained.
 */
using System;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// What the scene file does for the scene class: makes UI objects and fills serialized fields,
/// private ones too.
/// </summary>
public static class SceneBuilder
{
    public static GameObject UI(string name, Transform parent, float width = 100, float height = 100, float x = 0, float y = 0)
    {
        var go = new GameObject(name, typeof(RectTransform));
        // worldPositionStays false keeps the local values unchanged on reparenting, and a null
        // parent leaves the object at the root.
        go.transform.SetParent(parent, false);
        var rect = (RectTransform)go.transform;
        // Size and position are measured from the RectTransform's anchors, which UI leaves
        // untouched.
        rect.sizeDelta = new Vector2(width, height);
        rect.anchoredPosition = new Vector2(x, y);
        return go;
    }

    public static T Add<T>(this GameObject go) where T : Component => go.AddComponent<T>();

    public static TextMeshProUGUI Label(string name, Transform parent, string text = "")
    {
        var label = UI(name, parent).Add<TextMeshProUGUI>();
        label.text = text;
        return label;
    }

    /// <summary>A button with its image and a label as its child.</summary>
    public static Button Button(string name, Transform parent, string text = "")
    {
        GameObject go = UI(name, parent, 100, 30);
        go.Add<Image>();
        Label("Label", go.transform, text);
        return go.Add<Button>();
    }

    public static Slider Slider(string name, Transform parent, float min, float max, bool wholeNumbers = false)
    {
        var slider = UI(name, parent, 160, 20).Add<Slider>();
        slider.minValue = min;
        slider.maxValue = max;
        slider.wholeNumbers = wholeNumbers;
        return slider;
    }

    public static TMP_InputField Input(string name, Transform parent) => UI(name, parent, 100, 30).Add<TMP_InputField>();

    public static Toggle Toggle(string name, Transform parent) => UI(name, parent, 30, 30).Add<Toggle>();

    public static GameObject Inactive(this GameObject go)
    {
        go.SetActive(false);
        return go;
    }

    public static T Set<T>(this T target, string field, object value)
    {
        // The lookup uses the runtime type, not T; a value that doesn't fit the field's type makes
        // SetValue throw.
        Field(target.GetType(), field).SetValue(target, value);
        return target;
    }

    public static TValue Get<TValue>(this object target, string field) => (TValue)Field(target.GetType(), field).GetValue(target);

    static FieldInfo Field(Type type, string name)
    {
        // Base types are searched one at a time because DeclaredOnly, and reflection in general,
        // won't return a base class's private fields through a derived type. The first match from
        // the most derived type wins.
        for (Type t = type; t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            if (f != null) return f;
        }
        // This is reached only when no type in the chain declares the name, and it reports the
        // type that was asked for.
        throw new MissingFieldException(type.Name, name);
    }
}
