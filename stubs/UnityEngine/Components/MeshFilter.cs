// Stand-in for Unity's UnityEngine.MeshFilter: keeps its mesh; reading mesh makes the filter's own
// copy of the shared mesh on first access, as in Unity.
namespace UnityEngine
{
    public class MeshFilter : Component
    {
        Mesh m_Shared;
        bool m_OwnInstance;

        public Mesh sharedMesh
        {
            get { return m_Shared; }
            set { m_Shared = value; m_OwnInstance = false; }
        }

        public Mesh mesh
        {
            get
            {
                if (!m_OwnInstance)
                {
                    // with no mesh assigned a new empty one is made
                    Mesh copy = new Mesh();
                    copy.name = m_Shared != null ? m_Shared.name + " Instance" : "";
                    m_Shared = copy;
                    m_OwnInstance = true;
                }
                return m_Shared;
            }
            set { m_Shared = value; m_OwnInstance = true; }
        }
    }
}
