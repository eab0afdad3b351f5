// Stand-in for Unity's UnityEngine.Light: keeps its settings; nothing is lit.
namespace UnityEngine
{
    public class Light : Behaviour
    {
        public Color color { get; set; } = Color.white;
    }
}
