// Stand-in for the Lean Touch asset's LeanTouch component (Lean.Touch), older API with static
// Action<LeanFinger> events. OnFingerDragged is the project's name (the stock asset calls it
// OnFingerDrag). Own code written from the game's calls.
//
// Input comes from the host: SimulateDown / SimulateMove / SimulateUp queue events per finger;
// the LeanTouch component (must be in the scene) takes one queued event per finger each frame in
// its Update, on unscaled time (it keeps working during pause):
// - down: OnFingerDown;
// - move: OnFingerDragged (LastScreenPosition = previous position, currentSpeed = pixels/second);
// - while down: OnFingerHeldDown once when the finger's age reaches HeldThreshold, then
//   OnFingerHeldSet every frame (moving or not);
// - up: OnFingerTap if age <= TapThreshold and the finger stayed within SwipeThreshold pixels of
//   where it went down; OnFingerSwipe if it moved SwipeThreshold pixels or more during the last
//   TapThreshold seconds; then OnFingerUp.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Lean.Touch
{
    public class LeanTouch : MonoBehaviour
    {
        public static Action<LeanFinger> OnFingerDown;
        public static Action<LeanFinger> OnFingerUp;
        public static Action<LeanFinger> OnFingerTap;
        public static Action<LeanFinger> OnFingerSwipe;
        public static Action<LeanFinger> OnFingerDragged;
        public static Action<LeanFinger> OnFingerHeldDown;
        public static Action<LeanFinger> OnFingerHeldSet;

        /// <summary>Longest press (seconds) that still counts as a tap; also the swipe window.</summary>
        public float TapThreshold = 0.2f;
        /// <summary>Screen pixels a finger must travel to swipe (and may not travel to tap).</summary>
        public float SwipeThreshold = 100f;
        /// <summary>Seconds a finger must stay down to be held.</summary>
        public float HeldThreshold = 1f;

        enum Kind { Down, Move, Up }

        struct Pending
        {
            public Kind kind;
            public Vector2 position;
        }

        static readonly SortedDictionary<int, Queue<Pending>> _queued = new SortedDictionary<int, Queue<Pending>>();
        static readonly SortedDictionary<int, LeanFinger> _fingers = new SortedDictionary<int, LeanFinger>();
        static LeanTouch _current;

        public static void SimulateDown(Vector2 screenPosition, int index = 0)
        {
            Enqueue(index, Kind.Down, screenPosition);
        }

        public static void SimulateMove(Vector2 screenPosition, int index = 0)
        {
            Enqueue(index, Kind.Move, screenPosition);
        }

        public static void SimulateUp(int index = 0)
        {
            Enqueue(index, Kind.Up, default(Vector2));
        }

        static void Enqueue(int index, Kind kind, Vector2 position)
        {
            Queue<Pending> q;
            if (!_queued.TryGetValue(index, out q))
            {
                q = new Queue<Pending>();
                _queued[index] = q;
            }
            q.Enqueue(new Pending { kind = kind, position = position });
        }

        void OnEnable()
        {
            if (_current == null)
                _current = this;
        }

        void OnDisable()
        {
            if (_current == this)
                _current = null;
        }

        static LeanTouch()
        {
            // Engine.Reset drops queued input and fingers still down.
            Stubs.Engine.AddResetHook(() =>
            {
                _queued.Clear();
                _fingers.Clear();
                _current = null;
            });
        }

        void Update()
        {
            if (_current != this)
                return;

            float dt = Time.unscaledDeltaTime;
            List<int> indices = new List<int>(_fingers.Keys);
            foreach (int i in _queued.Keys)
                if (!indices.Contains(i))
                    indices.Add(i);
            indices.Sort();

            foreach (int index in indices)
            {
                LeanFinger finger;
                _fingers.TryGetValue(index, out finger);

                bool hasEvent = false;
                Pending ev = default(Pending);
                Queue<Pending> q;
                if (_queued.TryGetValue(index, out q) && q.Count > 0)
                {
                    ev = q.Dequeue();
                    hasEvent = true;
                }

                if (finger == null)
                {
                    // Only a down starts a finger; moves or ups without a finger are dropped.
                    if (hasEvent && ev.kind == Kind.Down)
                        FingerDown(index, ev.position);
                    continue;
                }

                finger.Age += dt;
                finger.LastScreenPosition = finger.ScreenPosition;

                if (hasEvent && ev.kind == Kind.Up)
                {
                    FingerUp(finger);
                    continue;
                }
                if (hasEvent && ev.kind == Kind.Move)
                    finger.ScreenPosition = ev.position;

                Vector2 moved = finger.ScreenPosition - finger.LastScreenPosition;
                finger.currentSpeed = dt > 0f ? moved.magnitude / dt : 0f;
                finger.History.Add(new KeyValuePair<float, Vector2>(finger.Age, finger.ScreenPosition));

                if (moved != Vector2.zero && OnFingerDragged != null)
                    OnFingerDragged(finger);

                if (!finger.Held && finger.Age >= HeldThreshold)
                {
                    finger.Held = true;
                    if (OnFingerHeldDown != null)
                        OnFingerHeldDown(finger);
                }
                if (finger.Held && OnFingerHeldSet != null)
                    OnFingerHeldSet(finger);
            }
        }

        void FingerDown(int index, Vector2 position)
        {
            LeanFinger finger = new LeanFinger();
            finger.Index = index;
            finger.ScreenPosition = position;
            finger.LastScreenPosition = position;
            finger.StartScreenPosition = position;
            finger.History.Add(new KeyValuePair<float, Vector2>(0f, position));
            _fingers[index] = finger;
            if (OnFingerDown != null)
                OnFingerDown(finger);
        }

        void FingerUp(LeanFinger finger)
        {
            _fingers.Remove(finger.Index);
            finger.currentSpeed = 0f;

            if (finger.Age <= TapThreshold && (finger.ScreenPosition - finger.StartScreenPosition).magnitude < SwipeThreshold)
            {
                if (OnFingerTap != null)
                    OnFingerTap(finger);
            }

            // Movement during the last TapThreshold seconds: from the oldest sample in that window.
            Vector2 from = finger.ScreenPosition;
            for (int i = finger.History.Count - 1; i >= 0; i--)
            {
                if (finger.History[i].Key < finger.Age - TapThreshold)
                    break;
                from = finger.History[i].Value;
            }
            if ((finger.ScreenPosition - from).magnitude >= SwipeThreshold && OnFingerSwipe != null)
                OnFingerSwipe(finger);

            if (OnFingerUp != null)
                OnFingerUp(finger);
        }
    }
}
