// Stand-in for Unity's CanvasGroup (UnityEngine).
// Keeps alpha, interactable and blocksRaycasts; they decide, for the objects below the group,
// whether UiActions.Press reaches them and whether UiActions.Screen shows their text.
namespace UnityEngine
{
    public sealed class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;

        public bool interactable { get; set; } = true;

        public bool blocksRaycasts { get; set; } = true;

        // Whether the enabled groups on t and above let a click reach it and, with interact, let it act.
        internal static bool Allows(Transform t, bool interact)
        {
            for (; t != null; t = t.parent)
                foreach (CanvasGroup g in UnityEngine.UI.UiActions.Has<CanvasGroup>(t.gameObject))
                    if (g.enabled && (!g.blocksRaycasts || interact && !g.interactable)) return false;
            return true;
        }
    }
}
