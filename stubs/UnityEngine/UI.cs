// Stand-in for the Unity engine: UnityEngine.UI components keep their values and fire their events; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public abstract class Graphic : UIBehaviour
    {
        [SerializeField] private Color m_Color = Color.white;
        [SerializeField] private Material m_Material;
        [SerializeField] private bool m_RaycastTarget = true;
        public virtual Color color { get => m_Color; set => m_Color = value; }
        /// <summary>The canvas material that a graphic without its own material draws with, shared by all.</summary>
        public static Material defaultGraphicMaterial { get; } = new Material();
        public virtual Material material { get => m_Material != null ? m_Material : defaultGraphicMaterial; set => m_Material = value; }
        public bool raycastTarget { get => m_RaycastTarget; set => m_RaycastTarget = value; }
        public RectTransform rectTransform => transform as RectTransform;
        public Canvas canvas => GetComponentInParent<Canvas>();
        public virtual void SetNativeSize() { }
    }

    public abstract class MaskableGraphic : Graphic { }

    public class Image : MaskableGraphic
    {
        public enum Type { Simple, Sliced, Tiled, Filled }
        [SerializeField] private Sprite m_Sprite;
        [SerializeField] private Type m_Type;
        public Sprite sprite { get => m_Sprite; set => m_Sprite = value; }
        public Type type { get => m_Type; set => m_Type = value; }
        public bool preserveAspect { get; set; }
        public override void SetNativeSize()
        {
            // Copies the sprite's pixel size as it is; Unity also divides that size by the
            // pixels-per-unit ratio and moves anchorMax onto anchorMin.
            if (m_Sprite != null && rectTransform != null) rectTransform.sizeDelta = m_Sprite.rect.size;
        }
    }

    public class RawImage : MaskableGraphic
    {
        [SerializeField] private Texture m_Texture;
        public Texture texture { get => m_Texture; set => m_Texture = value; }
        public override void SetNativeSize()
        {
            if (m_Texture != null && rectTransform != null) rectTransform.sizeDelta = new Vector2(m_Texture.width, m_Texture.height);
        }
    }

    public class Text : MaskableGraphic
    {
        [SerializeField] private string m_Text = "";
        public virtual string text { get => m_Text; set => m_Text = value ?? ""; }
    }

    public class Selectable : UIBehaviour, IPointerDownHandler, IPointerUpHandler, IPointerExitHandler
    {
        [SerializeField] private bool m_Interactable = true;
        public bool interactable { get => m_Interactable; set => m_Interactable = value; }
        /// <summary>
        /// Only this component's own flag counts here; in Unity, an enclosing CanvasGroup that is
        /// not interactable also makes the selectable non-interactable.
        /// </summary>
        public virtual bool IsInteractable() => m_Interactable;
        /// <summary>Makes this the EventSystem's selected object.</summary>
        public virtual void Select() { EventSystem.current.SetSelectedGameObject(gameObject); }
        public virtual void OnPointerDown(PointerEventData eventData) { }
        public virtual void OnPointerUp(PointerEventData eventData) { }
        public virtual void OnPointerExit(PointerEventData eventData) { }
    }

    public class Button : Selectable, IPointerClickHandler
    {
        [Serializable] public class ButtonClickedEvent : UnityEvent { }
        [SerializeField] private ButtonClickedEvent m_OnClick = new ButtonClickedEvent();
        public ButtonClickedEvent onClick { get => m_OnClick; set => m_OnClick = value; }

        /// <summary>A left click on an active, interactable button runs onClick.</summary>
        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button != PointerEventData.InputButton.Left || !IsActive() || !IsInteractable()) return;
            m_OnClick.Invoke();
        }
    }

    /// <summary>At most one of its toggles is on (switching all off is not allowed).</summary>
    public class ToggleGroup : UIBehaviour
    {
        private readonly List<Toggle> toggles = new List<Toggle>();
        internal void Register(Toggle t) { if (!toggles.Contains(t)) toggles.Add(t); }
        internal void Unregister(Toggle t) { toggles.Remove(t); }
        internal bool OthersOn(Toggle toggle) => toggles.Any(t => t != toggle && t != null && t.isOn);
        internal void NotifyToggleOn(Toggle toggle, bool sendCallback)
        {
            foreach (var t in toggles.ToArray())
                if (t != toggle && t != null && t.isOn) t.Set(false, sendCallback);
        }
    }

    public class Toggle : Selectable, IPointerClickHandler
    {
        [Serializable] public class ToggleEvent : UnityEvent<bool> { }
        [SerializeField] private bool m_IsOn;
        [SerializeField] private ToggleGroup m_Group;
        public ToggleEvent onValueChanged = new ToggleEvent();

        public ToggleGroup group
        {
            get => m_Group;
            set
            {
                if (m_Group != null) m_Group.Unregister(this);
                m_Group = value;
                if (m_Group != null && IsActive()) { m_Group.Register(this); if (m_IsOn) m_Group.NotifyToggleOn(this, true); }
            }
        }
        public bool isOn { get => m_IsOn; set => Set(value, true); }

        internal void Set(bool value, bool notify)
        {
            if (m_IsOn == value) return;
            // in a group one toggle stays on
            if (!value && m_Group != null && m_Group.isActiveAndEnabled && IsActive() && !m_Group.OthersOn(this)) return;
            m_IsOn = value;
            if (value && m_Group != null && IsActive()) m_Group.NotifyToggleOn(this, notify);
            if (notify) onValueChanged.Invoke(m_IsOn);
        }

        private void OnEnable() { if (m_Group != null) { m_Group.Register(this); if (m_IsOn) m_Group.NotifyToggleOn(this, false); } }
        private void OnDisable() { if (m_Group != null) m_Group.Unregister(this); }

        public virtual void OnPointerClick(PointerEventData eventData)
        {
            if (eventData.button == PointerEventData.InputButton.Left && IsActive() && IsInteractable()) isOn = !isOn;
        }
    }

    public class Slider : Selectable
    {
        [Serializable] public class SliderEvent : UnityEvent<float> { }
        [SerializeField] private float m_MinValue, m_MaxValue = 1f, m_Value;
        public SliderEvent onValueChanged = new SliderEvent();
        /// <summary>Kept within minValue..maxValue (0..1, Unity's default range).</summary>
        public float value
        {
            get => m_Value;
            set
            {
                // This stub has no wholeNumbers rounding and no public minValue or maxValue
                // setters, so the range stays at the serialized values.
                float n = Mathf.Clamp(value, m_MinValue, m_MaxValue);
                if (m_Value == n) return;
                m_Value = n;
                onValueChanged.Invoke(n);
            }
        }
    }

    public class InputField : Selectable
    {
        [Serializable] public class SubmitEvent : UnityEvent<string> { }
        [Serializable] public class OnChangeEvent : UnityEvent<string> { }
        [SerializeField] private string m_Text = "";
        public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();
        public SubmitEvent onEndEdit { get; set; } = new SubmitEvent();
        public bool isFocused { get; private set; }
        public void ActivateInputField() { isFocused = true; }
        /// <summary>Leaving a focused field ends the edit (onEndEdit).</summary>
        public void DeactivateInputField() { if (!isFocused) return; isFocused = false; onEndEdit.Invoke(m_Text); }
        public string text
        {
            get => m_Text;
            set
            {
                value = value ?? "";
                if (m_Text == value) return;
                m_Text = value;
                onValueChanged.Invoke(value);
            }
        }
    }

    /// <summary>The legacy dropdown, as the host example selects options in it.</summary>
    public class Dropdown : Selectable
    {
        [Serializable] public class DropdownEvent : UnityEvent<int> { }
        [SerializeField] private int m_Value;
        public DropdownEvent onValueChanged { get; set; } = new DropdownEvent();
        /// <summary>
        /// Any int is kept and reported, since this stub has no options list; Unity clamps the
        /// value to the valid option indices and ignores the set when there are no options.
        /// </summary>
        public int value { get => m_Value; set { if (value == m_Value) return; m_Value = value; onValueChanged.Invoke(value); } }
    }

    public class CanvasScaler : UIBehaviour
    {
        public Vector2 referenceResolution { get; set; } = new Vector2(800, 600);
    }
}
