// Stand-in for the DOTween asset's ShortcutExtensions (DG.Tweening): the Transform and Camera
// shortcuts the game calls (DOMove, DOLocalMove, DORotate, DOLocalRotate, DOScale, DOPunchScale,
// DOShakePosition, DOShakeRotation, DOOrthoSize). Own code written from the game's calls; the
// start value is read when the tween first runs (or when its sequence reaches it).
using System;
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        internal static Vector3 Lerp(Vector3 a, Vector3 b, float f) { return a + (b - a) * f; }
        internal static Vector2 Lerp(Vector2 a, Vector2 b, float f) { return a + (b - a) * f; }
        internal static float Lerp(float a, float b, float f) { return a + (b - a) * f; }
        internal static Color Lerp(Color a, Color b, float f)
        {
            return new Color(a.r + (b.r - a.r) * f, a.g + (b.g - a.g) * f, a.b + (b.b - a.b) * f, a.a + (b.a - a.a) * f);
        }
        internal static Vector3 Add(Vector3 a, Vector3 b) { return a + b; }
        internal static Vector2 Add(Vector2 a, Vector2 b) { return a + b; }
        internal static float Add(float a, float b) { return a + b; }
        internal static Color Add(Color a, Color b) { return new Color(a.r + b.r, a.g + b.g, a.b + b.b, a.a + b.a); }

        static Vector3 Snap(Vector3 v)
        {
            return new Vector3(Mathf.Round(v.x), Mathf.Round(v.y), Mathf.Round(v.z));
        }

        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return DOTween.Make(target, () => target.position, v => target.position = snapping ? Snap(v) : v,
                endValue, duration, Lerp, Add);
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return DOTween.Make(target, () => target.localPosition, v => target.localPosition = snapping ? Snap(v) : v,
                endValue, duration, Lerp, Add);
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.Make(target, () => target.localScale, v => target.localScale = v, endValue, duration, Lerp, Add);
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }

        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return Rotate(target, () => target.eulerAngles, v => target.eulerAngles = v, endValue, duration, mode);
        }

        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            return Rotate(target, () => target.localEulerAngles, v => target.localEulerAngles = v, endValue, duration, mode);
        }

        static float ShortestDelta(float from, float to)
        {
            float d = (to - from) % 360f;
            if (d > 180f) d -= 360f;
            else if (d < -180f) d += 360f;
            return d;
        }

        /// <summary>Euler-angle rotation: Fast takes the shortest way on each axis, FastBeyond360
        /// turns by the full difference; relative turns by the end value itself.</summary>
        static Tweener Rotate(Transform target, Func<Vector3> get, Action<Vector3> set, Vector3 endValue, float duration, RotateMode mode)
        {
            Tweener t = new Tweener(target, duration, tw =>
            {
                Vector3 start = get();
                Vector3 change;
                // In this stub, any mode other than FastBeyond360 takes the per-axis shortest way,
                // so WorldAxisAdd and LocalAxisAdd act like Fast. DOTween instead adds the
                // rotation about world or local axes for those modes.
                if (tw.isRelative)
                    change = endValue;
                else if (mode == RotateMode.FastBeyond360)
                    change = endValue - start;
                else
                    change = new Vector3(ShortestDelta(start.x, endValue.x), ShortestDelta(start.y, endValue.y), ShortestDelta(start.z, endValue.z));
                return f => set(start + change * f);
            });
            DOTween.Register(t);
            return t;
        }

        /// <summary>Scale punch: oscillates vibrato times towards punch (elasticity scales the
        /// backward swings) with a linearly decaying amplitude, ending at the start scale.</summary>
        public static Tweener DOPunchScale(this Transform target, Vector3 punch, float duration, int vibrato = 10, float elasticity = 1f)
        {
            Tweener t = new Tweener(target, duration, tw =>
            {
                Vector3 start = target.localScale;
                return f =>
                {
                    float s = Mathf.Sin(2f * Mathf.PI * Mathf.Max(1, vibrato) * f);
                    if (s < 0f)
                        s *= elasticity;
                    target.localScale = start + punch * (s * (1f - f));
                };
            });
            t.easeType = Ease.Linear;
            DOTween.Register(t);
            return t;
        }

        public static Tweener DOShakePosition(this Transform target, float duration, float strength = 1f, int vibrato = 10,
            float randomness = 90f, bool snapping = false, bool fadeOut = true)
        {
            return Shake(target, duration, () => target.localPosition, v => target.localPosition = snapping ? Snap(v) : v,
                strength, vibrato, randomness, fadeOut, false);
        }

        public static Tweener DOShakeRotation(this Transform target, float duration, float strength = 90f, int vibrato = 10,
            float randomness = 90f, bool fadeOut = true)
        {
            return Shake(target, duration, () => target.localEulerAngles, v => target.localEulerAngles = v,
                strength, vibrato, randomness, fadeOut, true);
        }

        /// <summary>Random shake around the start value: about vibrato random offsets per second
        /// (each direction turned 180 +- randomness degrees from the previous one for positions,
        /// random on every axis for rotations), shrinking to zero when fadeOut, ending at the
        /// start value.</summary>
        static Tweener Shake(Transform target, float duration, Func<Vector3> get, Action<Vector3> set,
            float strength, int vibrato, float randomness, bool fadeOut, bool rotation)
        {
            Tweener t = new Tweener(target, duration, tw =>
            {
                Vector3 start = get();
                int n = Mathf.Max(2, (int)(vibrato * duration));
                Vector3[] offsets = new Vector3[n + 1];
                float angle = UnityEngine.Random.Range(0f, 360f);
                for (int i = 1; i < n; i++)
                {
                    float amount = strength * (fadeOut ? 1f - (float)i / n : 1f);
                    if (rotation)
                    {
                        offsets[i] = new Vector3(UnityEngine.Random.Range(-1f, 1f), UnityEngine.Random.Range(-1f, 1f),
                            UnityEngine.Random.Range(-1f, 1f)) * amount;
                    }
                    else
                    {
                        angle += 180f + UnityEngine.Random.Range(-randomness, randomness);
                        float rad = angle * Mathf.Deg2Rad;
                        offsets[i] = new Vector3(Mathf.Cos(rad), Mathf.Sin(rad), 0f) * amount;
                    }
                }
                return f =>
                {
                    float x = f * n;
                    int i = Mathf.Min((int)x, n - 1);
                    set(start + Lerp(offsets[i], offsets[i + 1], x - i));
                };
            });
            t.easeType = Ease.Linear;
            DOTween.Register(t);
            return t;
        }

        public static Tweener DOOrthoSize(this Camera target, float endValue, float duration)
        {
            return DOTween.Make(target, () => target.orthographicSize, v => target.orthographicSize = v, endValue, duration, Lerp, Add);
        }
    }
}
