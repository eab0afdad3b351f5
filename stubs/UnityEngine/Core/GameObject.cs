// Stand-in for Unity's UnityEngine.GameObject: a named object holding a Transform (or RectTransform)
// and components. Keeps active state (self and in hierarchy, with Awake/OnEnable/OnDisable through the
// EngineLoop), tag, layer, component lookup (self, children), AddComponent (with [RequireComponent]),
// Find by name or path and SendMessage. Objects that stand for missing scene content (isPlaceholder)
// answer GetComponent for a component they lack by adding a blank one (see Placeholders).
using System;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_Components = new List<Component>();
        internal bool m_ActiveSelf = true;
        internal string m_Tag = "Untagged";
        internal bool isPlaceholder;
        internal int placeholderDepth;
        internal bool isAsset;
        internal SceneData m_Scene;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, null, false, false, 0) { }
        public GameObject(string name, params Type[] components)
            : this(name, null, Array.Exists(components, t => typeof(RectTransform).IsAssignableFrom(t)), false, 0)
        {
            foreach (var t in components) if (GetComponent(t) == null) AddComponent(t);
        }

        internal GameObject(string name, Transform parent, bool rect, bool placeholder, int depth, bool asset = false)
        {
            this.name = name;
            isPlaceholder = placeholder;
            placeholderDepth = depth;
            var t = rect ? new RectTransform() : new Transform();
            t.m_GameObject = this;
            m_Components.Add(t);
            isAsset = asset;
            if (parent != null)
            {
                isAsset = parent.gameObject.isAsset;
                t.m_Parent = parent;
                parent.m_Children.Add(t);
            }
            else m_Scene = SceneManager.s_Active;
            if (!isAsset) EngineLoop.s_Objects.Add(this);
        }

        public Transform transform { get { return (Transform)m_Components[0]; } }
        public GameObject gameObject { get { return this; } }
        /// <summary>
        /// Any int is kept as the layer in this stub, unlike Unity, which logs an error for a layer
        /// outside 0 to 31.
        /// </summary>
        public int layer { get; set; }
        /// <summary>
        /// Any tag is accepted in this stub, unlike Unity, which throws for a tag not defined in
        /// the project.
        /// </summary>
        public string tag { get { return m_Tag; } set { m_Tag = value; } }
        public bool activeSelf { get { return m_ActiveSelf; } }
        public bool activeInHierarchy
        {
            get
            {
                if (m_Destroyed || isAsset || !m_ActiveSelf) return false;
                var p = transform.m_Parent;
                return p == null || p.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            if (value == m_ActiveSelf) return;
            bool was = activeInHierarchy;
            m_ActiveSelf = value;
            if (was != activeInHierarchy) EngineLoop.ActiveChanged(this, !was);
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type)
        {
            foreach (var c in m_Components) if (type.IsInstanceOfType(c)) return c;
            return isPlaceholder && Placeholders.CanAdd(type) ? AddComponent(type) : null;
        }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }
        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            var found = new List<Component>();
            // the object itself is searched even when inactive, as in Unity; its children only when active
            Collect(type, includeInactive, found, true, true);
            if (found.Count > 0) return found[0];
            return isPlaceholder && Placeholders.CanAdd(type) ? AddComponent(type) : null;
        }

        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            var found = new List<Component>();
            Collect(typeof(T), includeInactive, found, false);
            var arr = new T[found.Count];
            for (int i = 0; i < arr.Length; i++) arr[i] = (T)(object)found[i];
            return arr;
        }

        void Collect(Type type, bool includeInactive, List<Component> found, bool firstOnly, bool self = false)
        {
            if (!includeInactive && !activeInHierarchy && !self) return;
            foreach (var c in m_Components)
                if (type.IsInstanceOfType(c)) { found.Add(c); if (firstOnly) return; }
            foreach (var child in transform.m_Children)
            {
                child.gameObject.Collect(type, includeInactive, found, firstOnly);
                if (firstOnly && found.Count > 0) return;
            }
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type componentType)
        {
            if (typeof(RectTransform).IsAssignableFrom(componentType))
            {
                if (!(transform is RectTransform)) transform.ReplaceWithRect();
                return transform;
            }
            foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (var t in new[] { req.m_Type0, req.m_Type1 })
                    if (t != null && !HasComponent(t)) AddComponent(t);
            var c = AddComponentRaw(componentType);
            // Queued for Awake before its placeholders' components, and woken once they are filled in.
            EngineLoop.BeginDefer();
            try
            {
                EngineLoop.Added(c);
                if (isPlaceholder) Placeholders.Fill(c, placeholderDepth);
            }
            finally { EngineLoop.EndDefer(); }
            return c;
        }

        bool HasComponent(Type t)
        {
            foreach (var c in m_Components) if (t.IsInstanceOfType(c)) return true;
            return false;
        }

        // Creates the component without Awake; Instantiate copies its fields first, then runs the lifecycle.
        internal Component AddComponentRaw(Type componentType)
        {
            var c = (Component)Activator.CreateInstance(componentType, true);
            c.m_GameObject = this;
            m_Components.Add(c);
            if (!isAsset) EngineLoop.Register(c);
            return c;
        }

        public static GameObject Find(string name)
        {
            var parts = name.Split('/');
            bool rooted = name.StartsWith("/");
            int first = rooted ? 1 : 0;
            foreach (var go in EngineLoop.s_Objects)
            {
                if (go.m_Destroyed || go.name != parts[parts.Length - 1] || !go.activeInHierarchy) continue;
                var t = go.transform;
                int i = parts.Length - 2;
                for (; i >= first; i--)
                {
                    t = t.m_Parent;
                    if (t == null || t.name != parts[i]) break;
                }
                if (i < first && (!rooted || t.m_Parent == null)) return go;
            }
            // Unity returns null when no active object matches; this stub hands back a placeholder
            // instead.
            return Placeholders.ForPath(parts, first);
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            // An undefined tag gives an empty array in this stub, while Unity throws.
            return EngineLoop.s_Objects.FindAll(go => !go.m_Destroyed && go.m_Tag == tag && go.activeInHierarchy).ToArray();
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            if (activeInHierarchy)
                foreach (var c in m_Components.ToArray())
                {
                    var mb = c as MonoBehaviour;
                    if (mb == null) continue;
                    var m = EngineLoop.FindMethod(mb.GetType(), methodName, value != null);
                    if (m == null) continue;
                    received = true;
                    EngineLoop.Call(mb, m, m.GetParameters().Length == 0 ? null : new[] { value });
                }
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }
    }
}
