/*
 * Runs a timed gaze-tracking check in which a red target alternates between a left and a right
 * marker, and Tobii gaze samples are scored against it. A repeating timer set up in OnShow or
 * OnResetButton advances Step once per tick. Each frame, OnUpdate reads a gaze point, drops
 * vertical jumps, marks the current step as hit when the gaze lands inside the red marker, and
 * folds every 16 samples into one trimmed average. The check ends when Step reaches 10 or the
 * allowed time runs out. StructureCheckUpData then packs the averages and the hit count into the
 * checkup request, and SetIsPause keeps the timer paused together with the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.UI;
using UObject = UnityEngine.Object;
using TMPro;
using Tobii.Gaming;
using WinCheckup = IxriTro.WinCheckup;

namespace JalsaTia.Scripts
{
    public class EyeScan : CheckTypeUIBaseView
    {
        /// <summary>
        /// Hit radius, in the Item transform's local units, around the target marker's centre; also
        /// sets the marker spacing.
        /// </summary>
        private const float CIRCLE_RADIUS = 62.5f;
        /// <summary>
        /// Largest vertical change, in screen pixels, allowed between consecutive gaze samples
        /// before the newer one is discarded.
        /// </summary>
        private const float EXCLUDE_Y = 150f;
        private Image mLeft;
        private Image mRight;
        private Transform mPoint_NeedDel;
        private Transform mItem;
        private Camera mCamera;
        private Canvas mCanvas;
        private GazePoint gazePoint;
        private GameObject Gaze;
        private float delayTime;
        private TimeoutInfo m1sTimeoutInfo;
        /// <summary>
        /// Trimmed 16-sample averages in Root-local space; these are the points reported by
        /// StructureCheckUpData.
        /// </summary>
        private XList<Vector3> mTempTobiiList = new XList<Vector3>();
        public int mNumSamples = 5;
        /// <summary>
        /// Buffer of raw Root-local gaze samples; OnUpdate empties it each time it reaches 16.
        /// </summary>
        private List<Vector3> mSamplePoints = new List<Vector3>(16);

        public int Step
        {
            get => mStep;
            // Step -1 or any even step makes the left marker red and the right one black; odd
            // steps swap them, so Step 3 marks the right side as the target.
            set
            {
                mStep = value;
                mLeft.color = (mStep == -1 || mStep % 2 == 0) ? Color.red : Color.black;
                mRight.color = (mStep == -1 || mStep % 2 == 0) ? Color.black : Color.red;
            }
        }

        private int mStep;
        /// <summary>
        /// One flag per step, 0 to 9, set once the gaze hits that step's target.
        /// </summary>
        private bool[] results = new bool[10];

        public EyeScan()
        {
            SetPanelPrefabPath("UI/Check/Tobii/EyeScan/EyeScan");
        }

        public override void Init()
        {
            // Gaze以及AddChild(Gaze, prefab)
            Gaze = GameObject.Find("Gaze");
            // The gaze plot prefab is attached under the scene object named "Gaze" at 0.3 scale;
            // OnHide destroys it again.
            var gazePoint = ResTool.LoadNoInstantiate<GameObject>(ResTool.GetResPath("UI/Check/Tobii/ReadingAbility/GazePlot", "prefab"));
            GameObjectTool.AddChild(Gaze, gazePoint).transform.localScale = new Vector3(0.3f, 0.3f, 0.3f);
            
            base.Init();
            mLeft = GameObjectTool.GetChildUIScript<Image>(Root, "Item/Left");
            mRight = GameObjectTool.GetChildUIScript<Image>(Root, "Item/Right");
            mPoint_NeedDel = GameObjectTool.FindChildTran(Root, "Point_NeedDel");
            mItem = GameObjectTool.FindChildTran(Root, "Item");
            mCamera = UICanvasManager.Instance.CameraCanvas;
            mCanvas = UICanvasManager.Instance.Canvas;
            // The point object is only a template cloned by CreateCircle, so it stays hidden.
            GameObjectTool.SetActiveSelf(mPoint_NeedDel.gameObject, false);
        }

        public override void InitEvent()
        {
            base.InitEvent();
        }

        public override void OnShow()
        {
            base.OnShow();
            InitItemZLocalRotationRandomPool();
            for (int i = 0; i < results.Length; i++)
                results[i] = false;
            mTempTobiiList.Clear();
            // Starts at -1 so that the first tick makes Step 0, the first left target.
            Step = -1;
            delayTime = 0;
            m1sTimeoutInfo = GlobalFunction.GTimer.InvokeRepeating((obj) =>
            {
                // Each tick raises Step by one, which also recolours the markers; on the tick that
                // reaches 10 the check pauses and finishes.
                Step += 1;
                if (Step >= 10)
                {
                    SetIsPause(true);
                    CheckOver(false);
                }
            }, 1f, 11);
        }

        public override void OnUpdateSecond()
        {
            base.OnUpdateSecond();
            // Second end condition: the elapsed check time reaching the configured limit, whatever
            // step has been reached.
            if (CurPassTotalTime >= CurrentCheckArg.Time)
            {
                SetIsPause(true);
                CheckOver(false);
            }
        }

        public override void SetIsPause(bool v)
        {
            base.SetIsPause(v);
            if (m1sTimeoutInfo != null)
                m1sTimeoutInfo.pause = v;
        }

        private void InitItemZLocalRotationRandomPool()
        {
            var left = Vector3.zero;
            var right = Vector3.zero;
            // With a radius of 62.5 the markers sit at x = -181.25 and x = 181.25, each 2.9 radii
            // from the centre.
            left.x = -CIRCLE_RADIUS * 2 - CIRCLE_RADIUS * 0.9f;
            right.x = CIRCLE_RADIUS * 2 + CIRCLE_RADIUS * 0.9f;
            if (mLeft != null)
                mLeft.transform.localPosition = left;
            if (mRight != null)
                mRight.transform.localPosition = right;
            mSamplePoints?.Clear();
        }

        private GameObject CreateCircle(Vector3 pos, Color color, string content = "")
        {
            // Clones the hidden template under the same parent and moves it to the first sibling
            // so it draws behind the other children.
            var go = UObject.Instantiate(mPoint_NeedDel.gameObject);
            GameObjectTool.SetParentAndReset(go, mPoint_NeedDel.parent.gameObject);
            go.GetComponent<Image>().color = color;
            GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "Text").SetText(content);
            go.transform.localPosition = pos;
            GameObjectTool.SetActiveSelf(go, true);
            go.transform.SetAsFirstSibling();
            return go;
        }

        private List<GameObject> mTempDelGOList = new List<GameObject>();

        private void DoDraw()
        {
            if (mTempTobiiList.Count > 0)
            {
                var cluster = new XDictionary<int, List<Vector2>>();
                Vector2 maxPos = Vector2.zero;
                Vector2 minPos = Vector2.zero;
                // Extremes are chosen by x only, so minPos and maxPos are the leftmost and
                // rightmost averaged points, whatever their y.
                minPos = mTempTobiiList[0];
                maxPos = mTempTobiiList[0];
                foreach (Vector3 item in mTempTobiiList)
                {
                    var v = (Vector2)item;
                    if (v.x < minPos.x)
                        minPos = v;
                    if (v.x > maxPos.x)
                        maxPos = v;
                }

                mTempDelGOList.Add(CreateCircle(minPos, Color.white, "L"));
                mTempDelGOList.Add(CreateCircle(maxPos, Color.red, "R"));

                var dir = (maxPos - minPos).normalized;
                // Spacing is a tenth of the span, and indices run 0 to 9, so the ten anchors go
                // from minPos to 90% of the way toward maxPos.
                var Distance = Vector2.Distance(maxPos, minPos) / 10f;
                List<Vector2> tempTenPoint = new List<Vector2>();
                for (int i = 0; i < 10; i++)
                {
                    tempTenPoint.Add(minPos + dir * Distance * i);
                }

                int FindNearestIndex(Vector2 point)
                {
                    float distance = Vector2.Distance(point, tempTenPoint[0]);
                    int nearestIndex = 0;

                    for (int i = 1; i < tempTenPoint.Count; i++)
                    {
                        float currentDistance = Vector2.Distance(point, tempTenPoint[i]);
                        if (currentDistance < distance)
                        {
                            distance = currentDistance;
                            nearestIndex = i;
                        }
                    }

                    return nearestIndex;
                }

                // Each averaged point joins the cluster of its nearest anchor.
                foreach (Vector3 item in mTempTobiiList)
                {
                    var v = (Vector2)item;
                    var nearestIndex = FindNearestIndex(v);
                    if (!cluster.ContainsKey((nearestIndex)))
                    {
                        cluster[nearestIndex] = new List<Vector2>();
                    }

                    cluster[nearestIndex].Add(v);
                }

                var resultList = new List<Vector3>();
                var list = cluster.OrderByDescending((kv) => kv.Value.Count);

                int total = mTempTobiiList.Count;
                int i2 = 0;
                foreach (var kv in list)
                {
                    if (i2 >= 4)
                        break;
                    var plist = kv.Value;
                    if (plist.Count <= 0)
                        break;
                    // The biggest cluster is always kept; later ones only when they hold more than
                    // 40% of all points, so with 20 points a second cluster needs at least 9.
                    if (i2 > 0 && plist.Count <= total * 0.4f)
                        break;
                    var sum = Vector2.zero;
                    foreach (var p in plist)
                        sum += p;
                    // The cluster mean is drawn as a yellow "P" circle; at most four are drawn.
                    sum /= plist.Count;
                    resultList.Add(sum);
                    i2++;
                    CreateCircle(sum, new Color(1f, 1f, 0f, 1f), "P");
                }
            }
        }

        public override bool OnUpdate()
        {
            if (!base.OnUpdate())
                return false;
            delayTime += Time.deltaTime;
            // Gaze is ignored for the first second after a show or reset; delayTime only grows
            // while base.OnUpdate succeeds.
            if (delayTime < 1)
                return true;
            var gp = TobiiAPI.GetGazePoint();
            if (gp.IsRecent())
            {
                Vector2 tempScreenPoint = gp.Screen;
                // A zero last point is read as "no previous sample", so the first sample is never
                // filtered.
                if (lastScreenPoint != Vector2.zero)
                {
                    // The rejected sample still becomes the reference, so a last y of 400 followed
                    // by 600 drops the 600 sample, and the next one is compared with 600.
                    if (lastScreenPoint.y - tempScreenPoint.y > EXCLUDE_Y ||
                        lastScreenPoint.y - tempScreenPoint.y < -EXCLUDE_Y)
                    {
                        lastScreenPoint = tempScreenPoint;
                        return true;
                    }
                    else
                    {
                        lastScreenPoint = tempScreenPoint;
                    }
                }
                else
                {
                    lastScreenPoint = tempScreenPoint;
                }

                var worldPos = mCamera.ScreenToWorldPoint(new Vector3(tempScreenPoint.x, tempScreenPoint.y,
                    mCamera.nearClipPlane));
                var localPos = Root.transform.InverseTransformPoint(worldPos);
                // Scoring uses the gaze in Item-local space to match the markers' localPosition,
                // while sampling uses Root-local space.
                var pos = mItem.InverseTransformPoint(worldPos);
                // Before the first tick Step is -1 and after the tenth it is 10 or more, either of
                // which would index outside results, so scoring runs only in between.
                if (Step >= 0 && Step < 10)
                {
                    var dis = Vector2.Distance(pos, Step % 2 == 0 ? mLeft.transform.localPosition : mRight.transform.localPosition);
                    // The hit check runs against the current step's target only.
                    if (dis < CIRCLE_RADIUS && !results[Step])
                    {
                        results[Step] = true;
                    }
                }


                mSamplePoints.Add(localPos);
                if (mSamplePoints.Count >= 16)
                {
                    // Each call recomputes the mean before removing the point farthest from it, so
                    // the three outliers are dropped one after another, not all at once against a
                    // single mean.
                    var x = RemoveFarthestPoint(mSamplePoints);
                    var x2 = RemoveFarthestPoint(x);
                    var x3 = RemoveFarthestPoint(x2);
                    Vector3 sum = Vector3.zero;
                    foreach (Vector3 s in x3)
                    {
                        sum += s;
                    }

                    // The 13 points left after trimming are averaged into one recorded point.
                    sum /= x3.Count;
                    mTempTobiiList.Add(sum);
                    mSamplePoints.Clear();
                }
            }

            return true;
        }

        public override void OnHide()
        {
            // Removes the gaze plot added in Init before the base hide, then stops the step timer
            // so it cannot advance Step while hidden.
            GameObjectTool.DestoryAllChild(Gaze.transform, 0);
            base.OnHide();
            if (m1sTimeoutInfo != null)
            {
                GlobalFunction.GTimer.DelTimeout(m1sTimeoutInfo);
                m1sTimeoutInfo = null;
            }
        }

        List<string> GetStringList(XList<Vector3> poss)
        {
            // Returns null for an empty list; the caller turns that into an empty string.
            if (poss.Count == 0)
                return null;
            List<string> list = new List<string>();
            for (var i = 0; i < poss.Count; i++)
            {
                // Only the first 60 points are written, each as its x string followed by its y
                // string and truncated toward zero, so (12.7, -3.4) gives "12", "-3" and the list
                // holds at most 120 entries.
                if (i < 60)
                {
                    list.Add(((int)poss[i].x).ToString());
                    list.Add(((int)poss[i].y).ToString());
                }
            }

            return list;
        }

        int GetCorrectNum()
        {
            // Number of steps hit, from 0 to 10.
            var correctNum = 0;
            for (int i = 0; i < results.Length; i++)
            {
                if (results[i])
                    correctNum++;
            }

            return correctNum;
        }

        public override void StructureCheckUpData(bool isForceStop = false)
        {
            base.StructureCheckUpData(isForceStop);
            var scanningCheck = new WinCheckup.ScanningCheck();
            // Non-empty results become a JSON array of strings.
            scanningCheck.Smallresult = GetStringList(mTempTobiiList) == null
                ? ""
                : JsonConvert.SerializeObject(GetStringList(mTempTobiiList));
            scanningCheck.Correctnum = GetCorrectNum();
            CurCheckUpReq.MScanning = scanningCheck;
        }

        List<Vector3> RemoveFarthestPoints(List<Vector3> points, int delCount)
        {
            // The list is returned unchanged when delCount is not positive or would remove every
            // point.
            if (points.Count <= delCount || delCount <= 0)
                return points;
            Vector3 totalSum = Vector3.zero;
            foreach (Vector3 p in points)
            {
                totalSum += p;
            }

            totalSum /= points.Count;

            List<float> totalD = new List<float>();
            for (int i = 0; i < points.Count; i++)
            {
                // Distances are all measured once from a single mean of the full list, unlike the
                // repeated trimming in RemoveFarthestPoint.
                var v = Vector3.Distance(points[i], totalSum);
                totalD.Add(v);
            }

            List<int> delIndics = new List<int>();
            for (int i = 0; i < delCount; i++)
            {
                float max = 0f;
                int index = 0;
                for (int j = 0; j < totalD.Count; j++)
                {
                    if (totalD[j] > max)
                    {
                        max = totalD[j];
                        index = j;
                    }
                }

                delIndics.Add(index);
                // Marking the chosen distance -1 keeps it from being picked again on the next
                // pass.
                totalD[index] = -1f;
            }

            List<Vector3> result = new List<Vector3>();
            for (int i = 0; i < points.Count; i++)
            {
                if (!delIndics.Contains(i))
                {
                    result.Add(points[i]);
                }
            }

            return result;
        }

        List<Vector3> RemoveFarthestPoint(List<Vector3> points)
        {
            if (points.Count <= 0)
                return points;
            Vector3 totalSum = Vector3.zero;
            foreach (Vector3 p in points)
            {
                totalSum += p;
            }

            totalSum /= points.Count;

            // 找出最远的点
            float maxDistance = 0;
            // If every point equals the mean, no distance beats 0, so the point at index 0 is
            // removed.
            int index = 0;
            for (int i = 0; i < points.Count; i++)
            {
                float distance = Vector3.Distance(points[i], totalSum);
                if (distance > maxDistance)
                {
                    maxDistance = distance;
                    index = i;
                }
            }

            // 去除最远的点
            List<Vector3> result = new List<Vector3>(points);
            result.RemoveAt(index);
            return result;
        }

        public override void OnResetButton()
        {
            base.OnResetButton();
            delayTime = 0;
            // The markers are recoloured for Step -1, so the left one is red again until the first
            // tick.
            Step = -1;
            if (m1sTimeoutInfo != null)
            {
                GlobalFunction.GTimer.DelTimeout(m1sTimeoutInfo);
                m1sTimeoutInfo = null;
            }

            if (mTempTobiiList != null && mTempTobiiList.Count > 0)
                mTempTobiiList.Clear();
            mSamplePoints.Clear();
            Array.Clear(results, 0, results.Length);
            // Restarts the same eleven-tick step timer as OnShow, paused while the view is.
            m1sTimeoutInfo = GlobalFunction.GTimer.InvokeRepeating((obj) =>
            {
                Step += 1;
                if (Step >= 10)
                {
                    SetIsPause(true);
                    CheckOver(false);
                }
            }, 1f, 11);
            // The new timer takes over the view's current pause state, so a reset while paused
            // does not start advancing steps.
            m1sTimeoutInfo.pause = IsPause;
        }
        
        /// <summary>
        /// Vector3.zero converts to a zero Vector2, the "no previous sample" value tested in
        /// OnUpdate.
        /// </summary>
        private Vector2 lastScreenPoint = Vector3.zero;
    }
}
