// Stand-in for UnityEngine.UI (Graphic, MaskableGraphic, Image, Text, Selectable, Button, Slider,
// Toggle, ScrollRect) and UnityEngine.CanvasGroup. Nothing is drawn or hit-tested: components hold
// their state, and value changes raise the same events as in Unity.
using UnityEngine.Events;

namespace UnityEngine
{
    /// <summary>Alpha and input flags for a UI subtree.</summary>
    public class CanvasGroup : Behaviour
    {
        public float alpha = 1f;
        public bool interactable = true;
        public bool blocksRaycasts = true;
    }
}

namespace UnityEngine.UI
{
    /// <summary>Base of all UI drawables: a tint colour (white by default).</summary>
    public abstract class Graphic : MonoBehaviour
    {
        public Color color = Color.white;
    }

    public abstract class MaskableGraphic : Graphic { }

    public class Image : MaskableGraphic
    {
        public Sprite sprite;
    }

    public class Text : MaskableGraphic
    {
        public string text = "";
        public int fontSize = 14;
    }

    /// <summary>Base of UI controls.</summary>
    public class Selectable : MonoBehaviour
    {
        public bool interactable = true;
    }

    /// <summary>A click is simulated with onClick.Invoke() (or Press()).</summary>
    public class Button : Selectable
    {
        [System.Serializable]
        public class ButtonClickedEvent : UnityEvent { }

        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        /// <summary>Host helper: a click as the pointer would give it (only when active and interactable).</summary>
        public void Press()
        {
            if (!isActiveAndEnabled || !interactable) return;
            onClick.Invoke();
        }
    }

    /// <summary>Setting value clamps it to [minValue, maxValue] and raises onValueChanged when it changes.</summary>
    public class Slider : Selectable
    {
        [System.Serializable]
        public class SliderEvent : UnityEvent<float> { }

        public SliderEvent onValueChanged = new SliderEvent();
        public float minValue = 0f;
        public float maxValue = 1f;
        float _value;

        public float value
        {
            get => _value;
            set
            {
                float v = Mathf.Clamp(value, minValue, maxValue);
                if (v == _value) return;
                _value = v;
                onValueChanged.Invoke(v);
            }
        }
    }

    /// <summary>Setting isOn raises onValueChanged when the value changes.</summary>
    public class Toggle : Selectable
    {
        [System.Serializable]
        public class ToggleEvent : UnityEvent<bool> { }

        public ToggleEvent onValueChanged = new ToggleEvent();
        bool _isOn;

        public bool isOn
        {
            get => _isOn;
            set
            {
                if (_isOn == value) return;
                _isOn = value;
                onValueChanged.Invoke(value);
            }
        }
    }

    /// <summary>
    /// Scroll view state: the normalized positions are held as set (0 = left/bottom, 1 = right/top).
    /// </summary>
    public class ScrollRect : MonoBehaviour
    {
        public RectTransform content;
        public bool horizontal = true;
        public bool vertical = true;
        public float elasticity = 0.1f;
        public float horizontalNormalizedPosition;
        public float verticalNormalizedPosition;
    }
}
