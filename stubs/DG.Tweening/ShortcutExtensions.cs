// Stand-in for DOTween (DG.Tweening): the DO* shortcuts the scripts call on Transform, Camera, Light,
// LineRenderer, AudioSource, Material and any Component. Each tween's target is the object it was
// called on (DOKill/DOPlay/DOPause act on the tweens of that target).
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        // Transform: position
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return TweenValues.Make(target, () => target.position, v => target.position = TweenValues.Snap(v, snapping), endValue, duration);
        }

        public static Tweener DOMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return TweenValues.Make(target, () => target.position.x, x =>
            {
                Vector3 p = target.position;
                p.x = TweenValues.Snap(x, snapping);
                target.position = p;
            }, endValue, duration);
        }

        public static Tweener DOMoveZ(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return TweenValues.Make(target, () => target.position.z, z =>
            {
                Vector3 p = target.position;
                p.z = TweenValues.Snap(z, snapping);
                target.position = p;
            }, endValue, duration);
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return TweenValues.Make(target, () => target.localPosition, v => target.localPosition = TweenValues.Snap(v, snapping), endValue, duration);
        }

        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return TweenValues.Make(target, () => target.localPosition.x, x =>
            {
                Vector3 p = target.localPosition;
                p.x = TweenValues.Snap(x, snapping);
                target.localPosition = p;
            }, endValue, duration);
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return TweenValues.Make(target, () => target.localPosition.y, y =>
            {
                Vector3 p = target.localPosition;
                p.y = TweenValues.Snap(y, snapping);
                target.localPosition = p;
            }, endValue, duration);
        }

        // Transform: scale
        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return TweenValues.Make(target, () => target.localScale, v => target.localScale = v, endValue, duration);
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }

        public static Tweener DOScaleX(this Transform target, float endValue, float duration)
        {
            return TweenValues.Make(target, () => target.localScale.x, x =>
            {
                Vector3 s = target.localScale;
                s.x = x;
                target.localScale = s;
            }, endValue, duration);
        }

        public static Tweener DOScaleY(this Transform target, float endValue, float duration)
        {
            return TweenValues.Make(target, () => target.localScale.y, y =>
            {
                Vector3 s = target.localScale;
                s.y = y;
                target.localScale = s;
            }, endValue, duration);
        }

        public static Tweener DOScaleZ(this Transform target, float endValue, float duration)
        {
            return TweenValues.Make(target, () => target.localScale.z, z =>
            {
                Vector3 s = target.localScale;
                s.z = z;
                target.localScale = s;
            }, endValue, duration);
        }

        // Transform: rotation (end given as Euler angles)
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return TweenValues.Rotate(target, () => target.eulerAngles, q => target.rotation = q, endValue, duration, mode);
        }

        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return TweenValues.Rotate(target, () => target.localEulerAngles, q => target.localRotation = q, endValue, duration, mode);
        }

        public static Tweener DOLookAt(this Transform target, Vector3 towards, float duration)
        {
            // The end rotation is fixed from the position at this call, while DOTween works it out
            // when the tween starts.
            Vector3 end = Quaternion.LookRotation(towards - target.position).eulerAngles;
            return TweenValues.Rotate(target, () => target.eulerAngles, q => target.rotation = q, end, duration, RotateMode.Fast);
        }

        // Shakes the position by random offsets (vibrato per second, smaller over time when fadeOut),
        // then puts it back where it was when the shake started.
        public static Tweener DOShakePosition(this Transform target, float duration, float strength = 1f, int vibrato = 10, float randomness = 90f, bool snapping = false, bool fadeOut = true)
        {
            // randomness is never read in this stub, unlike DOTween, which uses it to vary the
            // direction of each shake.
            Vector3 origin = Vector3.zero;
            Vector3 offset = Vector3.zero;
            int step = -1;
            return TweenValues.Make(target, () =>
            {
                origin = target.position;
                return 0f;
            }, p =>
            {
                if (p >= 1f)
                {
                    target.position = origin;
                    return;
                }
                int s = (int)(p * duration * vibrato);
                if (s != step)
                {
                    step = s;
                    float k = fadeOut ? strength * (1f - p) : strength;
                    offset = new Vector3(UnityEngine.Random.Range(-k, k), UnityEngine.Random.Range(-k, k), UnityEngine.Random.Range(-k, k));
                }
                target.position = TweenValues.Snap(origin + offset, snapping);
            }, 1f, duration).SetEase(Ease.Linear);
        }

        // Camera
        public static Tweener DOOrthoSize(this Camera target, float endValue, float duration)
        {
            return TweenValues.Make(target, () => target.orthographicSize, v => target.orthographicSize = v, endValue, duration);
        }

        public static Tweener DOFieldOfView(this Camera target, float endValue, float duration)
        {
            return TweenValues.Make(target, () => target.fieldOfView, v => target.fieldOfView = v, endValue, duration);
        }

        // Light
        public static Tweener DOColor(this Light target, Color endValue, float duration)
        {
            return TweenValues.Make(target, () => target.color, c => target.color = c, endValue, duration);
        }

        // LineRenderer: from startValue to endValue (start and end colours of the line).
        public static Tweener DOColor(this LineRenderer target, Color2 startValue, Color2 endValue, float duration)
        {
            return TweenValues.Make(target, () => startValue, c =>
            {
                target.startColor = c.ca;
                target.endColor = c.cb;
            }, endValue, duration);
        }

        // AudioSource: volume, end clamped to 0..1
        public static Tweener DOFade(this AudioSource target, float endValue, float duration)
        {
            endValue = endValue < 0f ? 0f : endValue > 1f ? 1f : endValue;
            return TweenValues.Make(target, () => target.volume, v => target.volume = v, endValue, duration);
        }

        // Material
        public static Tweener DOColor(this Material target, Color endValue, string property, float duration)
        {
            return TweenValues.Make(target, () => target.GetColor(property), c => target.SetColor(property, c), endValue, duration);
        }

        public static Tweener DOFade(this Material target, float endValue, float duration)
        {
            return TweenValues.Make(target, () => target.color.a, a =>
            {
                Color c = target.color;
                c.a = a;
                target.color = c;
            }, endValue, duration);
        }

        public static Tweener DOFade(this Material target, float endValue, string property, float duration)
        {
            return TweenValues.Make(target, () => target.GetColor(property).a, a =>
            {
                Color c = target.GetColor(property);
                c.a = a;
                target.SetColor(property, c);
            }, endValue, duration);
        }

        public static Tweener DOFloat(this Material target, float endValue, string property, float duration)
        {
            return TweenValues.Make(target, () => target.GetFloat(property), v => target.SetFloat(property, v), endValue, duration);
        }

        public static Tweener DOTiling(this Material target, Vector2 endValue, string property, float duration)
        {
            return TweenValues.Make(target, () => target.GetTextureScale(property), v => target.SetTextureScale(property, v), endValue, duration);
        }

        public static Tweener DOOffset(this Material target, Vector2 endValue, float duration)
        {
            return TweenValues.Make(target, () => target.mainTextureOffset, v => target.mainTextureOffset = v, endValue, duration);
        }

        public static Tweener DOOffset(this Material target, Vector2 endValue, string property, float duration)
        {
            return TweenValues.Make(target, () => target.GetTextureOffset(property), v => target.SetTextureOffset(property, v), endValue, duration);
        }

        public static int DOKill(this Material target, bool complete = false)
        {
            return DOTween.Kill(target, complete);
        }

        // Any component
        public static int DOKill(this Component target, bool complete = false)
        {
            return DOTween.Kill(target, complete);
        }

        public static int DOPlay(this Component target)
        {
            return DOTween.Play(target);
        }

        public static int DOPause(this Component target)
        {
            return DOTween.Pause(target);
        }
    }
}
