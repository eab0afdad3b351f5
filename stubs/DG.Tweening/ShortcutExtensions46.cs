// Stand-in for DOTween (DG.Tweening): the DO* shortcuts the scripts call on UI objects: Graphic
// (Image, RawImage, Text: colour, alpha), Image (fill amount), CanvasGroup (alpha) and RectTransform
// (anchored position, size). The tween's target is the object it was called on.
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public static class ShortcutExtensions46
    {
        public static Tweener DOColor(this Graphic target, Color endValue, float duration)
        {
            return TweenValues.Make(target, () => target.color, c => target.color = c, endValue, duration);
        }

        public static Tweener DOFade(this Graphic target, float endValue, float duration)
        {
            return TweenValues.Make(target, () => target.color.a, a =>
            {
                Color c = target.color;
                c.a = a;
                target.color = c;
            }, endValue, duration);
        }

        // End clamped to 0..1.
        public static Tweener DOFillAmount(this Image target, float endValue, float duration)
        {
            endValue = endValue < 0f ? 0f : endValue > 1f ? 1f : endValue;
            return TweenValues.Make(target, () => target.fillAmount, v => target.fillAmount = v, endValue, duration);
        }

        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return TweenValues.Make(target, () => target.alpha, v => target.alpha = v, endValue, duration);
        }

        public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
        {
            return TweenValues.Make(target, () => target.anchoredPosition, v => target.anchoredPosition = TweenValues.Snap(v, snapping), endValue, duration);
        }

        public static Tweener DOAnchorPosX(this RectTransform target, float endValue, float duration, bool snapping = false)
        {
            return TweenValues.Make(target, () => target.anchoredPosition.x, x =>
            {
                Vector2 p = target.anchoredPosition;
                p.x = TweenValues.Snap(x, snapping);
                target.anchoredPosition = p;
            }, endValue, duration);
        }

        public static Tweener DOAnchorPosY(this RectTransform target, float endValue, float duration, bool snapping = false)
        {
            return TweenValues.Make(target, () => target.anchoredPosition.y, y =>
            {
                Vector2 p = target.anchoredPosition;
                p.y = TweenValues.Snap(y, snapping);
                target.anchoredPosition = p;
            }, endValue, duration);
        }

        public static Tweener DOSizeDelta(this RectTransform target, Vector2 endValue, float duration, bool snapping = false)
        {
            return TweenValues.Make(target, () => target.sizeDelta, v => target.sizeDelta = TweenValues.Snap(v, snapping), endValue, duration);
        }
    }
}
