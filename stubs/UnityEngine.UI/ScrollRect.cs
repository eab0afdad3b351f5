// Stand-in for Unity's UnityEngine.UI.ScrollRect: keeps the vertical scroll position (0 bottom,
// 1 top; starts at the top) and fires onValueChanged when it changes. No layout is computed here,
// so the layout passes do nothing.
using System;
using UnityEngine.Events;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class ScrollRect : UIBehaviour
    {
        [Serializable]
        public class ScrollRectEvent : UnityEvent<Vector2> { }

        private float m_VerticalNormalizedPosition = 1f;

        // Read-only, so Instantiate does not copy it: each scroll view keeps its own listeners, as in Unity.
        private readonly ScrollRectEvent m_OnValueChanged = new ScrollRectEvent();

        public ScrollRectEvent onValueChanged { get { return m_OnValueChanged; } }

        public float verticalNormalizedPosition
        {
            get { return m_VerticalNormalizedPosition; }
            set
            {
                if (m_VerticalNormalizedPosition == value) return;
                m_VerticalNormalizedPosition = value;
                m_OnValueChanged.Invoke(new Vector2(0f, value));
            }
        }

        public virtual void CalculateLayoutInputHorizontal() { }

        public virtual void CalculateLayoutInputVertical() { }

        public virtual void SetLayoutHorizontal() { }

        public virtual void SetLayoutVertical() { }
    }
}
