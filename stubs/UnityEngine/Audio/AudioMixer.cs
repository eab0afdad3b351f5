// Stand-in for Unity's UnityEngine.Audio.AudioMixer: keeps the exposed parameters set by name
// (GetFloat answers false for a parameter never set, since no mixer asset defines any).
using System.Collections.Generic;

namespace UnityEngine.Audio
{
    public class AudioMixer : Object
    {
        readonly Dictionary<string, float> values = new Dictionary<string, float>();

        public bool SetFloat(string name, float value)
        {
            values[name] = value;
            return true;
        }

        public bool GetFloat(string name, out float value) { return values.TryGetValue(name, out value); }
    }
}
