// Stand-in for Unity's UnityEngine.UI.Image: keeps the sprite, the override sprite (shown in its
// place while set), the fill amount (clamped to 0..1) and preserveAspect.
namespace UnityEngine.UI
{
    public class Image : Graphic
    {
        // Serialized as in Unity: a placeholder's Image gets a blank sprite, as the scene would have given it.
        [SerializeField] private Sprite m_Sprite;
        private float m_FillAmount = 1f;
        private Sprite m_OverrideSprite;

        public Sprite sprite
        {
            get { return m_Sprite; }
            set { m_Sprite = value; }
        }

        public Sprite overrideSprite
        {
            get { return m_OverrideSprite != null ? m_OverrideSprite : m_Sprite; }
            set { m_OverrideSprite = value; }
        }

        public float fillAmount
        {
            get { return m_FillAmount; }
            set { m_FillAmount = Mathf.Clamp01(value); }
        }

        public bool preserveAspect { get; set; }
    }
}
