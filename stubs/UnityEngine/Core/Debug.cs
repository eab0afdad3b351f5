// Stand-in for Unity's UnityEngine.Debug (with ILogger): logs go to standard output, one line each
// (line breaks inside a message are written as "\n"), warnings prefixed "[warning] ", errors and
// exceptions "[error] " with their stack trace. Debug.logger.logEnabled = false silences them, as in Unity. Nothing is drawn.
using System;

namespace UnityEngine
{
    public interface ILogger
    {
        bool logEnabled { get; set; }
    }

    public static class Debug
    {
        sealed class Logger : ILogger
        {
            public bool logEnabled { get; set; } = true;
        }

        public static ILogger logger { get; } = new Logger();
        public static bool isDebugBuild { get { return false; } }

        public static void Log(object message) { Write("", message); }
        public static void LogWarning(object message) { Write("[warning] ", message); }
        public static void LogError(object message) { Write("[error] ", message); }
        public static void LogErrorFormat(string format, params object[] args) { Write("[error] ", string.Format(format, args)); }
        public static void LogException(Exception exception)
        {
            var at = exception.TargetSite;
            Write("[error] ", exception.GetType().Name + ": " + exception.Message
                + (at != null ? " (at " + at.DeclaringType?.Name + "." + at.Name + ")" : "") + "\n" + exception.StackTrace);
        }

        static void Write(string prefix, object message)
        {
            if (!logger.logEnabled) return;
            var text = message == null ? "Null" : message.ToString();
            Console.Out.WriteLine(prefix + text.Replace("\r\n", "\n").Replace("\n", "\\n"));
        }

        public static void DrawLine(Vector3 start, Vector3 end, Color color) { }
        public static void DrawLine(Vector3 start, Vector3 end, Color color, float duration) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color) { }
        public static void DrawRay(Vector3 start, Vector3 dir, Color color, float duration) { }
    }
}
