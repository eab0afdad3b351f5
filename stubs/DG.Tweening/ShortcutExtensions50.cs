// Stand-in for DOTween (DG.Tweening): DOSetFloat on an AudioMixer (an exposed parameter by name);
// the tween's target is the mixer.
using UnityEngine.Audio;

namespace DG.Tweening
{
    public static class ShortcutExtensions50
    {
        public static Tweener DOSetFloat(this AudioMixer target, string floatName, float endValue, float duration)
        {
            return TweenValues.Make(target, () =>
            {
                float v;
                target.GetFloat(floatName, out v);
                return v;
            }, v => target.SetFloat(floatName, v), endValue, duration);
        }
    }
}
