// Stand-in for Unity's UnityEngine.Renderer and its kinds (MeshRenderer, SpriteRenderer,
// LineRenderer, SkinnedMeshRenderer): nothing is drawn; they keep their settings. A renderer
// starts with a blank default material, as the scene would have given it; reading material makes
// the renderer's own copy of the shared one on first access, as in Unity.
using UnityEngine.Rendering;

namespace UnityEngine
{
    public class Renderer : Component
    {
        Material m_Shared;
        bool m_OwnInstance;

        public Renderer()
        {
            m_Shared = new Material();
            m_Shared.name = DefaultMaterialName;
        }

        internal virtual string DefaultMaterialName { get { return "Default-Material"; } }

        bool m_Enabled = true;
        public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }

        public Material sharedMaterial
        {
            get { return m_Shared; }
            set { m_Shared = value; m_OwnInstance = false; }
        }

        public Material material
        {
            get
            {
                if (!m_OwnInstance && m_Shared != null)
                {
                    Material copy = new Material(m_Shared);
                    copy.name = m_Shared.name + " (Instance)";
                    m_Shared = copy;
                    m_OwnInstance = true;
                }
                return m_Shared;
            }
            set { m_Shared = value; m_OwnInstance = true; }
        }

        public int sortingOrder { get; set; }
        public ShadowCastingMode shadowCastingMode { get; set; } = ShadowCastingMode.On;

        // nothing is drawn: visible while it is enabled on an active object
        public bool isVisible { get { return enabled && gameObject.activeInHierarchy; } }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh { get; set; }
    }

    public class SpriteRenderer : Renderer
    {
        internal override string DefaultMaterialName { get { return "Sprites-Default"; } }

        public Sprite sprite { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public class LineRenderer : Renderer
    {
        // Unity's default: two positions
        readonly Vector3[] positions = new Vector3[2];

        public Color startColor { get; set; } = Color.white;
        public Color endColor { get; set; } = Color.white;

        public void SetPosition(int index, Vector3 position) { positions[index] = position; }
        public Vector3 GetPosition(int index) { return positions[index]; }
    }
}
