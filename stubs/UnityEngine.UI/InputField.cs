// Stand-in for Unity's UnityEngine.UI.InputField (single line). Keeps the text, a caret and a
// selection. ActivateInputField focuses it (all text selected, as Unity does on focus); selecting it
// (Select, a click) focuses it too, and selecting something else ends the edit. While focused it
// takes the frame's typed text (Input.inputString: characters replace the selection or go in at
// the caret, '\b' deletes) unless readOnly, and Return or Enter ends the edit.
using System;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class InputField : Selectable, IPointerClickHandler, ISelectHandler, IDeselectHandler
    {
        private string m_Text = string.Empty;
        private bool m_Focused;
        private int m_Caret;
        private int m_Anchor;
        private int m_TypedFrame = -1;

        public string text
        {
            get
            {
                // Typing is taken when first looked at in a frame, so a script that reads the text
                // in its Update sees the same frame's typing whichever Update runs first.
                TakeTyping();
                return m_Text;
            }
            set
            {
                m_Text = value ?? string.Empty;
                m_Caret = Math.Min(m_Caret, m_Text.Length);
                m_Anchor = Math.Min(m_Anchor, m_Text.Length);
            }
        }

        public bool readOnly { get; set; }

        public bool isFocused { get { return m_Focused; } }

        public void ActivateInputField()
        {
            if (m_Focused || !IsActive() || !IsInteractable()) return;
            m_Focused = true;
            m_TypedFrame = Time.frameCount;
            m_Anchor = 0;
            m_Caret = m_Text.Length;
        }

        public void DeactivateInputField()
        {
            m_Focused = false;
            m_Anchor = m_Caret;
        }

        public void MoveTextEnd(bool shift)
        {
            m_Caret = m_Text.Length;
            if (!shift) m_Anchor = m_Caret;
        }

        public void MoveTextStart(bool shift)
        {
            m_Caret = 0;
            if (!shift) m_Anchor = m_Caret;
        }

        public void OnSelect(BaseEventData eventData) { ActivateInputField(); }

        public void OnDeselect(BaseEventData eventData) { DeactivateInputField(); }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (IsActive() && IsInteractable()) Select();
        }

        private void Update() { TakeTyping(); }

        private void TakeTyping()
        {
            if (!m_Focused || m_TypedFrame == Time.frameCount) return;
            m_TypedFrame = Time.frameCount;
            if (!readOnly)
            {
                foreach (char c in Input.inputString)
                {
                    if (c == '\n' || c == '\r') continue;
                    int from = Math.Min(m_Anchor, m_Caret);
                    int to = Math.Max(m_Anchor, m_Caret);
                    if (c == '\b' && from == to && from > 0) from--;
                    m_Text = m_Text.Remove(from, to - from);
                    if (c != '\b') m_Text = m_Text.Insert(from++, c.ToString());
                    m_Caret = m_Anchor = from;
                }
            }
            if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.KeypadEnter)) DeactivateInputField();
        }
    }
}
