// Stand-in for Unity's UnityEngine.SceneManagement (SceneManager, Scene, LoadSceneMode). There are no
// scene files: the start registers each scene (RegisterScene, not Unity API) with the component types of
// its root objects. Loading (at the start of the next frame, as Unity loads on the next frame) creates one
// GameObject per type, named after it, holding that component with its blank placeholders, then the named
// objects registered for it (RegisterSceneObject, not Unity API: children and field values too); a Single load
// first destroys the loaded scenes' objects except DontDestroyOnLoad ones. LoadSceneAsync finishes on a
// later frame and waits at 0.9 while allowSceneActivation is false. Unknown names are logged errors.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    internal sealed class SceneData
    {
        public string name;
        public int buildIndex = -1;
        public bool isLoaded;
        public Type[] roots;
    }

    public struct Scene
    {
        internal SceneData m_Data;

        public string name { get { return m_Data?.name; } }
        public int buildIndex { get { return m_Data != null ? m_Data.buildIndex : -1; } }
        public bool isLoaded { get { return m_Data != null && m_Data.isLoaded; } }
        public bool IsValid() { return m_Data != null; }
    }

    public static class SceneManager
    {
        static readonly List<SceneData> s_Registered = new List<SceneData>();
        static readonly List<KeyValuePair<SceneData, LoadSceneMode>> s_Pending = new List<KeyValuePair<SceneData, LoadSceneMode>>();
        static readonly List<KeyValuePair<AsyncOperation, KeyValuePair<SceneData, LoadSceneMode>>> s_Async =
            new List<KeyValuePair<AsyncOperation, KeyValuePair<SceneData, LoadSceneMode>>>();
        internal static SceneData s_Active = new SceneData { name = "", isLoaded = true };
        internal static readonly SceneData s_DontDestroy = new SceneData { name = "DontDestroyOnLoad", isLoaded = true };

        public static event Action<Scene, LoadSceneMode> sceneLoaded;

        public static void RegisterScene(string name, params Type[] rootComponentTypes)
        {
            s_Registered.Add(new SceneData { name = name, buildIndex = s_Registered.Count, roots = rootComponentTypes });
        }

        // Stand-in only: how many elements a scene's list field "Type.field" holds ("Scene:Type.field": in that
        // scene only), and their name before their index (blanks, see Placeholders).
        public static void RegisterListSize(string typeAndField, int count, string name)
        {
            Placeholders.ListSizes[typeAndField] = (count, name);
        }

        // Stand-in only: a field "Type.field" that the scenes leave empty (the code sets it while it runs), so
        // it gets no blank placeholder.
        public static void RegisterUnsetField(string typeAndField)
        {
            Placeholders.UnsetFields.Add(typeAndField);
        }

        // Stand-in only: a field "Type.field" whose camera the scene gave a render texture: its blank holds a
        // Camera whose targetTexture is a blank RenderTexture named after the field (see Placeholders).
        public static void RegisterTargetTexture(string typeAndField)
        {
            Placeholders.TargetTextures.Add(typeAndField);
        }

        // Stand-in only: an int field "Type.field" that the scene set, on each element of a list registered
        // with RegisterListSize, to the element's index in that list (a tile's number).
        public static void RegisterIndexField(string typeAndField)
        {
            Placeholders.IndexFields.Add(typeAndField);
        }

        // Stand-in only: the names the scene gave the objects of a field "Type.field": one object, or the
        // elements of a list that the code finds by their names (blanks, see Placeholders).
        public static void RegisterListNames(string typeAndField, params string[] names)
        {
            Placeholders.ListNames[typeAndField] = names;
        }

        // Stand-in only: the values ("field=value") the scene gave an enum, number or text field of the
        // component held by a field "Type.field" (its blank, see Placeholders).
        public static void RegisterFieldValues(string typeAndField, params string[] values)
        {
            Placeholders.FieldValues[typeAndField] = values;
        }

        // Stand-in only: a field "Type.field" that the scene pointed at the object at that path, which other
        // fields given the same path share (the object itself or its component of the field's type).
        public static void RegisterSharedObject(string typeAndField, string path)
        {
            Placeholders.SharedPaths[typeAndField] = path;
        }

        // Stand-in only: an object of the scene that the scripts reach by its name rather than through a
        // field (e.g. a marker that registers itself in Awake), holding that component with its blanks.
        // The name of a root object adds the component to that object, as a second component of it;
        // "Parent/name" makes it a child of the object registered before it under that name (else of the
        // scene's object at that path); each "field=value" is the value the scene gave an enum, number or
        // text field of the component.
        static readonly Dictionary<string, List<(string name, Type type, string[] values)>> s_Named = new Dictionary<string, List<(string, Type, string[])>>();
        public static void RegisterSceneObject(string scene, string objectName, Type component, params string[] fieldValues)
        {
            if (!s_Named.ContainsKey(scene)) s_Named[scene] = new List<(string, Type, string[])>();
            s_Named[scene].Add((objectName, component, fieldValues));
        }

        public static Scene GetActiveScene() { return new Scene { m_Data = s_Active }; }
        public static Scene GetSceneByName(string name)
        {
            var data = s_Registered.Find(s => s.isLoaded && s.name == name);
            return new Scene { m_Data = data };
        }

        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            var data = Find(sceneName);
            if (data != null) s_Pending.Add(new KeyValuePair<SceneData, LoadSceneMode>(data, mode));
        }

        public static AsyncOperation LoadSceneAsync(string sceneName)
        {
            var data = Find(sceneName);
            if (data == null) return null;
            var op = new AsyncOperation();
            s_Async.Add(new KeyValuePair<AsyncOperation, KeyValuePair<SceneData, LoadSceneMode>>(op, new KeyValuePair<SceneData, LoadSceneMode>(data, LoadSceneMode.Single)));
            return op;
        }

        static SceneData Find(string name)
        {
            var data = s_Registered.Find(s => s.name == name);
            if (data == null)
                Debug.LogError("Scene '" + name + "' couldn't be loaded because it has not been added to the build settings or the AssetBundle has not been loaded.");
            return data;
        }

        // Called by the EngineLoop at the start of each frame.
        internal static void Update()
        {
            var pending = s_Pending.ToArray();
            s_Pending.Clear();
            foreach (var p in pending) Load(p.Key, p.Value);
            foreach (var a in s_Async.ToArray())
            {
                var op = a.Key;
                if (op.m_Progress >= 0.9f && op.allowSceneActivation)
                {
                    s_Async.Remove(a);
                    Load(a.Value.Key, a.Value.Value);
                    op.m_Progress = 1f;
                    op.m_Done = true;
                }
                else op.m_Progress = 0.9f;
            }
        }

        static void Load(SceneData data, LoadSceneMode mode)
        {
            if (mode == LoadSceneMode.Single)
            {
                foreach (var go in EngineLoop.s_Objects.ToArray())
                    if (!go.m_Destroyed && go.transform.m_Parent == null && go.m_Scene != s_DontDestroy) EngineLoop.DestroyNow(go);
                EngineLoop.s_Objects.RemoveAll(go => go.m_Destroyed);
                foreach (var s in s_Registered) s.isLoaded = false;
                s_Active.isLoaded = false;
            }
            var previous = s_Active;
            s_Active = data;
            data.isLoaded = true;
            EngineLoop.BeginDefer();
            try
            {
                var made = new Dictionary<string, GameObject>();
                foreach (var type in data.roots)
                    try { (made[type.Name] = new GameObject(type.Name, null, true, true, 0)).AddComponent(type); }
                    catch (Exception e) { Debug.LogException(e.InnerException ?? e); }
                List<(string name, Type type, string[] values)> named;
                if (s_Named.TryGetValue(data.name, out named))
                    foreach (var o in named)
                        try
                        {
                            int slash = o.name.LastIndexOf('/');
                            GameObject go;
                            string parent = slash < 0 ? null : o.name.Substring(0, slash);
                            if (slash >= 0 || !made.TryGetValue(o.name, out go))
                                go = new GameObject(o.name.Substring(slash + 1), parent == null ? null
                                    : (made.ContainsKey(parent) ? made[parent] : GameObject.Find(parent)).transform, true, true, 0);
                            made[o.name] = go;
                            Placeholders.SetValues(go.AddComponent(o.type), o.values);
                        }
                        catch (Exception e) { Debug.LogException(e.InnerException ?? e); }
            }
            finally
            {
                if (mode == LoadSceneMode.Additive) s_Active = previous;
                EngineLoop.EndDefer();
            }
            if (sceneLoaded != null)
                try { sceneLoaded(new Scene { m_Data = data }, mode); } catch (Exception e) { Debug.LogException(e); }
        }
    }
}

