// Stand-in for Unity's UnityEngine.RectTransform: the Transform of UI objects. Keeps the size
// (sizeDelta) with Unity's defaults for a new RectTransform (anchors and pivot at the centre), so the
// anchored position is the local x/y, the rect is centred on the pivot and offsetMin/offsetMax are the
// corners relative to the anchor.
namespace UnityEngine
{
    public sealed class RectTransform : Transform
    {
        internal Vector2 m_SizeDelta = new Vector2(100f, 100f);

        internal RectTransform() { }

        public Vector2 sizeDelta { get { return m_SizeDelta; } set { m_SizeDelta = value; } }
        public Vector2 anchoredPosition
        {
            get { return new Vector2(m_LocalPosition.x, m_LocalPosition.y); }
            set { m_LocalPosition = new Vector3(value.x, value.y, m_LocalPosition.z); }
        }
        public Vector3 anchoredPosition3D { get { return m_LocalPosition; } set { m_LocalPosition = value; } }
        public Rect rect { get { return new Rect(-m_SizeDelta.x * 0.5f, -m_SizeDelta.y * 0.5f, m_SizeDelta.x, m_SizeDelta.y); } }

        public Vector2 offsetMin
        {
            get { return anchoredPosition - m_SizeDelta * 0.5f; }
            set { var max = offsetMax; Set(value, max); }
        }
        public Vector2 offsetMax
        {
            get { return anchoredPosition + m_SizeDelta * 0.5f; }
            set { var min = offsetMin; Set(min, value); }
        }
        void Set(Vector2 min, Vector2 max)
        {
            m_SizeDelta = max - min;
            anchoredPosition = (min + max) * 0.5f;
        }
    }
}
