// Stand-in for Unity's Canvas and RenderMode (UnityEngine).
// Keeps the canvas settings the scripts set (camera, render mode); nothing is drawn. A disabled
// Canvas hides its UI from UiActions.Screen.
namespace UnityEngine
{
    public enum RenderMode
    {
        ScreenSpaceOverlay,
        ScreenSpaceCamera,
        WorldSpace
    }

    public sealed class Canvas : Behaviour
    {
        public Camera worldCamera { get; set; }

        public RenderMode renderMode { get; set; }

        // Layout is not computed here, so there is nothing to bring up to date.
        public static void ForceUpdateCanvases() { }
    }
}
