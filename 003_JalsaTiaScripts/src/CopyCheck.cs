/*
 * Runs a three-level memory check on a UI panel. For each level one of three pictures is shown
 * with its points in place, and a 15 second countdown runs in OnUpdate. DragPic then scatters the
 * points onto preset slots, and the user drags them back. OnConfirm stores each point's final
 * position, scores it against the position saved when the picture was shown, and moves on; after
 * level 3, JudgeResult totals the scores and CheckOver ends the check. OnResetButton steps back
 * one level and removes that level's scores, and Init must run before OnShow calls InitData.
 */
using System;
using System.Collections.Generic;
using IxriTro.WinCheckup;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class CopyCheck : CheckTypeUIBaseView
    {
        public enum PlatformTypes
        {
            Mobile,
            Pc,
        }

        private GameObject mLine;

        private GameObject lineParent;

        //位置参考
        private List<Vector3> fPos;

        /// <summary>
        /// Indexes into fPos that are still free during a shuffle. ClearPos refills it with 0 to
        /// pos.childCount-1, and DragPic removes each index it uses so no two points land on one
        /// slot.
        /// </summary>
        private List<int> tempPos;
        /// <summary>
        /// Seconds left to look at the picture. It counts down in OnUpdate and is set back to 15
        /// after a shuffle or a reset.
        /// </summary>
        private float showTime;
        /// <summary>
        /// Picks which of the level container's first three children is shown, from Random.Range(0,
        /// 3), whose upper bound is exclusive.
        /// </summary>
        private int mRan;

        /// <summary>
        /// The picture in play. Child 0 is the circle, children 1 to childCount-3 are the scored
        /// points, and the last two children stay hidden until the drag phase.
        /// </summary>
        private GameObject curPic;
        /// <summary>
        /// Pictures chosen for levels 1 and 2, kept so OnResetButton can show the same picture
        /// again when stepping back.
        /// </summary>
        private GameObject lastPic_1;
        private GameObject lastPic_2;
        private Transform curCircle;
        private Transform pos;

        private GameObject level1;
        private GameObject level2;
        private GameObject level3;
        /// <summary>
        /// Runs 1 to 3 while playing and is set to 4 once level 3 is confirmed.
        /// </summary>
        private int curLevel;

        //表格真实数据
        private List<Vector3> vlevelList1;

        /// <summary>
        /// Together with vlevelList1, holds the per-level target positions that SavaVectoPos fills
        /// when a picture is shown; index i holds child i+1 of that picture.
        /// </summary>
        private List<Vector3> vlevelList2;
        private List<Vector3> vlevelList3;

        //图片点击数据
        private List<Vector3> tempList1;

        /// <summary>
        /// Together with tempList1, holds the per-level positions after dragging, filled by
        /// SaveResult in the same child order so each index lines up with the matching target.
        /// </summary>
        private List<Vector3> tempList2;
        private List<Vector3> tempList3;
        private Button confirm;
        /// <summary>
        /// True from the shuffle until the level is confirmed. OnConfirm ignores clicks while it is
        /// false, and the countdown runs only while it is false.
        /// </summary>
        private bool isDrag;
        private TMPro.TextMeshProUGUI mTime;
        /// <summary>
        /// Set once level 3 is confirmed, so OnUpdate stops the countdown and no new drag phase
        /// starts.
        /// </summary>
        private bool openA;
        /// <summary>
        /// One entry per scored point across the confirmed levels: 1 if within 50 units of its
        /// target, 0 otherwise. Entries are appended level by level, so the tail belongs to the
        /// latest confirmed level.
        /// </summary>
        private List<int> mResult;

        //回传数据
        private int Corrects;

        /// <summary>
        /// Values reported by StructureCheckUpData; they stay 0 or empty until JudgeResult fills
        /// them.
        /// </summary>
        private string Accuracy;
        private int Total;
        private string Result;
        /// <summary>
        /// Set in OnShow. On the editors and macOS it keeps its previous value, which is Mobile by
        /// default as the first enum member.
        /// </summary>
        private PlatformTypes mPlatformType;

        /// <summary>
        /// Only sets the prefab path; the panel's objects are looked up later in Init.
        /// </summary>
        public CopyCheck()
        {
            SetPanelPrefabPath("UI/Check/VrCheck/CopyCheck/CopyCheck");
        }

        /// <summary>
        /// Records the local position of each child of pos as a shuffle slot, resets counters,
        /// lists and the timer, then shows a level 1 picture. Needs pos and the level containers
        /// found in Init.
        /// </summary>
        private void InitData()
        {
            fPos = new List<Vector3>();
            for (var a = 0; a < pos.childCount; a++)
            {
                fPos.Add(pos.GetChild(a).localPosition);
            }

            ClearPos();

            showTime = 15f;
            mRan = 0;
            curLevel = 1;
            isDrag = false;
            vlevelList1 = new List<Vector3>();
            vlevelList2 = new List<Vector3>();
            vlevelList3 = new List<Vector3>();

            tempList1 = new List<Vector3>();
            tempList2 = new List<Vector3>();
            tempList3 = new List<Vector3>();

            mResult = new List<int>();
            Corrects = 0;
            Accuracy = "";
            Total = 0;
            Result = "";
            openA = false;
            ShowPic(1);
        }

        /// <summary>
        /// Fills tempPos with every slot index, e.g. 0 to 6 for seven slots.
        /// </summary>
        private void ClearPos()
        {
            tempPos = new List<int>();
            for (var a = 0; a < pos.childCount; a++)
            {
                tempPos.Add(a);
            }
        }

        /// <summary>
        /// Picks a random picture for the level, hides the previous one, keeps the new one for
        /// reset, takes child 0 as the circle and saves the targets. Each level container needs at
        /// least three children.
        /// </summary>
        private void ShowPic(int level)
        {
            curLevel = level;
            mRan = UnityEngine.Random.Range(0, 3);

            if (curPic != null)
            {
                curPic.SetActiveSelf(false);
            }

            switch (curLevel)
            {
                case 1:
                    curPic = level1.transform.GetChild(mRan).gameObject;
                    lastPic_1 = curPic;
                    break;
                case 2:
                    curPic = level2.transform.GetChild(mRan).gameObject;
                    lastPic_2 = curPic;
                    break;
                case 3:
                    curPic = level3.transform.GetChild(mRan).gameObject;
                    break;
            }

            curCircle = curPic.transform.GetChild(0);

            curPic.SetActiveSelf(true);

            // Saving here records the layout as shown, before DragPic moves anything.
            SavaVectoPos();
        }

        /// <summary>
        /// Appends the points' positions to the current level's list. For example, with 8 children
        /// it saves children 1 to 5, skipping the circle and the last two.
        /// </summary>
        private void SavaVectoPos()
        {
            //保存正确顺序数据
            for (var a = 1; a < curPic.transform.childCount - 2; a++)
            {
                switch (curLevel)
                {
                    case 1:
                        vlevelList1.Add(curPic.transform.GetChild(a).localPosition);
                        break;
                    case 2:
                        vlevelList2.Add(curPic.transform.GetChild(a).localPosition);
                        break;
                    case 3:
                        vlevelList3.Add(curPic.transform.GetChild(a).localPosition);
                        break;
                }
            }
        }

        /// <summary>
        /// Wraps the current counts and result strings in a NormalCheck on the request.
        /// </summary>
        public override void StructureCheckUpData(bool isForceStop = false)
        {
            base.StructureCheckUpData(isForceStop);
            IxriTro.WinCheckup.NormalCheck normalCheck = new IxriTro.WinCheckup.NormalCheck();
            normalCheck.Corrects = Corrects;
            normalCheck.Accuracy = Accuracy;
            normalCheck.Total = Total;
            normalCheck.Result = Result;
            CurCheckUpReq.MCheck = normalCheck;
        }


        /// <summary>
        /// Moves each child from index 1 to the last onto a different random fPos slot, makes it
        /// draggable, and shows the last two children. pos needs at least childCount-1 children so
        /// every child gets its own slot.
        /// </summary>
        private void DragPic()
        {
            ClearPos();
            for (var a = 1; a < curPic.transform.childCount; a++)
            {
                //乱序
                var r = UnityEngine.Random.Range(0, tempPos.Count);
                // Removing the used index from tempPos keeps the slots distinct.
                curPic.transform.GetChild(a).localPosition = fPos[tempPos[r]];
                tempPos.RemoveAt(r);

                //加上拖动
                curPic.transform.GetChild(a).gameObject.GetOrAddComponent<CopyCheckDrag>();
                if (a >= curPic.transform.childCount - 2)
                {
                    curPic.transform.GetChild(a).gameObject.SetActiveSelf(true);
                }
            }
        }


        /// <summary>
        /// Passes the panel's pause state to the drag component of every child after the circle so
        /// dragging stops while paused. GetOrAddComponent adds the component if the shuffle has not
        /// done so yet.
        /// </summary>
        public override void OnPauseButton()
        {
            base.OnPauseButton();
            if (curPic != null)
            {
                for (var a = 1; a < curPic.transform.childCount; a++)
                {
                    curPic.transform.GetChild(a).gameObject.GetOrAddComponent<CopyCheckDrag>().SetIsPause(IsPause);
                }
            }
        }

        /// <summary>
        /// Looks up the panel's children by path. It must run before OnShow, since InitData reads
        /// pos and the level containers.
        /// </summary>
        public override void Init()
        {
            base.Init();
            mLine = Root.FindChildObj("Line");
            lineParent = Root.FindChildObj("bg/RawImage");
            level1 = Root.FindChildObj("level1");
            level2 = Root.FindChildObj("level2");
            level3 = Root.FindChildObj("level3");
            pos = Root.FindChildObj("pos").transform;
            confirm = Root.GetChildUIScript<Button>("confirm");
            mTime = Root.GetChildUIScript<TMPro.TextMeshProUGUI>("Time");
        }

        public override void InitEvent()
        {
            base.InitEvent();
            confirm.onClick.AddListener(OnConfirm);
        }

        /// <summary>
        /// Scores each target against the dragged position at the same index. Vector2.Distance
        /// counts only x and y. For example, a target at (0,0) and a point left at (30,40) are 50
        /// apart and score 0, while (30,39) scores 1. list2 needs at least as many entries as
        /// list1.
        /// </summary>
        void MakeResult(List<Vector3> list1, List<Vector3> list2)
        {
            for (var a = 0; a < list1.Count; a++)
            {
                if (Vector2.Distance(list1[a], list2[a]) >= 50f)
                {
                    mResult.Add(0);
                }
                else
                {
                    mResult.Add(1);
                }
            }
        }

        /// <summary>
        /// Removes the last list.Count entries of mResult. The index stays fixed as the count
        /// shrinks: with 10 entries and 5 in list, it removes index 5 five times, taking the former
        /// entries 5 to 9.
        /// </summary>
        void DeleteResult(List<Vector3> list)
        {
            for (var a = 0; a < list.Count; a++)
            {
                if (mResult.Count >= mResult.Count - list.Count + a)
                {
                    mResult.RemoveAt(mResult.Count - list.Count + a);
                }
                else
                {
                    Logger.Log("数据不对");
                }
            }
        }

        /// <summary>
        /// Records the current positions of the scored points in the same child order SavaVectoPos
        /// used, then scores them against the current level's targets.
        /// </summary>
        private void SaveResult()
        {
            for (var a = 1; a < curPic.transform.childCount - 2; a++)
            {
                switch (curLevel)
                {
                    case 1:
                        tempList1.Add(curPic.transform.GetChild(a).localPosition);
                        break;
                    case 2:
                        tempList2.Add(curPic.transform.GetChild(a).localPosition);
                        break;
                    case 3:
                        tempList3.Add(curPic.transform.GetChild(a).localPosition);
                        break;
                }
            }

            switch (curLevel)
            {
                case 1:
                    MakeResult(vlevelList1, tempList1);
                    break;
                case 2:

                    MakeResult(vlevelList2, tempList2);
                    break;
                case 3:

                    MakeResult(vlevelList3, tempList3);
                    break;
            }
        }

        /// <summary>
        /// Ignored while paused or before the shuffle. Scores the level, then shows the next
        /// level's picture; after level 3 it totals the scores and ends the check.
        /// </summary>
        private void OnConfirm()
        {
            if (IsPause)
            {
                return;
            }

            if (isDrag)
            {
                //save
                SaveResult();

                // Clearing isDrag lets OnUpdate restart the countdown for the next picture.
                isDrag = false;
                if (curLevel <= 3)
                {
                    switch (curLevel)
                    {
                        case 1:
                            
                            curPic.SetActiveSelf(false);
                            ShowPic(2);
                            break;
                        case 2:
                            
                            curPic.SetActiveSelf(false);
                            ShowPic(3);
                            break;
                        case 3:
                            openA = true;
                            // With openA set, OnUpdate never starts another drag phase, so later
                            // confirms do nothing.
                            curLevel = 4;
                            JudgeResult();
                            CheckOver(false);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Sums the 0/1 scores and turns the share of ones into a percentage rounded to tens. For
        /// example, 7 of 9 gives 0.78, which rounds to 0.8 and is shown as 80%. With no ones,
        /// including an empty list, it reports 0% and skips the division.
        /// </summary>
        private void JudgeResult()
        {
            var v = 0.0f;
            foreach (int temp in mResult)
            {
                v += temp;
            }

            if (v != 0)
            {
                float a = v / mResult.Count;
                Result = (Mathf.Round(a * 10.0f) / 10.0f * 100).ToString() + "%";
            }
            else
            {
                Result = "0%";
            }

            Corrects = (int)v;
            Total = mResult.Count;
            Accuracy = Result;
        }
        
        /// <summary>
        /// Sets mPlatformType from the running platform, applies the black base style and starts
        /// the check at level 1.
        /// </summary>
        public override void OnShow()
        {
            base.OnShow();
            switch (Application.platform)
            {
                case RuntimePlatform.Android:
                case RuntimePlatform.IPhonePlayer:
                    mPlatformType = PlatformTypes.Mobile;
                    break;
                case RuntimePlatform.LinuxPlayer:
                case RuntimePlatform.WindowsPlayer:
                    mPlatformType = PlatformTypes.Pc;
                    break;
                case RuntimePlatform.OSXEditor:
                case RuntimePlatform.OSXPlayer:
                    break;
                case RuntimePlatform.WindowsEditor:
                    break;
            }

            ChangeBaseUIStyle(SubCheckEnum.CHECK_UI_STYLE.BLACK);
            SetBasePanel();
            InitData();
        }

        /// <summary>
        /// Returns false when the base update or pause stops this frame. While looking, it counts
        /// down showTime, shows the rounded seconds and hides the label once time runs out; below
        /// zero it shuffles the points and starts the drag phase.
        /// </summary>
        public override bool OnUpdate()
        {
            if (!base.OnUpdate())
            {
                return false;
            }

            if (IsPause)
            {
                return false;
            }

            if (!openA && !isDrag)
            {
                showTime -= Time.deltaTime;
                mTime.gameObject.SetActiveSelf(showTime > 0 ? true : false);
                mTime.SetText("倒计时:" + Mathf.RoundToInt(showTime).ToString()+"s");
                if (showTime < 0)
                {
                    DragPic();
                    // Resetting here leaves the timer ready for the next level, since the
                    // countdown resumes only once OnConfirm clears isDrag.
                    showTime = 15f;
                    isDrag = true;
                    
                }
            }


            return true;
        }

        public override void SetIsPause(bool v)
        {
            base.SetIsPause(v);
        }

        public override void OnDestroy()
        {
        }

        public override void Dispose()
        {
            base.Dispose();
        }

        /// <summary>
        /// Puts the scored points of curPic back at the given saved positions and hides the last
        /// two children, undoing DragPic's layout. list needs at least childCount-3 entries in
        /// child order.
        /// </summary>
        void RestartBackPos(List<Vector3> list)
        {
            for (var b = 1; b < curPic.transform.childCount - 2; b++)
            {
                curPic.transform.GetChild(b).transform.localPosition = list[b - 1];
            }

            curPic.transform.GetChild(curPic.transform.childCount - 2).gameObject.SetActiveSelf(false);

            curPic.transform.GetChild(curPic.transform.childCount - 1).gameObject.SetActiveSelf(false);
        }

        /// <summary>
        /// After the base handling, does nothing while paused or on level 1. Otherwise it restores
        /// and hides the current picture, shows the previous level's picture again in its saved
        /// layout, removes that level's scores and dragged positions, and restarts the countdown.
        /// </summary>
        public override void OnResetButton()
        {
            base.OnResetButton();
            if (IsPause)
            {
                return;
            }


            if (curLevel == 1)
            {
                return;
            }
            
            
            curPic.SetActiveSelf(false);


            switch (curLevel)
            {
                case 2:
                    RestartBackPos(vlevelList2);
                    curLevel = 1;

                    curPic = lastPic_1;

                    curCircle = lastPic_1.transform.GetChild(0);

                    lastPic_1.SetActiveSelf(true);

                    RestartBackPos(vlevelList1);

                    DeleteResult(tempList1);
                    // Clearing the targets of the abandoned level means the next ShowPic(2) starts
                    // from an empty list, so indexes stay aligned in MakeResult.
                    vlevelList2.Clear();
                    tempList1.Clear();
                    break;
                case 3:

                    RestartBackPos(vlevelList3);
                    curLevel = 2;

                    curPic = lastPic_2;

                    curCircle = lastPic_2.transform.GetChild(0);

                    lastPic_2.SetActiveSelf(true);

                    RestartBackPos(vlevelList2);
                    DeleteResult(tempList2);
                    vlevelList3.Clear();
                    tempList2.Clear();
                    break;
            }


            isDrag = false;
            showTime = 15f;
        }
    }
}
