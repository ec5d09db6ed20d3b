// Stand-in for the DOTween asset (DG.Tweening.DOTween): the static entry points the game calls
// (Sequence, To, Kill by target) and the update loop. Own code written from the game's calls.
// The loop is one engine frame hook (Stubs.Engine.AddFrameHook), run every frame after
// Update/coroutines: playing tweens advance by Time.deltaTime (Time.unscaledDeltaTime after
// SetUpdate(true)); a tween reaching its end fires OnComplete and is killed; a tween whose
// target object was destroyed is killed silently, one whose update throws is reported to the
// engine's error list and killed (DOTween's safe mode). Engine.Reset drops every tween.
using System;
using System.Collections.Generic;
using DG.Tweening.Core;
using DG.Tweening.Core.Enums;
using UnityEngine;

namespace DG.Tweening
{
    public static class DOTween
    {
        static readonly List<Tween> _tweens = new List<Tween>();
        static bool _hooked;

        public static Sequence Sequence()
        {
            Sequence s = new Sequence();
            Register(s);
            return s;
        }

        public static Tweener To(DOGetter<float> getter, DOSetter<float> setter, float endValue, float duration)
        {
            return Make(null, getter, setter, endValue, duration, (a, b, f) => a + (b - a) * f, (a, b) => a + b);
        }

        /// <summary>Kills the running (not nested) tweens whose target is the given object;
        /// returns how many were killed.</summary>
        public static int Kill(object targetOrId, bool complete = false)
        {
            if (targetOrId == null)
                return 0;
            int count = 0;
            foreach (Tween t in _tweens.ToArray())
            {
                if (t.active && ReferenceEquals(t.target, targetOrId))
                {
                    t.Kill(complete);
                    count++;
                }
            }
            return count;
        }

        internal static Tweener Make<T>(object target, DOGetter<T> getter, DOSetter<T> setter, T endValue, float duration,
            Func<T, T, float, T> lerp, Func<T, T, T> add)
        {
            Tweener t = new Tweener(target, duration, tw =>
            {
                T start = getter();
                T end = tw.isRelative ? add(start, endValue) : endValue;
                return f => setter(lerp(start, end, f));
            });
            Register(t);
            return t;
        }

        internal static void Register(Tween t)
        {
            if (!_hooked)
            {
                _hooked = true;
                Stubs.Engine.AddFrameHook(Update);
                Stubs.Engine.AddResetHook(_tweens.Clear);
            }
            _tweens.Add(t);
        }

        internal static void Unregister(Tween t)
        {
            _tweens.Remove(t);
        }

        static void Update()
        {
            foreach (Tween t in _tweens.ToArray())
            {
                if (!t.active || t.state != TweenState.Playing)
                    continue;
                float dt = t.isIndependentUpdate ? Time.unscaledDeltaTime : Time.deltaTime;
                bool ok;
                try
                {
                    ok = t.Goto(t.position + dt);
                }
                catch (Exception e)
                {
                    // Safe mode: a failing tween is reported (DOTween logs it) and killed.
                    Stubs.Engine.ReportError(e);
                    ok = false;
                }
                if (!ok)
                {
                    t.Kill(false);
                    continue;
                }
                if (t.active && t.position >= t.duration)
                {
                    t.completed = true;
                    t.FireComplete();
                    t.Kill(false);
                }
            }
        }
    }
}
