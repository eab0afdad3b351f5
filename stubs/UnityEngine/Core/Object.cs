// Stand-in for Unity's UnityEngine.Object: the base of every engine object. Keeps the name, Unity's
// "null once destroyed" equality, Destroy (done at the end of the frame by the EngineLoop),
// DontDestroyOnLoad, Instantiate (clones a GameObject with its children and components, remapping
// references to the original's own objects) and FindObject(s)OfType over the live scene objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        static int s_NextId;
        int m_Id = ++s_NextId;
        string m_Name = "";
        internal bool m_Destroyed;

        public string name
        {
            get { var c = this as Component; return c != null && c.m_GameObject != null ? c.m_GameObject.name : m_Name; }
            set { var c = this as Component; if (c != null && c.m_GameObject != null) c.m_GameObject.name = value; else m_Name = value; }
        }

        public static bool operator ==(Object x, Object y)
        {
            bool xn = (object)x == null, yn = (object)y == null;
            if (xn && yn) return true;
            if (yn) return x.m_Destroyed;
            if (xn) return y.m_Destroyed;
            return ReferenceEquals(x, y);
        }
        public static bool operator !=(Object x, Object y) { return !(x == y); }
        public static implicit operator bool(Object o) { return o != null; }
        public override bool Equals(object other) { if (other == null) return m_Destroyed; var o = other as Object; return (object)o != null && this == o; }
        public override int GetHashCode() { return m_Id; }
        public override string ToString() { return m_Destroyed ? "null" : name + " (" + GetType().FullName + ")"; }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        public static void Destroy(Object obj, float t) { if ((object)obj != null) EngineLoop.ScheduleDestroy(obj, t); }
        public static void DestroyObject(Object obj) { Destroy(obj); }

        public static void DontDestroyOnLoad(Object target)
        {
            var go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.m_Scene = SceneManagement.SceneManager.s_DontDestroy;
        }

        public static Object FindObjectOfType(Type type) { var all = FindObjectsOfType(type); return all.Length > 0 ? all[0] : null; }
        public static T[] FindObjectsOfType<T>() where T : Object { return (T[])FindObjectsOfType(typeof(T)); }
        public static Object[] FindObjectsOfType(Type type)
        {
            var found = new List<Object>();
            foreach (var go in EngineLoop.s_Objects)
            {
                if (go.m_Destroyed || !go.activeInHierarchy) continue;
                if (type.IsInstanceOfType(go)) found.Add(go);
                foreach (var c in go.m_Components) if (type.IsInstanceOfType(c)) found.Add(c);
            }
            var arr = Array.CreateInstance(type, found.Count);
            for (int i = 0; i < found.Count; i++) arr.SetValue(found[i], i);
            return (Object[])arr;
        }

        public static Object Instantiate(Object original) { return Clone(original, null, null, default(Quaternion)); }
        public static Object Instantiate(Object original, Transform parent) { return Clone(original, parent, null, default(Quaternion)); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) { return Clone(original, null, position, rotation); }
        public static T Instantiate<T>(T original) where T : Object { return (T)Clone(original, null, null, default(Quaternion)); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object { return (T)Clone(original, parent, null, default(Quaternion)); }
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object { return (T)Clone(original, null, position, rotation); }

        // Instantiate(original, parent) keeps the original's local pose under the new parent; without a
        // parent the clone takes the original's world pose, or the one given.
        static Object Clone(Object original, Transform parent, Vector3? position, Quaternion rotation)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            var srcGo = original as GameObject ?? (original as Component)?.gameObject;
            if (srcGo == null)
            {
                // Fields are copied shallowly, so lists, arrays and referenced objects stay shared
                // with the original; Unity gives a cloned asset its own serialized data.
                var copy = (Object)original.MemberwiseClone();
                copy.m_Id = ++s_NextId;
                copy.m_Name = original.name + "(Clone)";
                return copy;
            }
            var map = new Dictionary<Object, Object>();
            GameObject clone;
            EngineLoop.BeginDefer();
            try
            {
                clone = CloneTree(srcGo, parent, map);
                clone.name = srcGo.name + "(Clone)";
                if (position.HasValue) { clone.transform.position = position.Value; clone.transform.rotation = rotation; }
                else if (parent == null) { clone.transform.position = srcGo.transform.position; clone.transform.rotation = srcGo.transform.rotation; }
                foreach (var pair in map)
                    if (pair.Key is Component && !(pair.Key is Transform)) CopyFields(pair.Key, pair.Value, map);
            }
            finally { EngineLoop.EndDefer(); }
            return original is Component ? map[original] : clone;
        }

        static GameObject CloneTree(GameObject src, Transform parent, Dictionary<Object, Object> map)
        {
            var go = new GameObject(src.name, parent, src.transform is RectTransform, src.isPlaceholder, src.placeholderDepth);
            go.m_ActiveSelf = src.m_ActiveSelf;
            go.m_Tag = src.m_Tag;
            go.layer = src.layer;
            map[src] = go;
            map[src.transform] = go.transform;
            go.transform.CopyLocal(src.transform);
            for (int i = 1; i < src.m_Components.Count; i++)
            {
                var c = src.m_Components[i];
                if (c.m_Destroyed) continue;
                var n = go.AddComponentRaw(c.GetType());
                var b = c as Behaviour;
                if (b != null) ((Behaviour)n).m_Enabled = b.m_Enabled;
                map[c] = n;
                EngineLoop.Added(n);
            }
            foreach (var child in src.transform.m_Children.ToArray())
                CloneTree(child.gameObject, go.transform, map);
            return go;
        }

        // Stand-in types (this assembly) keep all their state; the scripts' own types copy what Unity
        // serializes (public or [SerializeField], not [NonSerialized]). Lists and arrays get their own copy.
        static void CopyFields(Object from, Object to, Dictionary<Object, Object> map)
        {
            for (var t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                bool engine = t.Assembly == typeof(Object).Assembly;
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.IsInitOnly || (!engine && !Placeholders.IsSerialized(f))) continue;
                    f.SetValue(to, Remap(f.GetValue(from), map));
                }
            }
        }

        static object Remap(object value, Dictionary<Object, Object> map)
        {
            var o = value as Object;
            if ((object)o != null) { Object m; return map.TryGetValue(o, out m) ? m : value; }
            var arr = value as Array;
            if (arr != null && arr.Rank == 1)
            {
                var copy = (Array)arr.Clone();
                for (int i = 0; i < copy.Length; i++) copy.SetValue(Remap(copy.GetValue(i), map), i);
                return copy;
            }
            var list = value as IList;
            if (list != null && value.GetType().IsGenericType && value.GetType().GetGenericTypeDefinition() == typeof(List<>))
            {
                var copy = (IList)Activator.CreateInstance(value.GetType());
                foreach (var item in list) copy.Add(Remap(item, map));
                return copy;
            }
            // Instances of other serializable classes keep the same reference in the clone; Unity
            // gives the clone its own copy of them.
            return value;
        }
    }
}
