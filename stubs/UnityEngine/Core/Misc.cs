// Stand-in for small Unity types: ScriptableObject (a data asset base), SendMessageOptions,
// JsonUtility (System.Text.Json over public fields) and WWW (no network here: done at once, empty text).
using System.Text.Json;

namespace UnityEngine
{
    public class ScriptableObject : Object { }

    public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

    public static class JsonUtility
    {
        public static T FromJson<T>(string json) { return JsonSerializer.Deserialize<T>(json, new JsonSerializerOptions { IncludeFields = true }); }
    }

    public class WWW : CustomYieldInstruction
    {
        public WWW(string url) { }
        public string text { get { return ""; } }
        public override bool keepWaiting { get { return false; } }
    }
}
