// Stand-in for the DOTween asset's easing (DG.Tweening.Core.Easing): the standard ease
// formulas for the Ease values the game names, plus AnimationCurve eases. Own code.
using UnityEngine;

namespace DG.Tweening
{
    internal static class EaseManager
    {
        const float BackOvershoot = 1.70158f;

        /// <summary>Maps a time fraction 0..1 to an eased progress.</summary>
        internal static float Evaluate(Ease ease, AnimationCurve curve, float t)
        {
            if (curve != null)
            {
                // The curve is read over its own time span (first to last key).
                Keyframe[] keys = curve.keys;
                if (keys == null || keys.Length == 0)
                    return curve.Evaluate(t);
                float from = keys[0].time, to = keys[keys.Length - 1].time;
                return curve.Evaluate(from + (to - from) * t);
            }
            switch (ease)
            {
                case Ease.Linear:
                    return t;
                case Ease.InQuad:
                    return t * t;
                case Ease.Unset:
                case Ease.OutQuad:
                    return -t * (t - 2f);
                case Ease.InOutQuad:
                    if (t < 0.5f) return 2f * t * t;
                    return -1f + (4f - 2f * t) * t;
                case Ease.InCubic:
                    return t * t * t;
                case Ease.OutCubic:
                {
                    float u = t - 1f;
                    return u * u * u + 1f;
                }
                case Ease.InOutCubic:
                {
                    if (t < 0.5f) return 4f * t * t * t;
                    float u = 2f * t - 2f;
                    return 0.5f * u * u * u + 1f;
                }
                case Ease.OutQuint:
                {
                    float u = t - 1f;
                    return u * u * u * u * u + 1f;
                }
                case Ease.InOutSine:
                    return -0.5f * (Mathf.Cos(Mathf.PI * t) - 1f);
                case Ease.OutBack:
                {
                    float u = t - 1f;
                    return u * u * ((BackOvershoot + 1f) * u + BackOvershoot) + 1f;
                }
            }
            return t;
        }
    }
}
