// Stand-in for the TextMeshPro plug-in (TMPro): text, input field and dropdown components that keep their values and fire their events; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace TMPro
{
    public enum TextAlignmentOptions
    {
        TopLeft = 257, Top = 258, TopRight = 260, TopJustified = 264,
        Left = 513, Center = 514, Right = 516, Justified = 520,
        BottomLeft = 1025, Bottom = 1026, BottomRight = 1028,
        BaselineLeft = 2049, Baseline = 2050, MidlineLeft = 4097, Midline = 4098, CaplineLeft = 8193, Capline = 8194
    }

    [Flags]
    public enum FontStyles { Normal = 0, Bold = 1, Italic = 2, Underline = 4, LowerCase = 8, UpperCase = 16, SmallCaps = 32, Strikethrough = 64 }

    public enum TextOverflowModes { Overflow, Ellipsis, Masking, Truncate, ScrollRect, Page, Linked }

    public class TMP_FontAsset : ScriptableObject { }

    public abstract class TMP_Text : MaskableGraphic
    {
        [SerializeField] protected string m_text = "";
        [SerializeField] private float m_fontSize = 36;
        [SerializeField] private TextAlignmentOptions m_textAlignment = TextAlignmentOptions.TopLeft;

        public virtual string text { get => m_text; set => m_text = value ?? ""; }
        public TextAlignmentOptions alignment { get => m_textAlignment; set => m_textAlignment = value; }
        public float fontSize { get => m_fontSize; set => m_fontSize = value; }
        public FontStyles fontStyle { get; set; }
        public TMP_FontAsset font { get; set; }
        public bool enableWordWrapping { get; set; } = true;
        public bool enableAutoSizing { get; set; }
        public float fontSizeMin { get; set; } = 18;
        public float fontSizeMax { get; set; } = 72;
        public bool richText { get; set; } = true;
        public TextOverflowModes overflowMode { get; set; }
        public float characterSpacing { get; set; }
        public float lineSpacing { get; set; }
        public Vector4 margin { get; set; }
        public bool isRightToLeftText { get; set; }
        public Color32 faceColor { get => color; set => color = value; }
        public float preferredWidth => m_text.Split('\n').Max(l => l.Length) * m_fontSize * 0.6f;
        public float preferredHeight => m_fontSize * 1.2f * (1 + m_text.Count(ch => ch == '\n'));
        public Vector2 GetPreferredValues() => new Vector2(preferredWidth, preferredHeight);
        public Vector2 GetPreferredValues(string t) { var old = m_text; m_text = t ?? ""; var v = GetPreferredValues(); m_text = old; return v; }
        public void ForceMeshUpdate(bool ignoreActiveState = false, bool forceTextReparsing = false) { }

        public void SetText(string sourceText) { text = sourceText; }
        public void SetText(string sourceText, bool syncTextInputBox) { text = sourceText; }
        public void SetText(StringBuilder sourceText) { text = sourceText?.ToString(); }
        public void SetText(string sourceText, float arg0) { SetText(sourceText, new[] { arg0 }); }
        public void SetText(string sourceText, float arg0, float arg1) { SetText(sourceText, new[] { arg0, arg1 }); }
        public void SetText(string sourceText, float arg0, float arg1, float arg2) { SetText(sourceText, new[] { arg0, arg1, arg2 }); }

        /// <summary>TMP's number format: {0} or {0:2} (decimals) is replaced by the argument.</summary>
        private void SetText(string source, float[] args)
        {
            text = System.Text.RegularExpressions.Regex.Replace(source ?? "", @"\{(\d)(?::(\d))?\}", m =>
            {
                int i = m.Groups[1].Value[0] - '0';
                if (i >= args.Length) return m.Value;
                return m.Groups[2].Success ? args[i].ToString("F" + m.Groups[2].Value) : args[i].ToString();
            });
        }
    }

    public class TextMeshProUGUI : TMP_Text { }

    public class TextMeshPro : TMP_Text { }

    public class TMP_InputField : Selectable, ISubmitHandler
    {
        public enum ContentType { Standard, Autocorrected, IntegerNumber, DecimalNumber, Alphanumeric, Name, EmailAddress, Password, Pin, Custom }
        public enum InputType { Standard, AutoCorrect, Password }
        public enum LineType { SingleLine, MultiLineSubmit, MultiLineNewline }
        public enum CharacterValidation { None, Digit, Integer, Decimal, Alphanumeric, Name, Regex, EmailAddress, CustomValidator }
        [Serializable] public class SubmitEvent : UnityEvent<string> { }
        [Serializable] public class OnChangeEvent : UnityEvent<string> { }
        [Serializable] public class SelectionEvent : UnityEvent<string> { }
        [SerializeField] private string m_Text = "";
        [SerializeField] private int m_CharacterLimit;
        [SerializeField] private ContentType m_ContentType;
        [SerializeField] private TMP_Text m_TextComponent;
        [SerializeField] private Graphic m_Placeholder;

        public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();
        public SubmitEvent onEndEdit { get; set; } = new SubmitEvent();
        public SubmitEvent onSubmit { get; set; } = new SubmitEvent();
        public SelectionEvent onSelect { get; set; } = new SelectionEvent();
        public SelectionEvent onDeselect { get; set; } = new SelectionEvent();
        public ContentType contentType { get => m_ContentType; set => m_ContentType = value; }
        public InputType inputType { get; set; }
        public LineType lineType { get; set; }
        public CharacterValidation characterValidation { get; set; }
        public TouchScreenKeyboardType keyboardType { get; set; }
        public int characterLimit { get => m_CharacterLimit; set => m_CharacterLimit = value; }
        public bool readOnly { get; set; }
        public bool isFocused { get; private set; }
        public int caretPosition { get; set; }
        public bool shouldHideMobileInput { get; set; }
        public float pointSize { get; set; } = 14;
        public TMP_Text textComponent { get => m_TextComponent; set => m_TextComponent = value; }
        public Graphic placeholder { get => m_Placeholder; set => m_Placeholder = value; }
        public string text { get => m_Text; set => SetText(value, true); }
        public void SetTextWithoutNotify(string v) { SetText(v, false); }

        private void SetText(string v, bool notify)
        {
            v = v ?? "";
            if (m_CharacterLimit > 0 && v.Length > m_CharacterLimit) v = v.Substring(0, m_CharacterLimit);
            if (m_Text == v) return;
            m_Text = v;
            if (m_TextComponent != null) m_TextComponent.text = v;
            if (notify) onValueChanged.Invoke(v);
        }
        public void ActivateInputField() { if (!isFocused) { isFocused = true; onSelect.Invoke(m_Text); } }
        public void DeactivateInputField(bool clearSelection = false)
        {
            if (!isFocused) return;
            isFocused = false;
            onEndEdit.Invoke(m_Text);
            onDeselect.Invoke(m_Text);
        }
        public void ForceLabelUpdate() { }
        public virtual void OnSubmit(BaseEventData eventData) { onSubmit.Invoke(m_Text); onEndEdit.Invoke(m_Text); }
        public override void OnSelect(BaseEventData eventData) { ActivateInputField(); }
        public override void OnDeselect(BaseEventData eventData) { DeactivateInputField(); }
    }

    public class TMP_Dropdown : Selectable
    {
        public class OptionData
        {
            public string text { get; set; }
            public Sprite image { get; set; }
            public OptionData() { }
            public OptionData(string text) { this.text = text; }
            public OptionData(Sprite image) { this.image = image; }
            public OptionData(string text, Sprite image) { this.text = text; this.image = image; }
        }
        [Serializable] public class DropdownEvent : UnityEvent<int> { }
        [SerializeField] private int m_Value;
        [SerializeField] private TMP_Text m_CaptionText;
        /// <summary>TMP's default dropdown keeps its caption at the child "Label" (made blank in a placeholder prefab).</summary>
        private void Awake() { if (m_CaptionText == null) m_CaptionText = transform.Find("Label")?.GetComponent<TextMeshProUGUI>(); }
        public List<OptionData> options { get; set; } = new List<OptionData>();
        public DropdownEvent onValueChanged { get; set; } = new DropdownEvent();
        public TMP_Text captionText { get => m_CaptionText; set => m_CaptionText = value; }
        public TMP_Text itemText { get; set; }
        public Image captionImage { get; set; }
        public RectTransform template { get; set; }
        public bool IsExpanded { get; private set; }
        public int value { get => m_Value; set => Set(value, true); }
        public void SetValueWithoutNotify(int v) { Set(v, false); }
        private void Set(int v, bool notify)
        {
            v = Mathf.Clamp(v, 0, Math.Max(0, options.Count - 1));
            if (v == m_Value) return;
            m_Value = v;
            RefreshShownValue();
            if (notify) onValueChanged.Invoke(v);
        }
        public void RefreshShownValue()
        {
            if (m_CaptionText != null) m_CaptionText.text = options.Count > 0 && m_Value < options.Count ? options[m_Value].text : "";
        }
        public void AddOptions(List<string> o) { options.AddRange(o.Select(s => new OptionData(s))); RefreshShownValue(); }
        public void AddOptions(List<OptionData> o) { options.AddRange(o); RefreshShownValue(); }
        public void AddOptions(List<Sprite> o) { options.AddRange(o.Select(s => new OptionData(s))); RefreshShownValue(); }
        public void ClearOptions() { options.Clear(); m_Value = 0; RefreshShownValue(); }
        public void Show() { IsExpanded = true; }
        public void Hide() { IsExpanded = false; }
    }
}
