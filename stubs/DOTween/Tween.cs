// Stand-in for the DOTween asset (DG.Tweening): the tween classes Tween, Tweener and Sequence,
// the Ease and RotateMode enums and the callback/getter/setter delegates the game names.
// Own code written from the game's calls; tweens really interpolate on the engine's frame clock
// (see DOTween.cs for the update loop).
using System;
using System.Collections.Generic;
using System.Linq;
using DG.Tweening.Core;
using DG.Tweening.Core.Enums;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public enum Ease
    {
        Unset,
        Linear,
        InQuad,
        OutQuad,
        InOutQuad,
        InCubic,
        OutCubic,
        InOutCubic,
        OutQuint,
        InOutSine,
        OutBack,
    }

    public enum RotateMode
    {
        Fast,
        FastBeyond360,
    }

    /// <summary>Base of every tween and sequence; controlled through TweenExtensions.</summary>
    public abstract class Tween
    {
        internal object target;
        internal float duration;
        internal float position;
        internal Ease easeType;
        internal UnityEngine.AnimationCurve easeCurve;
        internal bool isRelative;
        internal bool isIndependentUpdate;
        internal TweenState state = TweenState.Playing;
        internal bool active = true;
        internal bool startupDone;
        internal bool completed;
        internal Sequence sequenceParent;
        internal float sequenceStart;
        internal TweenCallback onComplete;

        internal bool IsTargetDestroyed()
        {
            UnityEngine.Object o = target as UnityEngine.Object;
            return !ReferenceEquals(o, null) && o == null;
        }

        /// <summary>Moves the tween to the given time (clamped to 0..duration) and applies it.
        /// Returns false when the target is gone (the caller then kills the tween).</summary>
        internal abstract bool Goto(float time);

        internal float EasedFraction(float fraction)
        {
            return EaseManager.Evaluate(easeType, easeCurve, fraction);
        }

        internal void FireComplete()
        {
            if (onComplete == null)
                return;
            try
            {
                onComplete();
            }
            catch (Exception e)
            {
                // DOTween's safe mode logs callback errors instead of breaking its update loop;
                // here they go to the engine's error list.
                Stubs.Engine.ReportError(e);
            }
        }
    }

    /// <summary>A tween of one value from its value at startup to an end value.</summary>
    public class Tweener : Tween
    {
        // Captures the start value (honouring isRelative) and returns the function applying an
        // eased fraction.
        internal Func<Tweener, Action<float>> startup;
        internal Action<float> apply;

        internal Tweener(object target, float duration, Func<Tweener, Action<float>> startup)
        {
            this.target = target;
            this.duration = duration < 0f ? 0f : duration;
            this.startup = startup;
            easeType = Ease.OutQuad; // DOTween's default ease
        }

        internal override bool Goto(float time)
        {
            if (IsTargetDestroyed())
                return false;
            if (!startupDone)
            {
                startupDone = true;
                apply = startup(this);
            }
            position = time < 0f ? 0f : (time > duration ? duration : time);
            float fraction = duration > 0f ? position / duration : 1f;
            apply(EasedFraction(fraction));
            return true;
        }
    }

    /// <summary>A timeline of tweens and intervals played as one tween.</summary>
    public sealed class Sequence : Tween
    {
        internal readonly List<Tween> children = new List<Tween>();

        internal Sequence()
        {
            easeType = Ease.Linear; // sequences run their timeline linearly by default
        }

        internal bool CanAdd(Tween t)
        {
            return active && !startupDone && t != null && t.active && t.sequenceParent == null && t != this;
        }

        internal void AddChild(Tween t, float start, bool atFront)
        {
            DOTween.Unregister(t);
            t.sequenceParent = this;
            t.sequenceStart = start;
            if (atFront)
                children.Insert(0, t);
            else
                children.Add(t);
            if (start + t.duration > duration)
                duration = start + t.duration;
        }

        internal void Shift(float amount)
        {
            foreach (Tween c in children)
                c.sequenceStart += amount;
            duration += amount;
        }

        internal override bool Goto(float time)
        {
            if (!startupDone)
            {
                // Nothing can be added once started: children are put in start order once (stable,
                // so equal starts keep their insertion order).
                startupDone = true;
                List<Tween> ordered = children.OrderBy(c => c.sequenceStart).ToList();
                children.Clear();
                children.AddRange(ordered);
            }
            position = time < 0f ? 0f : (time > duration ? duration : time);
            float fraction = duration > 0f ? position / duration : 1f;
            float timeline = EasedFraction(fraction) * duration;

            // Children not reached yet are left untouched (their start values are captured when
            // they are reached).
            foreach (Tween c in children)
            {
                if (!active)
                    return true;
                if (c.completed || timeline < c.sequenceStart)
                    continue;
                if (!c.Goto(timeline - c.sequenceStart))
                    return false;
                if (c.position >= c.duration)
                {
                    c.completed = true;
                    c.FireComplete();
                }
            }
            return true;
        }

        internal void KillChildren()
        {
            foreach (Tween c in children)
            {
                c.active = false;
                c.state = TweenState.Killed;
                if (c is Sequence s)
                    s.KillChildren();
            }
        }
    }
}

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);
}

namespace DG.Tweening.Core.Enums
{
    /// <summary>Play state of a tween in this stand-in.</summary>
    public enum TweenState
    {
        Playing,
        Paused,
        Killed,
    }
}
