// Stand-in for Unity's UnityEngine.Video namespace: the scripts only name it in a using directive,
// so it holds one internal marker type to exist in this assembly.
namespace UnityEngine.Video
{
    internal static class VideoMarker
    {
    }
}
