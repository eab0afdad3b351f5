// Stand-in for Unity's UnityEngine.Mesh: a named asset without geometry.
namespace UnityEngine
{
    public class Mesh : Object
    {
    }
}
