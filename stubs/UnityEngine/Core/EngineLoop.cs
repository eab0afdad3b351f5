// Stand-in for Unity's player loop (not a Unity API): the start runs frames through RunFrame. One frame:
// clocks and input -> pending scene loads -> Start of new behaviours -> FixedUpdate -> Update ->
// coroutines and Invokes -> TweenUpdate (DOTween) -> LateUpdate -> WaitForEndOfFrame -> destroys.
// Awake/OnEnable/OnDisable/OnDestroy follow creation, activation and destruction as in Unity. Messages
// are found by reflection (any visibility, inherited too) on every Behaviour; a message that throws is
// logged like Unity does (Debug.LogException) and the loop goes on.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class EngineLoop
    {
        internal static readonly List<GameObject> s_Objects = new List<GameObject>();
        static readonly List<Behaviour> s_Behaviours = new List<Behaviour>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<Invocation> s_Invokes = new List<Invocation>();
        static readonly List<KeyValuePair<Object, float>> s_Destroys = new List<KeyValuePair<Object, float>>();
        static readonly List<Behaviour> s_Deferred = new List<Behaviour>();
        static readonly Dictionary<(Type, string), MethodInfo> s_Messages = new Dictionary<(Type, string), MethodInfo>();
        static int s_Defer, s_Tick;
        const int Fixed = 0, Normal = 1, EndOfFrame = 2;

        sealed class Invocation
        {
            public MonoBehaviour owner;
            public string method;
            public float time, rate;
            public bool cancelled;
        }

        public static event Action TweenUpdate;
        public static bool QuitRequested { get; internal set; }

        public static void RunFrames(int n) { for (int i = 0; i < n; i++) RunFrame(); }

        public static void RunFrame()
        {
            Time.BeginFrame();
            Input.BeginFrame();
            SceneManager.Update();
            foreach (var b in s_Behaviours.ToArray())
                if (!b.m_Started && b.m_EnableCalled && !b.m_Destroyed)
                {
                    b.m_Started = true;
                    var routine = Send(b, "Start") as IEnumerator;
                    if (routine != null && b is MonoBehaviour) StartCoroutine((MonoBehaviour)b, routine, null);
                }
            // FixedUpdate runs exactly once per frame here; Unity runs it zero or more times per
            // frame to keep pace with the fixed timestep.
            SendAll("FixedUpdate");
            Resume(Fixed);
            SendAll("Update");
            Resume(Normal);
            RunInvokes();
            if (TweenUpdate != null)
                try { TweenUpdate(); } catch (Exception e) { Debug.LogException(e); }
            SendAll("LateUpdate");
            Resume(EndOfFrame);
            ProcessDestroys();
        }

        // As in Unity, a behaviour enabled during the pass gets the message from the next frame on.
        static void SendAll(string message)
        {
            var enabled = s_Behaviours.FindAll(b => b.m_Started && b.m_EnableCalled && !b.m_Destroyed);
            foreach (var b in enabled)
                if (b.m_EnableCalled && !b.m_Destroyed) Send(b, message);
        }

        // ---- messages ----
        static object Send(Behaviour b, string message)
        {
            var key = (b.GetType(), message);
            MethodInfo m;
            if (!s_Messages.TryGetValue(key, out m))
            {
                for (var t = b.GetType(); t != null && t != typeof(Behaviour) && m == null; t = t.BaseType)
                    m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                s_Messages[key] = m;
            }
            return m == null ? null : Call(b, m, null);
        }

        // A method by name for Invoke, SendMessage and StartCoroutine(string): one taking the argument if one is given.
        internal static MethodInfo FindMethod(Type type, string name, bool withArgument)
        {
            MethodInfo none = null;
            for (var t = type; t != null; t = t.BaseType)
                foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name) continue;
                    int n = m.GetParameters().Length;
                    if (n == (withArgument ? 1 : 0)) return m;
                    if (n == 0 && none == null) none = m;
                }
            return withArgument ? none : null;
        }

        internal static object Call(object target, MethodInfo m, object[] args)
        {
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            catch (Exception e) { Debug.LogException(e); }
            return null;
        }

        // ---- lifecycle ----
        internal static void Register(Component c)
        {
            var b = c as Behaviour;
            if (b != null) s_Behaviours.Add(b);
        }

        internal static void Added(Component c)
        {
            var b = c as Behaviour;
            if (b == null) return;
            if (s_Defer > 0) s_Deferred.Add(b); else Activate(b);
        }

        internal static void BeginDefer() { s_Defer++; }
        internal static void EndDefer()
        {
            if (--s_Defer > 0) return;
            var list = s_Deferred.ToArray();
            s_Deferred.Clear();
            foreach (var b in list) Activate(b);
        }

        static void Activate(Behaviour b)
        {
            var go = b.m_GameObject;
            if (b.m_Destroyed || go == null || !go.activeInHierarchy) return;
            if (!b.m_Awoken) { b.m_Awoken = true; Send(b, "Awake"); }
            if (b.m_Enabled && !b.m_EnableCalled && !b.m_Destroyed && go.activeInHierarchy) { b.m_EnableCalled = true; Send(b, "OnEnable"); }
        }

        static void Deactivate(Behaviour b)
        {
            if (!b.m_EnableCalled) return;
            b.m_EnableCalled = false;
            Send(b, "OnDisable");
        }

        internal static void ActiveChanged(GameObject go, bool active)
        {
            foreach (var c in go.m_Components.ToArray())
            {
                var b = c as Behaviour;
                if (b == null) continue;
                if (active) { if (s_Defer > 0) s_Deferred.Add(b); else Activate(b); }
                else
                {
                    Deactivate(b);
                    var mb = b as MonoBehaviour;
                    if (mb != null) StopCoroutines(mb, co => true);
                }
            }
            foreach (var child in go.transform.m_Children.ToArray())
                if (child.gameObject.m_ActiveSelf) ActiveChanged(child.gameObject, active);
        }

        internal static void EnabledChanged(Behaviour b)
        {
            if (!b.m_Awoken || b.m_GameObject == null || !b.m_GameObject.activeInHierarchy) return;
            if (!b.m_Enabled) Deactivate(b);
            else if (!b.m_EnableCalled) { b.m_EnableCalled = true; Send(b, "OnEnable"); }
        }

        // ---- destroy ----
        internal static void ScheduleDestroy(Object o, float t)
        {
            if (o is Transform) { Debug.LogError("Destroying the transform component is not allowed."); return; }
            s_Destroys.Add(new KeyValuePair<Object, float>(o, Time.time + t));
        }

        static void ProcessDestroys()
        {
            var due = s_Destroys.FindAll(p => p.Value <= Time.time);
            s_Destroys.RemoveAll(p => p.Value <= Time.time);
            foreach (var p in due) DestroyNow(p.Key);
            s_Objects.RemoveAll(go => go.m_Destroyed);
            s_Behaviours.RemoveAll(b => b.m_Destroyed);
        }

        internal static void DestroyNow(Object o)
        {
            if (o.m_Destroyed) return;
            var go = o as GameObject;
            if (go != null)
            {
                if (go.activeInHierarchy) ActiveChanged(go, false);
                DestroyTree(go);
                var p = go.transform.m_Parent;
                if (p != null) p.m_Children.Remove(go.transform);
                return;
            }
            var c = o as Component;
            if (c != null)
            {
                EndComponent(c);
                if (c.m_GameObject != null) c.m_GameObject.m_Components.Remove(c);
                return;
            }
            o.m_Destroyed = true;
        }

        static void DestroyTree(GameObject go)
        {
            foreach (var child in go.transform.m_Children.ToArray()) DestroyTree(child.gameObject);
            foreach (var c in go.m_Components.ToArray()) EndComponent(c);
            go.m_Destroyed = true;
        }

        static void EndComponent(Component c)
        {
            var b = c as Behaviour;
            if (b != null)
            {
                Deactivate(b);
                var mb = b as MonoBehaviour;
                if (mb != null) { StopCoroutines(mb, co => true); CancelInvokes(mb, null); }
                if (b.m_Awoken) Send(b, "OnDestroy");
            }
            c.m_Destroyed = true;
        }

        // ---- coroutines ----
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string method)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (owner.m_GameObject == null || !owner.m_GameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var co = new Coroutine { m_Owner = owner, m_Root = routine, m_Method = method };
            co.m_Stack.Push(routine);
            s_Coroutines.Add(co);
            Step(co);
            return co;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> match)
        {
            foreach (var co in s_Coroutines)
                if (co.m_Owner == (object)owner && match(co)) co.m_Done = true;
        }

        static void Step(Coroutine co)
        {
            while (!co.m_Done)
            {
                if (co.m_Stack.Count == 0) { co.m_Done = true; return; }
                var e = co.m_Stack.Peek();
                bool moved;
                try { moved = e.MoveNext(); }
                catch (Exception ex) { Debug.LogException(ex); co.m_Done = true; return; }
                if (!moved) { co.m_Stack.Pop(); continue; }
                var y = e.Current;
                if (y is IEnumerator && !(y is CustomYieldInstruction)) { co.m_Stack.Push((IEnumerator)y); continue; }
                co.m_Wait = y;
                co.m_WaitFrame = Time.frameCount;
                co.m_WaitPhase = s_Tick;
                var w = y as WaitForSeconds;
                if (w != null) co.m_WaitUntil = Time.time + w.m_Seconds;
                return;
            }
        }

        static bool Ready(Coroutine co, int phase)
        {
            var w = co.m_Wait;
            bool later = co.m_WaitPhase < s_Tick;
            if (w is WaitForFixedUpdate) return phase == Fixed && later;
            if (w is WaitForEndOfFrame) return phase == EndOfFrame && later;
            if (phase != Normal) return false;
            if (w is WaitForSeconds) return co.m_WaitFrame < Time.frameCount && Time.time >= co.m_WaitUntil;
            var custom = w as CustomYieldInstruction;
            if (custom != null) return later && !custom.keepWaiting;
            var op = w as AsyncOperation;
            if (op != null) return later && op.isDone;
            var other = w as Coroutine;
            if (other != null) return later && other.m_Done;
            return co.m_WaitFrame < Time.frameCount;
        }

        static void Resume(int phase)
        {
            s_Tick++;
            foreach (var co in s_Coroutines.ToArray())
            {
                if (co.m_Done) continue;
                if (co.m_Owner.m_Destroyed) { co.m_Done = true; continue; }
                bool ready;
                try { ready = Ready(co, phase); }
                catch (Exception e) { Debug.LogException(e); co.m_Done = true; continue; }
                if (ready) Step(co);
            }
            s_Coroutines.RemoveAll(co => co.m_Done);
        }

        // ---- Invoke ----
        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float rate)
        {
            s_Invokes.Add(new Invocation { owner = owner, method = method, time = Time.time + time, rate = rate });
        }

        internal static void CancelInvokes(MonoBehaviour owner, string method)
        {
            foreach (var inv in s_Invokes)
                if (inv.owner == (object)owner && (method == null || inv.method == method)) inv.cancelled = true;
        }

        static void RunInvokes()
        {
            foreach (var inv in s_Invokes.ToArray())
            {
                if (inv.cancelled || inv.owner.m_Destroyed) { inv.cancelled = true; continue; }
                if (Time.time < inv.time) continue;
                if (inv.rate > 0f) { do inv.time += inv.rate; while (inv.time <= Time.time); }
                else inv.cancelled = true;
                var m = FindMethod(inv.owner.GetType(), inv.method, false);
                if (m == null)
                {
                    Debug.LogError("Trying to Invoke method: " + inv.owner.GetType().Name + "." + inv.method + " couldn't be called.");
                    inv.cancelled = true;
                }
                else Call(inv.owner, m, null);
            }
            s_Invokes.RemoveAll(inv => inv.cancelled);
        }
    }
}
