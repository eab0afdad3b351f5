// Stand-in for the scene and prefab files that are not there (not a Unity API): what a scene would have
// wired in the inspector is a blank placeholder. When a component of scene content is created, each null
// serialized field of a UnityEngine.Object type gets a blank: a component -> a new child GameObject named
// after the field holding that component (itself filled in turn, MaxDepth levels deep, no cycles); a
// GameObject -> a new child GameObject named after the field; any other asset -> a blank instance named
// after the field. Arrays and lists are empty (not null), but for a list the start gave a size (FillCollection).
// A field the start names as left unset (RegisterUnsetField: the code sets it while it runs) gets no blank;
// one it names as a render texture camera (RegisterTargetTexture) gets a Camera with a blank render texture.
// Fields the start gives one path (RegisterSharedObject) hold the same object, or its component of the field's
// type: "/a/b" is the scene's object at that path (as GameObject.Find finds it), "a/b" a child of the field's
// owner ("" the owner itself, ".." its parent); placeholders where missing. A field's blank component (or
// each new blank of a list's) gets the values the start gives that field (RegisterFieldValues: an enum,
// number or text field, as the scene set it).
// Only the scripts' own fields are filled: the stand-in components (this assembly) keep their defaults.
// Placeholder GameObjects get a RectTransform from the start (it is a Transform too): scene content asked
// for one later would otherwise swap its Transform and leave references to the old one dead.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    internal static class Placeholders
    {
        internal static int MaxDepth = 4;
        static readonly List<Type> s_Chain = new List<Type>();

        internal static bool CanAdd(Type t)
        {
            return typeof(Component).IsAssignableFrom(t) && !t.IsAbstract
                && t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null;
        }

        // What Unity serializes: public or [SerializeField] instance fields, not readonly, not [NonSerialized].
        internal static bool IsSerialized(FieldInfo f)
        {
            return !f.IsStatic && !f.IsInitOnly && !f.IsLiteral && !f.IsDefined(typeof(NonSerializedAttribute), false)
                && (f.IsPublic || f.IsDefined(typeof(SerializeField), true));
        }

        internal static void Fill(Component c, int depth)
        {
            var type = c.GetType();
            if (depth >= MaxDepth || s_Chain.Contains(type)) return;
            s_Chain.Add(type);
            try
            {
                for (var t = type; t != null && t.Assembly != typeof(Object).Assembly; t = t.BaseType)
                    foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (!IsSerialized(f)) continue;
                        if (!typeof(Object).IsAssignableFrom(f.FieldType)) { FillCollection(c, f, depth); continue; }
                        var key = f.DeclaringType.Name + "." + f.Name;
                        if ((Object)f.GetValue(c) != null || UnsetFields.Contains(key)) continue;
                        string[] names;
                        string path;
                        Object blank = null;
                        try
                        {
                            blank = SharedPaths.TryGetValue(key, out path) ? Shared(f.FieldType, path, c.gameObject, depth + 1)
                                : Make(f.FieldType, ListNames.TryGetValue(key, out names) ? names[0] : f.Name, c.gameObject, depth + 1);
                        }
                        catch (Exception e) { Debug.LogException(e.InnerException ?? e); }
                        if ((object)blank != null) f.SetValue(c, blank);
                        if (blank is Component && FieldValues.TryGetValue(key, out names)) SetValues((Component)blank, names);
                        if ((object)blank != null && TargetTextures.Contains(key))
                            (blank as GameObject ?? ((Component)blank).gameObject).GetComponent<Camera>().targetTexture = (RenderTexture)Asset(typeof(RenderTexture), f.Name);
                    }
            }
            finally { s_Chain.RemoveAt(s_Chain.Count - 1); }
        }

        // "Type.field" (or "Scene:Type.field" for that scene's objects only) -> how many elements the missing
        // scene gave that list, and the name of each before its index (SceneManager.RegisterListSize).
        internal static readonly Dictionary<string, (int count, string name)> ListSizes = new Dictionary<string, (int, string)>();
        // "Type.field" of the fields the scene left empty, for the code to set (SceneManager.RegisterUnsetField).
        internal static readonly HashSet<string> UnsetFields = new HashSet<string>();
        // "Type.field" of the fields whose camera renders into a render texture the scene gave it (SceneManager.RegisterTargetTexture).
        internal static readonly HashSet<string> TargetTextures = new HashSet<string>();
        // "Type.field" of the int fields that hold a list element's index (SceneManager.RegisterIndexField).
        internal static readonly HashSet<string> IndexFields = new HashSet<string>();
        // "Type.field" -> the name the scene gave the field's object, or each element of a list whose
        // elements the code finds by name.
        internal static readonly Dictionary<string, string[]> ListNames = new Dictionary<string, string[]>();
        // "Type.field" -> the values ("field=value") the scene gave the component of the field's object
        // (SceneManager.RegisterFieldValues).
        internal static readonly Dictionary<string, string[]> FieldValues = new Dictionary<string, string[]>();
        // "Type.field" -> the path of the scene object that the field shares with others (SceneManager.RegisterSharedObject).
        internal static readonly Dictionary<string, string> SharedPaths = new Dictionary<string, string>();

        static Object Shared(Type type, string path, GameObject owner, int depth)
        {
            var go = path.StartsWith("/") ? GameObject.Find(path) : owner;
            if (!path.StartsWith("/") && path.Length > 0)
                foreach (var part in path.Split('/'))
                {
                    if (part == "..") { go = go.transform.m_Parent.gameObject; continue; }
                    var next = go.transform.m_Children.Find(t => t.name == part);
                    go = next != null ? next.gameObject : Child(go, part, depth);
                }
            return type == typeof(GameObject) ? go : go.GetComponent(type) ?? go.AddComponent(type);
        }

        // A list or array of components or GameObjects that the start registered a size for gets that many
        // blank elements (of values: default values, such as blank colours), each named with the registered name and its index (or with the registered names,
        // RegisterListNames, the element that an object of that name already is); other arrays and lists stay empty. A null list or array of serializable
        // elements is made empty, as Unity's deserialization leaves it.
        static void FillCollection(Component c, FieldInfo f, int depth)
        {
            (int count, string name) size = (0, null);
            var ft = f.FieldType;
            var element = ft.IsArray && ft.GetArrayRank() == 1 ? ft.GetElementType()
                : ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) ? ft.GetGenericArguments()[0] : null;
            if (element == null) return;
            var list = f.GetValue(c) as System.Collections.IList;
            if (list == null && (element.IsSerializable || typeof(Object).IsAssignableFrom(element)
                || element.IsValueType && element.Assembly == typeof(Object).Assembly))
                f.SetValue(c, list = ft.IsArray ? Array.CreateInstance(element, 0) : (System.Collections.IList)Activator.CreateInstance(ft));
            var key = f.DeclaringType.Name + "." + f.Name;
            string[] names;
            if (ListNames.TryGetValue(key, out names)) size = (names.Length, null);
            if (list == null || list.Count != 0 || !typeof(Object).IsAssignableFrom(element) && !element.IsValueType
                || names == null && !ListSizes.TryGetValue(key, out size)
                && !ListSizes.TryGetValue(SceneManagement.SceneManager.GetActiveScene().name + ":" + key, out size)) return;
            if (ft.IsArray) f.SetValue(c, list = Array.CreateInstance(element, size.count));
            for (int i = 0; i < size.count; i++)
            {
                var existing = element.IsValueType || names == null ? null : Existing(c.gameObject, names[i], element);
                var blank = element.IsValueType ? Activator.CreateInstance(element)
                    : existing ?? Make(element, names != null ? names[i] : size.name + i, c.gameObject, depth + 1);
                if (blank is Component)
                    foreach (var field in blank.GetType().GetFields())
                        if (IndexFields.Contains(field.DeclaringType.Name + "." + field.Name)) field.SetValue(blank, i);
                if (ft.IsArray) list[i] = blank; else list.Add(blank);
                if (existing == null && blank is Component && FieldValues.TryGetValue(key, out string[] values)) SetValues((Component)blank, values);
            }
        }

        // Each "field=value": an enum, number or text field of the component, as the scene set it.
        internal static void SetValues(Component component, string[] values)
        {
            foreach (var value in values)
            {
                var field = component.GetType().GetField(value.Substring(0, value.IndexOf('=')));
                var text = value.Substring(value.IndexOf('=') + 1);
                field.SetValue(component, field.FieldType.IsEnum ? Enum.Parse(field.FieldType, text)
                    : Convert.ChangeType(text, field.FieldType, System.Globalization.CultureInfo.InvariantCulture));
            }
        }

        // A list's element named like an object the scene already made under the same owner (the element of
        // another list) is that object, as a scene's lists point at its objects.
        static Object Existing(GameObject owner, string name, Type type)
        {
            var t = owner.transform.m_Children.Find(x => x.name == name);
            if (t == null) return null;
            if (type == typeof(GameObject)) return t.gameObject;
            foreach (var comp in t.gameObject.m_Components)
                if (type.IsInstanceOfType(comp)) return comp;
            return null;
        }

        static Object Make(Type type, string name, GameObject owner, int depth)
        {
            if (type == typeof(GameObject)) return Child(owner, name, depth);
            if (typeof(Component).IsAssignableFrom(type))
            {
                if (!CanAdd(type) || s_Chain.Contains(type)) return null;
                return Child(owner, name, depth).GetComponent(type);
            }
            return Asset(type, name);
        }

        internal static Object Asset(Type type, string name)
        {
            if (type.IsAbstract || type.GetConstructor(Type.EmptyTypes) == null) return null;
            var a = (Object)Activator.CreateInstance(type);
            a.name = name;
            return a;
        }

        // A name "parent/name" puts the blank under the owner's child of that name (one the scene nests).
        static GameObject Child(GameObject owner, string name, int depth)
        {
            int slash = name.IndexOf('/');
            var parent = slash < 0 ? null : owner.transform.m_Children.Find(t => t.name == name.Substring(0, slash));
            return parent != null ? new GameObject(name.Substring(slash + 1), parent, true, true, depth) : new GameObject(name, owner.transform, true, true, depth);
        }

        // A GameObject.Find that finds nothing: the missing scene objects along the path, as placeholders.
        internal static GameObject ForPath(string[] parts, int first)
        {
            Transform t = null;
            for (int i = first; i < parts.Length; i++)
            {
                Transform next = null;
                if (t != null) next = t.m_Children.Find(c => c.name == parts[i] && c.gameObject.activeInHierarchy);
                else
                    foreach (var go in EngineLoop.s_Objects)
                        if (!go.m_Destroyed && go.name == parts[i] && go.activeInHierarchy && (first == 0 || go.transform.m_Parent == null)) { next = go.transform; break; }
                if (next == null) next = new GameObject(parts[i], t, true, true, 0).transform;
                t = next;
            }
            return t.gameObject;
        }
    }
}
