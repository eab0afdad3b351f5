// Stand-in for Unity's UnityEngine.Resources: there are no asset files, so Load gives a blank
// placeholder named after the path's last part (the same one for the same path and type): for no type
// or a GameObject, a prefab GameObject outside the scene that answers GetComponent with blank components
// (a prefab named after one of the scripts' components holds that component, as the code that loads it expects);
// for a component type, that prefab's component; for any other asset type, a blank asset.
// LoadAll builds one asset a record of the data file that the game's assembly embeds as
// "Resources/<path>.json" (a JSON array of objects whose members are the asset's fields, as a Resources
// folder holds one asset a record); its asset fields left out of a record are blanks, as art is here;
// without such a file it finds nothing.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;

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

        public static T[] LoadAll<T>(string path) where T : Object
        {
            var all = new List<T>();
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
            {
                if (a.IsDynamic) continue;
                using (var stream = a.GetManifestResourceStream("Resources/" + path + ".json"))
                {
                    if (stream == null) continue;
                    var options = new JsonSerializerOptions { IncludeFields = true, Converters = { new JsonStringEnumConverter() } };
                    foreach (var record in JsonDocument.Parse(stream).RootElement.EnumerateArray())
                    {
                        var asset = (T)Placeholders.Asset(typeof(T), path);
                        foreach (var f in typeof(T).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                        {
                            JsonElement value;
                            if (!Placeholders.IsSerialized(f)) continue;
                            if (record.TryGetProperty(f.Name, out value)) f.SetValue(asset, value.Deserialize(f.FieldType, options));
                            else if (f.FieldType == typeof(GameObject)) f.SetValue(asset, new GameObject(f.Name, null, true, true, 0, true));
                            else if (typeof(Object).IsAssignableFrom(f.FieldType)) f.SetValue(asset, Placeholders.Asset(f.FieldType, f.Name));
                        }
                        all.Add(asset);
                    }
                }
            }
            return all.ToArray();
        }
    }
}
