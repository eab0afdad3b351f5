// Stand-in for Unity's UnityEngine.EventSystems BaseEventData and PointerEventData:
// the data handed to the UI event handlers.
namespace UnityEngine.EventSystems
{
    public class BaseEventData
    {
        public BaseEventData(EventSystem eventSystem) { }
    }

    public class PointerEventData : BaseEventData
    {
        // The object the pointer is over.
        public GameObject pointerEnter;

        // How far the pointer moved since the last event, in screen pixels.
        public Vector2 delta { get; set; }

        public PointerEventData(EventSystem eventSystem) : base(eventSystem) { }
    }
}
