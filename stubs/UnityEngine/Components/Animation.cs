// Stand-in for Unity's legacy UnityEngine.Animation: no clips exist and nothing moves; Play
// answers that the animation was started, as the scene's clip would have been.
namespace UnityEngine
{
    public class Animation : Behaviour
    {
        public bool Play(string animation) { return true; }
    }
}
