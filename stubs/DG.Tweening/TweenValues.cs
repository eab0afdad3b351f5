// Stand-in for DOTween (DG.Tweening): how the DO* shortcuts build their tweens: one ValueTweener per
// value type (float, Vector2, Vector3, Color, Color2) with an unclamped straight blend (eases may
// overshoot), rotations by Euler angles (RotateMode.Fast takes the shortest way on each axis), and
// the snapping option (values rounded to whole numbers).
using System;
using UnityEngine;

namespace DG.Tweening
{
    internal static class TweenValues
    {
        internal static Tweener Make(object target, Func<float> getter, Action<float> setter, float endValue, float duration)
        {
            return new ValueTweener<float>(target, getter, setter, endValue, duration, Blend);
        }

        internal static Tweener Make(object target, Func<Vector2> getter, Action<Vector2> setter, Vector2 endValue, float duration)
        {
            return new ValueTweener<Vector2>(target, getter, setter, endValue, duration,
                (a, b, e) => new Vector2(Blend(a.x, b.x, e), Blend(a.y, b.y, e)));
        }

        internal static Tweener Make(object target, Func<Vector3> getter, Action<Vector3> setter, Vector3 endValue, float duration)
        {
            ValueTweener<Vector3> t = new ValueTweener<Vector3>(target, getter, setter, endValue, duration,
                (a, b, e) => new Vector3(Blend(a.x, b.x, e), Blend(a.y, b.y, e), Blend(a.z, b.z, e)));
            t.distance = (a, b) => (b - a).magnitude;
            return t;
        }

        internal static Tweener Make(object target, Func<Color> getter, Action<Color> setter, Color endValue, float duration)
        {
            return new ValueTweener<Color>(target, getter, setter, endValue, duration, Blend);
        }

        internal static Tweener Make(object target, Func<Color2> getter, Action<Color2> setter, Color2 endValue, float duration)
        {
            return new ValueTweener<Color2>(target, getter, setter, endValue, duration,
                (a, b, e) => new Color2(Blend(a.ca, b.ca, e), Blend(a.cb, b.cb, e)));
        }

        // Tweens Euler angles read by getter towards endValue and writes them as a rotation.
        internal static Tweener Rotate(object target, Func<Vector3> getter, Action<Quaternion> setter, Vector3 endValue, float duration, RotateMode mode)
        {
            // LocalAxisAdd and WorldAxisAdd aim at endValue as an absolute angle in this stub; in
            // DOTween they add it to the current rotation.
            return new ValueTweener<Vector3>(target, getter, v => setter(Quaternion.Euler(v)), endValue, duration,
                (a, b, e) => mode == RotateMode.Fast
                    ? new Vector3(a.x + ShortestDelta(a.x, b.x) * e, a.y + ShortestDelta(a.y, b.y) * e, a.z + ShortestDelta(a.z, b.z) * e)
                    : new Vector3(Blend(a.x, b.x, e), Blend(a.y, b.y, e), Blend(a.z, b.z, e)));
        }

        internal static float Snap(float v, bool snapping)
        {
            return snapping ? (float)Math.Round(v) : v;
        }

        internal static Vector2 Snap(Vector2 v, bool snapping)
        {
            return snapping ? new Vector2(Snap(v.x, true), Snap(v.y, true)) : v;
        }

        internal static Vector3 Snap(Vector3 v, bool snapping)
        {
            return snapping ? new Vector3(Snap(v.x, true), Snap(v.y, true), Snap(v.z, true)) : v;
        }

        static float Blend(float a, float b, float e)
        {
            return a + (b - a) * e;
        }

        static Color Blend(Color a, Color b, float e)
        {
            return new Color(Blend(a.r, b.r, e), Blend(a.g, b.g, e), Blend(a.b, b.b, e), Blend(a.a, b.a, e));
        }

        static float ShortestDelta(float from, float to)
        {
            float d = (to - from) % 360f;
            if (d > 180f) d -= 360f;
            else if (d < -180f) d += 360f;
            return d;
        }
    }
}
