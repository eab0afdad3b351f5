// Stand-in only (not part of Unity's API): what the start uses to act on the UI and look at it.
// Press clicks an object as the pointer would: the click goes to the first object, from it up
// through its parents, with an active and enabled click handler (Button, Toggle, InputField,
// EventTrigger, a script's IPointerClickHandler); a CanvasGroup above that blocks raycasts stops it.
// Screen lists the visible texts. DragTargetAt finds what the pointer drags (EventSystem).
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public static class UiActions
    {
        public static bool Press(GameObject go)
        {
            if (go == null || !go.activeInHierarchy || !CanvasGroup.Allows(go.transform, false)) return false;
            EventSystem es = EventSystem.current;
            if (es != null)
            {
                // As a pointer press does: the pressed selectable (if it can act) becomes the selection.
                Selectable s = null;
                for (Transform t = go.transform; t != null && s == null; t = t.parent)
                    foreach (Selectable x in Has<Selectable>(t.gameObject)) { s = x; break; }
                es.SetSelectedGameObject(s != null && s.IsActive() && s.IsInteractable() ? s.gameObject : null);
            }
            PointerEventData data = new PointerEventData(es);
            data.pointerEnter = go;
            for (Transform t = go.transform; t != null; t = t.parent)
            {
                bool handled = false;
                foreach (IPointerClickHandler h in Has<IPointerClickHandler>(t.gameObject))
                {
                    if (!(h is Behaviour b) || b.isActiveAndEnabled)
                    {
                        h.OnPointerClick(data);
                        handled = true;
                    }
                }
                if (handled) return true;
            }
            return false;
        }

        public static IEnumerable<string> Screen()
        {
            List<KeyValuePair<string, string>> shown = new List<KeyValuePair<string, string>>();
            foreach (Text text in Object.FindObjectsOfType<Text>())
                if (text.isActiveAndEnabled && text.text.Length > 0 && Visible(text.transform))
                    shown.Add(new KeyValuePair<string, string>(Order(text.transform), Path(text.transform) + ": " + text.text));
            shown.Sort((a, b) => string.CompareOrdinal(a.Key, b.Key));
            foreach (KeyValuePair<string, string> line in shown) yield return line.Value;
        }

        // Hidden by an alpha of 0 (its own renderer or a group above) or a disabled canvas above.
        private static bool Visible(Transform t)
        {
            foreach (CanvasRenderer r in Has<CanvasRenderer>(t.gameObject))
                if (r.GetAlpha() <= 0f) return false;
            for (; t != null; t = t.parent)
            {
                foreach (CanvasGroup g in Has<CanvasGroup>(t.gameObject))
                    if (g.enabled && g.alpha <= 0f) return false;
                foreach (Canvas c in Has<Canvas>(t.gameObject))
                    if (!c.enabled) return false;
            }
            return true;
        }

        // The object that a press at this screen position drags: the front-most active one with an enabled
        // drag handler whose rect holds the position (nothing is laid out: the UI's world units are screen
        // pixels, as on an overlay canvas, and each rect is its size around its position, scaled).
        public static GameObject DragTargetAt(Vector3 position)
        {
            GameObject found = null;
            string front = null;
            foreach (Transform t in Object.FindObjectsOfType<Transform>())
            {
                RectTransform r = t as RectTransform;
                if (r == null || !t.gameObject.activeInHierarchy || Enabled<IDragHandler>(t.gameObject).Count == 0) continue;
                Vector3 centre = r.position, scale = r.lossyScale;
                if (Mathf.Abs(position.x - centre.x) > r.sizeDelta.x * Mathf.Abs(scale.x) / 2f
                    || Mathf.Abs(position.y - centre.y) > r.sizeDelta.y * Mathf.Abs(scale.y) / 2f) continue;
                string order = Order(t);
                if (front == null || string.CompareOrdinal(order, front) > 0)
                {
                    found = t.gameObject;
                    front = order;
                }
            }
            return found;
        }

        // The handlers of kind T on the object that are enabled (a disabled behaviour gets no events).
        internal static List<T> Enabled<T>(GameObject go)
        {
            return Has<T>(go).FindAll(h => !(h is Behaviour b) || b.isActiveAndEnabled);
        }

        // The components of kind T that the object has now (GetComponent would add one to a placeholder).
        internal static List<T> Has<T>(GameObject go)
        {
            List<T> found = new List<T>();
            foreach (Component c in go.m_Components)
                if (c is T t) found.Add(t);
            return found;
        }

        private static string Path(Transform t)
        {
            return t.parent == null ? t.name : Path(t.parent) + "/" + t.name;
        }

        // A key that sorts in hierarchy order: the sibling indexes from the root, fixed width.
        private static string Order(Transform t)
        {
            string key = t.GetSiblingIndex().ToString("D6");
            return t.parent == null ? key : Order(t.parent) + "." + key;
        }
    }
}
