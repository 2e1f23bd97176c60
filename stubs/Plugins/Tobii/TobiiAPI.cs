// Stand-in for the eye tracker's Unity SDK (Tobii.Gaming): a tracker that is connected and looks where the host's mouse is.
using UnityEngine;

namespace Tobii.Gaming
{
    public static class TobiiAPI
    {
        public static bool IsConnected => true;

        /// <summary>The gaze point of this frame: the mouse position that the host sets (its `mouse X Y` command).</summary>
        public static GazePoint GetGazePoint()
        {
            return new GazePoint(Input.mousePosition);
        }
    }
}
