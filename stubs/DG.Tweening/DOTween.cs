// Stand-in for DOTween (DG.Tweening): the DOTween static class. It keeps the live tweens and advances
// them once a frame from UnityEngine.EngineLoop.TweenUpdate (Time.deltaTime, or Time.unscaledDeltaTime
// for SetUpdate(true)); a tween whose target object was destroyed is killed silently. Keeps Init and
// Kill(target), plus the play/pause/kill by target that the DO* shortcuts use.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTween
    {
        static readonly List<Tween> tweens = new List<Tween>();
        static bool hooked;

        public static void Init()
        {
            if (hooked) return;
            hooked = true;
            EngineLoop.TweenUpdate += Update;
        }

        public static int Kill(object targetOrId, bool complete = false)
        {
            int n = 0;
            foreach (Tween t in Live(targetOrId))
            {
                if (complete) t.Complete();
                t.active = false;
                n++;
            }
            return n;
        }

        internal static int Play(object target)
        {
            int n = 0;
            foreach (Tween t in Live(target))
            {
                if (t.isPlaying || t.isComplete) continue;
                t.isPlaying = true;
                n++;
            }
            return n;
        }

        internal static int Pause(object target)
        {
            int n = 0;
            foreach (Tween t in Live(target))
            {
                if (!t.isPlaying) continue;
                t.isPlaying = false;
                n++;
            }
            return n;
        }

        internal static void Add(Tween t)
        {
            Init();
            tweens.Add(t);
        }

        static List<Tween> Live(object target)
        {
            return tweens.FindAll(t => t.active && t.target == target);
        }

        static void Update()
        {
            foreach (Tween t in tweens.ToArray())
            {
                if (!t.active) continue;
                if (t.target is UnityEngine.Object o && o == null)
                {
                    t.active = false;
                    continue;
                }
                if (!t.isPlaying) continue;
                try
                {
                    t.Update(t.isIndependentUpdate ? Time.unscaledDeltaTime : Time.deltaTime);
                }
                catch (Exception e)
                {
                    // As DOTween's safe mode: a failing tween is logged and killed, the others go on.
                    t.active = false;
                    Debug.LogWarning(e);
                }
            }
            tweens.RemoveAll(t => !t.active);
        }
    }
}
