// Stand-in for Unity's UnityEngine.EventSystems.EventSystem.
// Keeps the enabled event systems (current is the first) and the selected object; selecting
// sends OnDeselect to the old object's handlers and OnSelect to the new one's. The current one
// drags with the mouse as Unity's input module does: the left button goes down over a draggable
// object (UiActions.DragTargetAt), then each move while it is held sends OnBeginDrag (the first
// time) and OnDrag with the move, and the release sends OnEndDrag.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
        private static readonly List<EventSystem> s_Enabled = new List<EventSystem>();

        private GameObject m_Selected;

        private GameObject m_Pressed;
        private bool m_Dragging;
        private Vector3 m_LastPosition;

        public static EventSystem current
        {
            get { return s_Enabled.Count > 0 ? s_Enabled[0] : null; }
        }

        private void OnEnable() { s_Enabled.Add(this); }

        private void OnDisable() { s_Enabled.Remove(this); }

        public void SetSelectedGameObject(GameObject selected)
        {
            if (selected == m_Selected) return;
            GameObject old = m_Selected;
            m_Selected = selected;
            BaseEventData data = new BaseEventData(this);
            if (old != null)
                foreach (IDeselectHandler h in UnityEngine.UI.UiActions.Has<IDeselectHandler>(old)) h.OnDeselect(data);
            if (selected != null)
                foreach (ISelectHandler h in UnityEngine.UI.UiActions.Has<ISelectHandler>(selected)) h.OnSelect(data);
        }

        private void Update()
        {
            if (current != this) return;
            Vector3 position = Input.mousePosition;
            if (Input.GetMouseButtonDown(0))
            {
                m_Pressed = UnityEngine.UI.UiActions.DragTargetAt(position);
                m_Dragging = false;
            }
            else if (Input.GetMouseButton(0) && m_Pressed != null && position != m_LastPosition)
            {
                PointerEventData data = new PointerEventData(this);
                data.pointerEnter = m_Pressed;
                data.delta = position - m_LastPosition;
                if (!m_Dragging)
                {
                    m_Dragging = true;
                    foreach (IBeginDragHandler h in UnityEngine.UI.UiActions.Enabled<IBeginDragHandler>(m_Pressed)) h.OnBeginDrag(data);
                }
                foreach (IDragHandler h in UnityEngine.UI.UiActions.Enabled<IDragHandler>(m_Pressed)) h.OnDrag(data);
            }
            if (Input.GetMouseButtonUp(0) && m_Pressed != null)
            {
                if (m_Dragging)
                    foreach (IEndDragHandler h in UnityEngine.UI.UiActions.Enabled<IEndDragHandler>(m_Pressed)) h.OnEndDrag(new PointerEventData(this));
                m_Pressed = null;
                m_Dragging = false;
            }
            m_LastPosition = position;
        }

        // Nothing is drawn, so no UI element is under the pointer: pointer input always goes to the world.
        public bool IsPointerOverGameObject() { return false; }
    }
}
