// Stand-in for Unity's UnityEngine.Sprite: a named asset without pixels.
namespace UnityEngine
{
    public class Sprite : Object
    {
    }
}
