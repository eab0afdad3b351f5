// Stand-in for Unity's UnityEngine.UI.RawImage: keeps the texture and its UV rectangle (whole texture by default).
namespace UnityEngine.UI
{
    public class RawImage : Graphic
    {
        // Serialized as in Unity: a placeholder's RawImage gets a blank texture, as the scene would have given it.
        [SerializeField] private Texture m_Texture;

        public Texture texture
        {
            get { return m_Texture; }
            set { m_Texture = value; }
        }

        public Rect uvRect { get; set; } = new Rect(0f, 0f, 1f, 1f);
    }
}
