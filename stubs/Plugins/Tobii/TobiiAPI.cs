// Stand-in for the eye tracker's Unity SDK (Tobii.Gaming): a tracker that is connected (a test may unplug it) and looks where the host's mouse is.
using UnityEngine;

namespace Tobii.Gaming
{
    public static class TobiiAPI
    {
        /// <summary>Plugged in; a test may unplug it.</summary>
        public static bool IsConnected { get; set; } = true;

        /// <summary>The gaze point of this frame: the mouse position that the host sets (its `mouse X Y` command).</summary>
        public static GazePoint GetGazePoint()
        {
            return new GazePoint(Input.mousePosition);
        }
    }
}
