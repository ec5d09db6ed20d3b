// Stand-in for the Lean Touch asset's LeanFinger (Lean.Touch): one finger touching the screen,
// with the members the game reads (Index, ScreenPosition, LastScreenPosition, currentSpeed,
// GetLastWorldPosition). currentSpeed is the project's own addition to the finger (not in the
// stock asset): here the screen distance moved this frame per second of unscaled time
// (pixels/second). Own code written from the game's calls.
using System.Collections.Generic;
using UnityEngine;

namespace Lean.Touch
{
    public class LeanFinger
    {
        /// <summary>Finger id (0 for the first finger).</summary>
        public int Index;

        /// <summary>Screen position this frame, in pixels.</summary>
        public Vector2 ScreenPosition;

        /// <summary>Screen position the frame before (equal to ScreenPosition when it did not move).</summary>
        public Vector2 LastScreenPosition;

        /// <summary>Screen pixels moved this frame per second (unscaled time).</summary>
        public float currentSpeed;

        // Bookkeeping for the tap/swipe/held rules in LeanTouch.
        internal float Age;
        internal Vector2 StartScreenPosition;
        internal bool Held;
        internal readonly List<KeyValuePair<float, Vector2>> History = new List<KeyValuePair<float, Vector2>>();

        /// <summary>World position of LastScreenPosition, distance units in front of the camera
        /// (Camera.main when none is given).</summary>
        public Vector3 GetLastWorldPosition(float distance, Camera camera = null)
        {
            if (camera == null)
                camera = Camera.main;
            if (camera == null)
            {
                Debug.LogError("LeanFinger.GetLastWorldPosition: no camera");
                return default(Vector3);
            }
            return camera.ScreenToWorldPoint(new Vector3(LastScreenPosition.x, LastScreenPosition.y, distance));
        }
    }
}
