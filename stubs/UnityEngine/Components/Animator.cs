// Stand-in for Unity's UnityEngine.Animator, AnimatorStateInfo and RuntimeAnimatorController.
// No clips exist: the Animator keeps its parameters and, per layer, the current state name and a
// normalized time that advances by speed per second of scaled time (each state lasts 1 second).
using System.Collections.Generic;

namespace UnityEngine
{
    public class RuntimeAnimatorController : Object
    {
    }

    public struct AnimatorStateInfo
    {
        internal string m_Name;
        internal float m_NormalizedTime;

        // the state's name, alone or behind a layer name ("Layer.State"), as Unity's full path
        public bool IsName(string name)
        {
            if (name == null || m_Name == null) return false;
            if (name == m_Name) return true;
            if (name.EndsWith("." + m_Name)) return true;
            return m_Name.EndsWith("." + name);
        }

        public float normalizedTime { get { return m_NormalizedTime; } }
    }

    public class Animator : Behaviour
    {
        class LayerState { public string name; public float time; }

        readonly Dictionary<int, LayerState> layers = new Dictionary<int, LayerState>();
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public float speed { get; set; } = 1f;
        public RuntimeAnimatorController runtimeAnimatorController { get; set; }

        public void SetBool(string name, bool value) { bools[name] = value; }
        public bool GetBool(string name) { bool v; return bools.TryGetValue(name, out v) && v; }

        // normalizedTime -Infinity keeps the time when the state is already playing, else starts at 0
        public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity)
        {
            if (layer < 0) layer = 0;
            LayerState s;
            if (!layers.TryGetValue(layer, out s)) { s = new LayerState(); layers[layer] = s; }
            if (float.IsNegativeInfinity(normalizedTime))
            {
                if (s.name != stateName) s.time = 0f;
            }
            else s.time = normalizedTime;
            s.name = stateName;
        }

        // no blending without clips: the target state starts at once
        public void CrossFade(string stateName, float normalizedTransitionDuration, int layer = -1, float normalizedTimeOffset = float.NegativeInfinity)
        {
            Play(stateName, layer, normalizedTimeOffset);
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            AnimatorStateInfo info = new AnimatorStateInfo();
            LayerState s;
            if (layers.TryGetValue(layerIndex, out s)) { info.m_Name = s.name; info.m_NormalizedTime = s.time; }
            return info;
        }

        void Update()
        {
            foreach (LayerState s in layers.Values) s.time += Time.deltaTime * speed;
        }
    }
}
