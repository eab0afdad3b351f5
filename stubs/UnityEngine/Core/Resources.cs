// Stand-in for Unity's UnityEngine.Resources: there are no asset files, so Load gives a blank
// placeholder named after the path's last part (the same one for the same path and type): for no type
// or a GameObject, a prefab GameObject outside the scene that answers GetComponent with blank components
// (a prefab named after one of the scripts' components holds that component, as the code that loads it expects);
// for a component type, that prefab's component; for any other asset type, a blank asset.
// LoadAll finds nothing.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<string, Object> s_Loaded = new Dictionary<string, Object>();

        public static Object Load(string path) { return Load(path, typeof(GameObject)); }
        public static T Load<T>(string path) where T : Object { return (T)Load(path, typeof(T)); }
        public static Object Load(string path, Type systemTypeInstance)
        {
            var key = systemTypeInstance.FullName + "|" + path;
            Object o;
            if (s_Loaded.TryGetValue(key, out o) && o != null) return o;
            var name = path.Substring(path.LastIndexOf('/') + 1);
            if (systemTypeInstance == typeof(GameObject) || typeof(Component).IsAssignableFrom(systemTypeInstance))
            {
                var prefab = new GameObject(name, null, true, true, 0, true);
                var main = ComponentNamed(name);
                if (main != null) prefab.AddComponent(main);
                o = systemTypeInstance == typeof(GameObject) ? prefab : prefab.GetComponent(systemTypeInstance);
            }
            else o = Placeholders.Asset(systemTypeInstance, name);
            s_Loaded[key] = o;
            return o;
        }

        static Type ComponentNamed(string name)
        {
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
            {
                var t = a.GetType(name);
                if (t != null && Placeholders.CanAdd(t)) return t;
            }
            return null;
        }

        public static T[] LoadAll<T>(string path) where T : Object { return new T[0]; }
    }
}
