// Stand-in for DOTween (DG.Tweening): WaitForCompletion, a yield instruction that keeps a coroutine
// waiting until the tween has completed or been killed.
using UnityEngine;

namespace DG.Tweening
{
    public static class TweenExtensions
    {
        public static CustomYieldInstruction WaitForCompletion(this Tween t)
        {
            return new WaitForTween(t);
        }

        sealed class WaitForTween : CustomYieldInstruction
        {
            readonly Tween tween;

            internal WaitForTween(Tween tween)
            {
                this.tween = tween;
            }

            public override bool keepWaiting
            {
                get { return tween.active && !tween.isComplete; }
            }
        }
    }
}
