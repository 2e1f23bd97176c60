using System.Collections.Generic;
using UnityEngine;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Draws a gaze trail on the LineRenderer of its object: the caller adds the start point to
    /// points, and each OnDraw appends the next point and redraws the line through all of them.
    /// </summary>
    public class CopyDrawLine : MonoBehaviour
    {
        public List<Vector3> points = new List<Vector3>();

        public void OnDraw(Vector3 pos)
        {
            points.Add(pos);
            LineRenderer line = GetComponent<LineRenderer>();
            line.positionCount = points.Count;
            line.SetPositions(points.ToArray());
        }
    }
}
