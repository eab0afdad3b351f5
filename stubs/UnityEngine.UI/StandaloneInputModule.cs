// Stand-in for Unity's UnityEngine.EventSystems.StandaloneInputModule (a base for the project's
// own input module). Keeps the pointer-data query its subclass exposes.
namespace UnityEngine.EventSystems
{
    public class StandaloneInputModule : UIBehaviour
    {
        // No pointer is ever raycast against the UI here (nothing is drawn), so no pointer has data.
        protected PointerEventData GetLastPointerEventData(int id) { return null; }
    }
}
