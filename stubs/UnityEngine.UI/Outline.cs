// Stand-in for Unity's UnityEngine.UI.Outline (a text/image effect): keeps the effect colour.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Outline : UIBehaviour
    {
        public Color effectColor { get; set; } = new Color(0f, 0f, 0f, 0.5f);
    }
}
