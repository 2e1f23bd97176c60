// Stand-in for the TextMeshPro plug-in (TMPro): text, input field and dropdown components that keep their values and fire their events; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace TMPro
{
    /// <summary>
    /// Only three of TMP's alignments exist here, with the same numbers TMP gives them.
    /// </summary>
    public enum TextAlignmentOptions { TopLeft = 257, Left = 513, Center = 514 }

    public abstract class TMP_Text : MaskableGraphic
    {
        [SerializeField] private string m_text = "";
        [SerializeField] private TextAlignmentOptions m_textAlignment = TextAlignmentOptions.TopLeft;
        public string text { get => m_text; set => m_text = value ?? ""; }
        public TextAlignmentOptions alignment { get => m_textAlignment; set => m_textAlignment = value; }
        public void SetText(string sourceText) { text = sourceText; }
        public void SetText(string sourceText, bool syncTextInputBox) { text = sourceText; }
    }

    public class TextMeshProUGUI : TMP_Text { }

    public class TMP_InputField : Selectable
    {
        [Serializable] public class SubmitEvent : UnityEvent<string> { }
        [Serializable] public class OnChangeEvent : UnityEvent<string> { }
        [SerializeField] private string m_Text = "";
        public OnChangeEvent onValueChanged { get; set; } = new OnChangeEvent();
        public SubmitEvent onEndEdit { get; set; } = new SubmitEvent();
        public bool isFocused { get; private set; }
        /// <summary>
        /// Focus comes at once here, with no check that the field is active or interactable; TMP
        /// skips such a field and focuses it only on a later update.
        /// </summary>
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

    public class TMP_Dropdown : Selectable
    {
        public class OptionData
        {
            public string text { get; set; }
            public OptionData(string text) { this.text = text; }
        }
        [Serializable] public class DropdownEvent : UnityEvent<int> { }
        [SerializeField] private int m_Value;
        [SerializeField] private TMP_Text m_CaptionText;
        /// <summary>TMP's default dropdown keeps its caption at the child "Label" (made blank in a placeholder prefab).</summary>
        private void Awake() { if (m_CaptionText == null) m_CaptionText = transform.Find("Label")?.GetComponent<TextMeshProUGUI>(); }
        private List<OptionData> m_Options = new List<OptionData>();
        /// <summary>Setting the options shows the chosen one's text, as TMP does.</summary>
        public List<OptionData> options { get => m_Options; set { m_Options = value; RefreshShownValue(); } }
        public DropdownEvent onValueChanged { get; set; } = new DropdownEvent();
        public TMP_Text captionText { get => m_CaptionText; set => m_CaptionText = value; }
        /// <summary>The chosen option, kept within the options; setting a new one fires onValueChanged.</summary>
        public int value
        {
            get => m_Value;
            set
            {
                value = Mathf.Clamp(value, 0, Math.Max(0, options.Count - 1));
                if (value == m_Value) return;
                m_Value = value;
                RefreshShownValue();
                onValueChanged.Invoke(value);
            }
        }
        public void RefreshShownValue()
        {
            if (m_CaptionText != null) m_CaptionText.text = m_Value < options.Count ? options[m_Value].text : "";
        }
        public void AddOptions(List<string> o) { options.AddRange(o.Select(s => new OptionData(s))); RefreshShownValue(); }
        public void ClearOptions() { options.Clear(); m_Value = 0; RefreshShownValue(); }
        /// <summary>
        /// Empty here; TMP closes the open option list, which this stub never builds.
        /// </summary>
        public void Hide() { }
    }
}
