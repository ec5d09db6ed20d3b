// Stand-in for the DOTween asset's TweenExtensions / TweenSettingsExtensions (DG.Tweening):
// control (Kill, Pause, Play, Duration, Elapsed, ElapsedPercentage, IsPlaying) and settings
// (SetEase, SetRelative, SetUpdate, OnComplete, Append, Insert, Prepend, PrependInterval).
// Extension methods as in DOTween, so calls on a null or killed tween do nothing.
// Own code written from the game's calls.
using DG.Tweening.Core.Enums;
using UnityEngine;

namespace DG.Tweening
{
    public static class TweenExtensions
    {
        /// <summary>Kills the tween (completing it first if asked). A tween nested in a sequence
        /// cannot be killed on its own.</summary>
        public static void Kill(this Tween t, bool complete = false)
        {
            if (t == null || !t.active || t.sequenceParent != null)
                return;
            if (complete && !t.completed)
            {
                if (t.Goto(t.duration))
                {
                    t.completed = true;
                    t.FireComplete();
                }
                if (!t.active)
                    return;
            }
            t.active = false;
            t.state = TweenState.Killed;
            if (t is Sequence s)
                s.KillChildren();
            DOTween.Unregister(t);
        }

        public static T Pause<T>(this T t) where T : Tween
        {
            if (t != null && t.active && t.sequenceParent == null)
                t.state = TweenState.Paused;
            return t;
        }

        public static T Play<T>(this T t) where T : Tween
        {
            if (t != null && t.active && t.sequenceParent == null)
                t.state = TweenState.Playing;
            return t;
        }

        public static bool IsPlaying(this Tween t)
        {
            return t != null && t.active && t.state == TweenState.Playing;
        }

        public static float Duration(this Tween t, bool includeLoops = true)
        {
            return t != null && t.active ? t.duration : 0f;
        }

        public static float Elapsed(this Tween t, bool includeLoops = true)
        {
            return t != null && t.active ? t.position : 0f;
        }

        public static float ElapsedPercentage(this Tween t, bool includeLoops = true)
        {
            if (t == null || !t.active)
                return 0f;
            return t.duration > 0f ? t.position / t.duration : 1f;
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            if (t != null && t.active)
            {
                t.easeType = ease;
                t.easeCurve = null;
            }
            return t;
        }

        public static T SetEase<T>(this T t, AnimationCurve animCurve) where T : Tween
        {
            if (t != null && t.active)
                t.easeCurve = animCurve;
            return t;
        }

        /// <summary>The end value becomes an offset from the start value (read at startup).</summary>
        public static T SetRelative<T>(this T t) where T : Tween
        {
            if (t != null && t.active && !t.startupDone)
                t.isRelative = true;
            return t;
        }

        /// <summary>true: the tween runs on unscaled time (ignores Time.timeScale).</summary>
        public static T SetUpdate<T>(this T t, bool isIndependentUpdate) where T : Tween
        {
            if (t != null && t.active)
                t.isIndependentUpdate = isIndependentUpdate;
            return t;
        }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
        {
            if (t != null && t.active)
                t.onComplete = action;
            return t;
        }

        // Adding to a sequence is refused once the sequence has started or been killed, or when
        // the tween is killed or already nested: the tween then keeps running on its own.

        public static Sequence Append(this Sequence s, Tween t)
        {
            if (s != null && s.CanAdd(t))
                s.AddChild(t, s.duration, false);
            return s;
        }

        public static Sequence Insert(this Sequence s, float atPosition, Tween t)
        {
            if (s != null && s.CanAdd(t))
                s.AddChild(t, atPosition, false);
            return s;
        }

        public static Sequence Prepend(this Sequence s, Tween t)
        {
            if (s != null && s.CanAdd(t))
            {
                s.Shift(t.duration);
                s.AddChild(t, 0f, true);
            }
            return s;
        }

        public static Sequence PrependInterval(this Sequence s, float interval)
        {
            if (s != null && s.active && !s.startupDone)
                s.Shift(interval);
            return s;
        }
    }
}
