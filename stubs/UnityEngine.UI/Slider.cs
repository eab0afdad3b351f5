// Stand-in for Unity's UnityEngine.UI.Slider: the scripts only hold references to sliders.
namespace UnityEngine.UI
{
    public class Slider : Selectable
    {
    }
}
