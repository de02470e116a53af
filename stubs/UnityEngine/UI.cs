// Stand-in for the Unity engine's UI (UnityEngine.UI, UnityEngine.EventSystems): controls raise
// their events as Unity's do; layout and drawing are the renderer's and do nothing here.
using System;
using UnityEngine.Events;

namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour { }

    public class BaseEventData { }

    public class PointerEventData : BaseEventData
    {
        public enum InputButton { Left = 0, Right = 1, Middle = 2 }
        public InputButton button;
        public Vector2 position;
        public Camera pressEventCamera;
    }

    public interface IEventSystemHandler { }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler : IEventSystemHandler { void OnPointerUp(PointerEventData eventData); }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IPointerEnterHandler : IEventSystemHandler { void OnPointerEnter(PointerEventData eventData); }
    public interface IPointerExitHandler : IEventSystemHandler { void OnPointerExit(PointerEventData eventData); }
    public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }
}

namespace UnityEngine.UI
{
    using UnityEngine.EventSystems;

    public class Graphic : UIBehaviour
    {
        public Color color = Color.white;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class Outline : UIBehaviour { }

    public class Selectable : UIBehaviour, IPointerClickHandler
    {
        public Image image => GetComponent<Image>();
        public virtual void OnPointerClick(PointerEventData eventData) { }
    }

    public class Button : Selectable
    {
        [Serializable] public class ButtonClickedEvent : UnityEvent { }
        public ButtonClickedEvent onClick = new ButtonClickedEvent();
        /// <summary>
        /// Unity's Button also returns without invoking when the control is not interactable; this
        /// stub has no interactable flag, so a left click on an active, enabled button always
        /// invokes onClick.
        /// </summary>
        public override void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button == PointerEventData.InputButton.Left && isActiveAndEnabled) onClick.Invoke();
        }
    }

    public class Toggle : Selectable
    {
        [Serializable] public class ToggleEvent : UnityEvent<bool> { }
        public ToggleEvent onValueChanged = new ToggleEvent();
        bool isOnValue;
        public bool isOn
        {
            get => isOnValue;
            set { if (isOnValue == value) return; isOnValue = value; onValueChanged.Invoke(value); }
        }
        /// <summary>
        /// As with Button, Unity also requires the toggle to be interactable before flipping it;
        /// this stub checks only for the left button and isActiveAndEnabled.
        /// </summary>
        public override void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button == PointerEventData.InputButton.Left && isActiveAndEnabled) isOn = !isOn;
        }
    }

    public class Slider : Selectable
    {
        [Serializable] public class SliderEvent : UnityEvent<float> { }
        public SliderEvent onValueChanged = new SliderEvent();
        float minValueField, maxValueField = 1f, valueField;
        bool wholeNumbersField;
        public float minValue { get => minValueField; set { minValueField = value; Set(valueField); } }
        public float maxValue { get => maxValueField; set { maxValueField = value; Set(valueField); } }
        public bool wholeNumbers { get => wholeNumbersField; set { wholeNumbersField = value; Set(valueField); } }
        public float value { get => valueField; set => Set(value); }
        float Clamp(float input)
        {
            float v = Mathf.Clamp(input, minValueField, maxValueField);
            return wholeNumbersField ? Mathf.RoundToInt(v) : v;
        }
        void Set(float input)
        {
            float v = Clamp(input);
            if (v == valueField) return;
            valueField = v;
            onValueChanged.Invoke(v);
        }
    }

    public class GridLayoutGroup : UIBehaviour
    {
        public enum Corner { UpperLeft = 0, UpperRight = 1, LowerLeft = 2, LowerRight = 3 }
        public enum Axis { Horizontal = 0, Vertical = 1 }
        public enum Constraint { Flexible = 0, FixedColumnCount = 1, FixedRowCount = 2 }
        public Vector2 cellSize = new Vector2(100, 100);
        public Vector2 spacing;
        public Corner startCorner;
        public Axis startAxis;
        public Constraint constraint;
        public int constraintCount = 2;
    }

    public class LayoutElement : UIBehaviour
    {
        public float minWidth = -1, minHeight = -1;
    }

    public class CanvasScaler : UIBehaviour { }

    public static class LayoutRebuilder
    {
        /// <summary>Layout is the renderer's: nothing to rebuild here.</summary>
        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot) { }
    }
}
