// Stand-in for TextMesh Pro (TMPro): text, input fields and the dropdown raise their events as
// Unity's do; drawing is the renderer's.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace TMPro
{
    /// <summary>
    /// Text holders plus an input field and a dropdown whose setters invoke onValueChanged only
    /// when the stored value changes; the dropdown also clamps its value to its options.
    /// </summary>
    public class TMP_Text : Graphic
    {
        public virtual string text { get; set; } = "";
    }

    public class TextMeshProUGUI : TMP_Text { }

    public class TMP_InputField : Selectable
    {
        [Serializable] public class OnChangeEvent : UnityEvent<string> { }
        [Serializable] public class SubmitEvent : UnityEvent<string> { }
        public OnChangeEvent onValueChanged = new OnChangeEvent();
        public SubmitEvent onEndEdit = new SubmitEvent();
        string textValue = "";
        public string text
        {
            get => textValue;
            set { value = value ?? ""; if (textValue == value) return; textValue = value; onValueChanged.Invoke(value); }
        }
    }

    public class TMP_Dropdown : Selectable
    {
        public class OptionData
        {
            public string text;
            public OptionData(string text) { this.text = text; }
        }
        [Serializable] public class DropdownEvent : UnityEvent<int> { }
        public DropdownEvent onValueChanged = new DropdownEvent();
        public List<OptionData> options = new List<OptionData>();
        int valueField;
        public int value
        {
            get => valueField;
            set { value = Mathf.Clamp(value, 0, Math.Max(0, options.Count - 1)); if (valueField == value) return; valueField = value; onValueChanged.Invoke(value); }
        }
        public void SetValueWithoutNotify(int input) => valueField = Mathf.Clamp(input, 0, Math.Max(0, options.Count - 1));
        public void ClearOptions() { options.Clear(); valueField = 0; }
        public void AddOptions(List<string> names) { foreach (string n in names) options.Add(new OptionData(n)); }
    }
}
