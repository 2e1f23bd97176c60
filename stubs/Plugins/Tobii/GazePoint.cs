// Stand-in for the eye tracker's Unity SDK (Tobii.Gaming): one gaze sample in screen pixels.
using UnityEngine;

namespace Tobii.Gaming
{
    public struct GazePoint
    {
        private readonly bool mValid;

        public GazePoint(Vector2 screen)
        {
            Screen = screen;
            mValid = true;
        }

        public Vector2 Screen { get; }

        /// <summary>A sample read from the tracker in this frame is recent; an empty one is not.</summary>
        public bool IsRecent()
        {
            return mValid;
        }
    }
}
