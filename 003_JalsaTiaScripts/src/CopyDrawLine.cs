using System.Collections.Generic;
using UnityEngine;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 视线轨迹线：points 记下线上的点（第一个是起点），OnDraw 接上一点并交给同一物体上的 LineRenderer 画出。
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
