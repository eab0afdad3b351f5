// Stand-in for Unity's UnityEngine.AudioListener: a component the scripts switch on and off.
namespace UnityEngine
{
    public class AudioListener : Behaviour
    {
    }
}
