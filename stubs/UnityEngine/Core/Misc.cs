// Stand-in for small Unity types: ScriptableObject (a data asset base), SendMessageOptions,
// JsonUtility (System.Text.Json over public fields) and WWW, which uses no network: the servers can't be
// had, so it serves a URL's document from a local folder, the one named by the environment variable
// WWW_FOLDER, as the file <host>/<path> under it (done at once); without that setting, or with no such
// file, it answers as offline: empty text.
using System;
using System.IO;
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
        readonly string m_Text = "";

        public WWW(string url)
        {
            string folder = Environment.GetEnvironmentVariable("WWW_FOLDER");
            Uri uri;
            if (string.IsNullOrEmpty(folder) || !Uri.TryCreate(url, UriKind.Absolute, out uri)) return;
            string file = Path.Combine(folder, uri.Host, uri.AbsolutePath.TrimStart('/'));
            if (File.Exists(file)) m_Text = File.ReadAllText(file);
        }
        public string text { get { return m_Text; } }
        public override bool keepWaiting { get { return false; } }
    }
}
