// Stand-in for Unity's UnityEngine.AudioClip: a named asset without samples; it counts as 1 second long.
namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length { get { return 1f; } }
    }
}
