// Stand-in for Unity's UnityEngine.UI.Scrollbar: the scripts only hold references to scrollbars.
namespace UnityEngine.UI
{
    public class Scrollbar : Selectable
    {
    }
}
