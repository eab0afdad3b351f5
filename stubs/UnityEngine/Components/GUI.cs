// Stand-in for Unity's immediate-mode UnityEngine.GUI: nothing is drawn and nobody clicks it, so a
// Button is never pressed.
namespace UnityEngine
{
    public static class GUI
    {
        public static bool Button(Rect position, string text) { return false; }

        public static void Label(Rect position, string text) { }
        public static void Label(Rect position, Texture image) { }
    }
}
