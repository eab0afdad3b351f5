// Stand-in for DOTween (DG.Tweening): a plain curve for each Ease the game's scripts use
// (time 0..1 in, eased 0..1 out). Unlisted values ease as OutQuad, as DOTween's default case does.
using System;

namespace DG.Tweening
{
    internal static class EaseCurves
    {
        const float BackOvershoot = 1.70158f;
        const float ElasticPeriod = 0.45f;

        /// <summary>
        /// Back overshoot and elastic period are fixed in this stub; DOTween lets SetEase change
        /// them for Back and Elastic eases.
        /// </summary>
        internal static float Evaluate(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.Linear:
                    return t;
                case Ease.InOutSine:
                    return -0.5f * (MathF.Cos(MathF.PI * t) - 1f);
                case Ease.InQuad:
                    return t * t;
                case Ease.InOutQuad:
                    return t < 0.5f ? 2f * t * t : -1f + (4f - 2f * t) * t;
                case Ease.InOutCubic:
                    return t < 0.5f ? 4f * t * t * t : 1f + 4f * (t - 1f) * (t - 1f) * (t - 1f);
                case Ease.OutExpo:
                    return t >= 1f ? 1f : 1f - MathF.Pow(2f, -10f * t);
                case Ease.InOutExpo:
                    if (t <= 0f) return 0f;
                    if (t >= 1f) return 1f;
                    return t < 0.5f ? 0.5f * MathF.Pow(2f, 20f * t - 10f) : 0.5f * (2f - MathF.Pow(2f, -20f * t + 10f));
                case Ease.InOutCirc:
                    return t < 0.5f
                        ? 0.5f * (1f - MathF.Sqrt(1f - 4f * t * t))
                        : 0.5f * (MathF.Sqrt(1f - (2f * t - 2f) * (2f * t - 2f)) + 1f);
                case Ease.InOutElastic:
                    {
                        if (t <= 0f) return 0f;
                        if (t >= 1f) return 1f;
                        float u = 2f * t - 1f;
                        float s = ElasticPeriod / 4f;
                        float wave = MathF.Sin((u - s) * (2f * MathF.PI) / ElasticPeriod);
                        return u < 0f
                            ? -0.5f * MathF.Pow(2f, 10f * u) * wave
                            : 0.5f * MathF.Pow(2f, -10f * u) * wave + 1f;
                    }
                case Ease.InBack:
                    return t * t * ((BackOvershoot + 1f) * t - BackOvershoot);
                case Ease.OutBounce:
                    return OutBounce(t);
                case Ease.InOutBounce:
                    return t < 0.5f ? 0.5f * (1f - OutBounce(1f - 2f * t)) : 0.5f * OutBounce(2f * t - 1f) + 0.5f;
                default:
                    return -t * (t - 2f);
            }
        }

        static float OutBounce(float t)
        {
            if (t < 1f / 2.75f) return 7.5625f * t * t;
            if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
            if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
            t -= 2.625f / 2.75f;
            return 7.5625f * t * t + 0.984375f;
        }
    }
}
