// Stand-in for DOTween (DG.Tweening): TweenCallback, Tween and Tweener. A tween runs on the player loop
// (DOTween.Update, hooked to UnityEngine.EngineLoop.TweenUpdate): after its delay it reads its start
// value, then each frame writes the eased value through its setter, loops (Restart/Yoyo, -1 = forever),
// ends exactly at its end value and calls OnComplete, then is killed. Keeps what the scripts use:
// target, ease, delay, loops, speed-based duration, scaled or unscaled clock, OnStart, OnComplete.
using System;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public abstract class Tween
    {
        internal object target;
        internal float duration;
        internal float delay;
        internal int loops = 1;
        internal LoopType loopType = LoopType.Restart;
        internal Ease easeType = Ease.OutQuad;
        internal bool isSpeedBased;
        internal bool isIndependentUpdate;
        internal TweenCallback onStart;
        internal TweenCallback onComplete;
        internal bool active = true;
        internal bool isPlaying = true;
        internal bool isComplete;

        bool startupDone;
        float delayElapsed;
        float position;
        int completedLoops;

        // Reads the start value (and turns a speed into a duration for speed-based tweens).
        internal abstract void Startup();

        // Writes the value at eased progress e (0 = start value, 1 = exactly the end value).
        internal abstract void SetAt(float e);

        internal void Update(float dt)
        {
            if (delayElapsed < delay)
            {
                delayElapsed += dt;
                if (delayElapsed < delay) return;
                dt = delayElapsed - delay;
            }
            if (!startupDone) DoStartup();
            position += dt;
            while (position >= duration)
            {
                completedLoops++;
                bool backAtStart = loopType == LoopType.Yoyo && completedLoops % 2 == 0;
                if (loops != -1 && completedLoops >= loops)
                {
                    Finish(backAtStart);
                    return;
                }
                if (duration <= 0f)
                {
                    position = 0f;
                    SetAt(backAtStart ? 0f : 1f);
                    return;
                }
                position -= duration;
            }
            float t = position / duration;
            if (loopType == LoopType.Yoyo && completedLoops % 2 == 1) t = 1f - t;
            SetAt(EaseCurves.Evaluate(easeType, t));
        }

        // DOTween's Complete: jumps to the end of the last loop and calls OnComplete (not for endless loops).
        internal void Complete()
        {
            if (!active || isComplete || loops == -1) return;
            if (!startupDone) DoStartup();
            Finish(loopType == LoopType.Yoyo && loops % 2 == 0);
        }

        void DoStartup()
        {
            startupDone = true;
            Startup();
            onStart?.Invoke();
        }

        void Finish(bool backAtStart)
        {
            SetAt(backAtStart ? 0f : 1f);
            isComplete = true;
            isPlaying = false;
            active = false;
            onComplete?.Invoke();
        }
    }

    public abstract class Tweener : Tween
    {
    }

    // A tween of one value of type T between the getter's value at startup and endValue.
    internal sealed class ValueTweener<T> : Tweener
    {
        readonly Func<T> getter;
        readonly Action<T> setter;
        readonly Func<T, T, float, T> lerp;
        readonly T endValue;
        T startValue;
        internal Func<T, T, float> distance;

        internal ValueTweener(object target, Func<T> getter, Action<T> setter, T endValue, float duration, Func<T, T, float, T> lerp)
        {
            this.target = target;
            this.getter = getter;
            this.setter = setter;
            this.endValue = endValue;
            this.duration = duration;
            this.lerp = lerp;
            DOTween.Add(this);
        }

        internal override void Startup()
        {
            startValue = getter();
            if (isSpeedBased && distance != null) duration = distance(startValue, endValue) / duration;
        }

        internal override void SetAt(float e)
        {
            setter(e == 1f ? endValue : lerp(startValue, endValue, e));
        }
    }
}
