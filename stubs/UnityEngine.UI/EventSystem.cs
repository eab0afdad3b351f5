// Stand-in for Unity's UnityEngine.EventSystems.EventSystem.
// Keeps the enabled event systems (current is the first) and the selected object; selecting
// sends OnDeselect to the old object's handlers and OnSelect to the new one's.
using System.Collections.Generic;

namespace UnityEngine.EventSystems
{
    public class EventSystem : UIBehaviour
    {
        private static readonly List<EventSystem> s_Enabled = new List<EventSystem>();

        private GameObject m_Selected;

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

        // Nothing is drawn, so no UI element is under the pointer: pointer input always goes to the world.
        public bool IsPointerOverGameObject() { return false; }
    }
}
