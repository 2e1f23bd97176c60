using System.Collections.Generic;
using Newtonsoft.Json;
using UnityEngine;
using Tobii.Gaming;
using WinCheckup = IxriTro.WinCheckup;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Gaze (fixation) check: the patient holds the gaze on the point in the middle for the
    /// check's time while every recent gaze sample is kept as an offset from that point.
    /// </summary>
    public class EyeStare : CheckTypeUIBaseView
    {
        /// <summary>
        /// Ring radii around the point in canvas units: the point itself (62.5, as the scan
        /// check's targets), twice and four times that.
        /// </summary>
        private static readonly float[] RINGS = { 62.5f, 125f, 250f };
        private Transform mPoint;
        private Camera mCamera;
        private readonly List<Vector2> mSamples = new List<Vector2>();

        public EyeStare()
        {
            SetPanelPrefabPath(UIPanelPrefabPathConfig.UI_PANEL_EYESTARE);
        }

        public override void Init()
        {
            base.Init();
            mPoint = GameObjectTool.FindChildTran(Root, "Point");
            mCamera = UICanvasManager.Instance.CameraCanvas;
        }

        public override void OnShow()
        {
            base.OnShow();
            mSamples.Clear();
        }

        public override bool OnUpdate()
        {
            if (!base.OnUpdate())
                return false;
            var gp = TobiiAPI.GetGazePoint();
            if (gp.IsRecent())
            {
                var worldPos = mCamera.ScreenToWorldPoint(new Vector3(gp.Screen.x, gp.Screen.y, mCamera.nearClipPlane));
                mSamples.Add(mPoint.InverseTransformPoint(worldPos));
            }
            return true;
        }

        public override void OnUpdateSecond()
        {
            base.OnUpdateSecond();
            if (CurPassTotalTime >= CurrentCheckArg.Time)
            {
                SetIsPause(true);
                CheckOver(false);
            }
        }

        /// <summary>
        /// Result is a JSON integer array: the mean offset x and y of the samples from the point,
        /// then the percentages of samples within the first ring, between the first and second,
        /// between the second and third, and beyond it. 006 shows the four percentages and the
        /// pair sums (within twice the point's radius, and beyond).
        /// </summary>
        public override void StructureCheckUpData(bool isForceStop = false)
        {
            base.StructureCheckUpData(isForceStop);
            var sum = Vector2.zero;
            var counts = new int[RINGS.Length + 1];
            foreach (var s in mSamples)
            {
                sum += s;
                int ring = 0;
                while (ring < RINGS.Length && s.magnitude > RINGS[ring])
                    ring++;
                counts[ring]++;
            }
            int total = Mathf.Max(mSamples.Count, 1);
            var result = new List<int> { (int)(sum.x / total), (int)(sum.y / total) };
            foreach (int c in counts)
                result.Add(c * 100 / total);
            CurCheckUpReq.MGaze = new WinCheckup.GazeCheck { Result = JsonConvert.SerializeObject(result) };
        }
    }
}
