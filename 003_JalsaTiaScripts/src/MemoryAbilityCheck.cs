/*
 * Runs a three-level memory test in which the player drags pieces back to where they first
 * appeared. The pieces' original local positions are recorded once as the answer key, and each
 * level then lays its pieces out on its pos slots. Dragging is allowed only while
 * CheckConfig.MemoryAbilityCheckDrag is set, and OnUpdate toggles that flag around timed phases
 * that show a demo image. Each confirm captures the piece positions, scores each piece by its
 * distance from the key and advances a level. Level 3 is picked at random from three variants in
 * Init, confirming it ends the check, and StructureCheckUpData reports the score as a percentage
 * of 450.
 */
using JalsaTia;
using JalsaTia.Scripts;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    // 记忆力测试界面
    public class MemoryAbilityCheck : CheckTypeUIBaseView
    {
        //初始化节点
        GameObject level1 = null;
        GameObject level2 = null;
        GameObject level3 = null;
        Transform levelContent1 = null;
        Transform levelContent2 = null;
        Transform levelPos1 = null;
        Transform levelPos2 = null;
        Transform levelPos3 = null;
        GameObject demoImg2 = null;
        GameObject demoImg3 = null;

        /// <summary>
        /// curLevel, from 1 to 3, selects which panel, lists and timers OnConfirm, SaveResult and
        /// OnUpdate work on.
        /// </summary>
        int curLevel;
        float showTime;
        /// <summary>
        /// 1, 2 or 3, naming the level-3 variant used for the whole session.
        /// </summary>
        int mRan = 0;
        /// <summary>
        /// Answer key per level: SavaVectoPos records these piece positions before any layout or
        /// drag, and they are kept across resets.
        /// </summary>
        List<Vector3> vlevelList1 = null;
        List<Vector3> vlevelList2 = null;
        List<Vector3> vlevelList3 = null;

        /// <summary>
        /// Piece positions captured at confirm time, index-aligned with the answer key.
        /// </summary>
        List<Vector3> tempList1 = null;
        List<Vector3> tempList2 = null;
        List<Vector3> tempList3 = null;

        /// <summary>
        /// Distance of each piece from its key position, filled in SaveResult and scored through
        /// AddScore.
        /// </summary>
        List<float> magnitude1 = null;
        List<float> magnitude2 = null;
        List<float> magnitude3 = null;

        Button confirm = null;
        /// <summary>
        /// score accumulates over all levels and is shown in scoreTx; AllScore is the 450 divisor
        /// for the reported percentage.
        /// </summary>
        int score;
        TextMeshProUGUI scoreTx;
        /// <summary>
        /// While these first-phase flags are set, that level's countdown runs with the demo shown
        /// and dragging off. level2Time times the current level-2 phase, level2FixedTime counts up
        /// the demo pause and level3FixedTime times the single level-3 countdown.
        /// </summary>
        bool isFristLevel2;
        bool isFristLevel3;
        float level2Time;
        float level2FixedTime = 0;
        float level3FixedTime;
        int AllScore;

        private void InitData()
        {
            // Slot lists are rebuilt on every call; the level-2 and level-3 slots are read only
            // when OnConfirm reaches those levels.
            mVectors1 = new List<Vector3>();
            mVectors2 = new List<Vector3>();
            mVectors3 = new List<Vector3>();

            isFristLevel2 = true;
            isFristLevel3 = true;
            // The first level-2 phase lasts 10 seconds and the level-3 countdown 30.
            level2Time = 10;
            level2FixedTime = 0;
            level3FixedTime = 30;
            score = 0;

            showTime = 15;
            mRan = 0;
            curLevel = 1;
            AllScore = 450;
            // 正确位置只在第一次记下：重置时棋子已被摆到 pos 上或拖动过
            if (vlevelList1 == null)
            {
                vlevelList1 = new List<Vector3>();
                vlevelList2 = new List<Vector3>();
                vlevelList3 = new List<Vector3>();
                SavaVectoPos();
            }

            tempList1 = new List<Vector3>();
            tempList2 = new List<Vector3>();
            tempList3 = new List<Vector3>();

            magnitude1 = new List<float>();
            magnitude2 = new List<float>();
            magnitude3 = new List<float>();
            // Level 1 allows dragging at once, while levels 2 and 3 turn it off until their
            // countdowns end.
            CheckConfig.MemoryAbilityCheckDrag = true;
            GameObjectTool.SetActiveSelf(level1, curLevel == 1);
            GameObjectTool.SetActiveSelf(level2, curLevel == 2);
            GameObjectTool.SetActiveSelf(level3, curLevel == 3);
            curPic = levelContent1.gameObject;
            // Slot positions come from the children of pos, with z flattened to 0.
            for (int i = 0; i < pos.childCount; i++)
            {
                mVectors1.Add(new Vector3(pos.GetChild(i).localPosition.x, pos.GetChild(i).localPosition.y, 0));
            }
            // Level-1 pieces are children 1 through the second-to-last of the content node. Piece
            // i is sized 100 by 100 and placed on slot i-1, so pos needs at least as many children
            // as there are pieces.
            for (int i = 1; i < levelContent1.childCount - 1; i++)
            {
                levelContent1.GetChild(i).GetComponent<RectTransform>().sizeDelta = new Vector2(100, 100);
                levelContent1.GetChild(i).localPosition = mVectors1[i-1];
            }
        }

        private void OnRest()
        {
            // Clears the score and time labels and returns to the level-1 panel, with both later
            // demo images visible again.
            scoreTx.text = "0";
            timeTx.text = "0";
            GameObjectTool.SetActiveSelf(demoImg2, true);
            GameObjectTool.SetActiveSelf(demoImg3, true);
            level3.SetActive(false);
            level1.SetActive(true);
            level2.SetActive(false);
            
        }

        public override void StructureCheckUpData(bool isForceStop = false)
        {
            base.StructureCheckUpData(isForceStop);
            IxriTro.WinCheckup.NormalCheck mNormalcheck = new IxriTro.WinCheckup.NormalCheck();

            // Corrects and Total are fixed, and only Accuracy and Result depend on the score. For
            // example, a score of 315 gives 315 / 450 * 100 = 70, formatted without decimals as
            // 70%.
            mNormalcheck.Corrects = 46;
            mNormalcheck.Total = 46;
            mNormalcheck.Accuracy = (score * 1.0f / (AllScore * 1.0f) * 100).ToString("F0") + "%";
            mNormalcheck.Result = (score * 1.0f / (AllScore * 1.0f) * 100).ToString("F0") + "%";

            CurCheckUpReq.MCheck = mNormalcheck;
        }

        public MemoryAbilityCheck()
        {
            SetPanelPrefabPath("UI/Check/MemoryAbility");
        }

        public override void Init()
        {
            base.Init();
            level1 = GameObjectTool.FindChildObj(Root, "level1");
            level2 = GameObjectTool.FindChildObj(Root, "level2");
            pos = GameObjectTool.FindChildTran(Root, "level1/content/pos");
            pos2 = GameObjectTool.FindChildTran(Root, "level2/content/pos");
            levelContent1 = GameObjectTool.FindChildTran(level1, "content");
            levelContent2 = GameObjectTool.FindChildTran(level2, "content");
            levelPos1 = GameObjectTool.FindChildTran(level1, "content/pos");
            levelPos2 = GameObjectTool.FindChildTran(level2, "content/pos");
            confirm = GameObjectTool.GetChildUIScript<Button>(Root, "confirm");
            scoreTx = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "scoreTx/score");
            timeTx = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "time/score");

            // Random.Range with int bounds excludes the upper bound, so the variant is 1, 2 or 3.
            // The level-3 panel, slots and demo image below all come from that variant.
            mRan = UnityEngine.Random.Range(1, 4);
            level3 = GameObjectTool.FindChildObj(Root, string.Format("level3/{0}",mRan));
            pos3 = GameObjectTool.FindChildTran(Root, string.Format("level3/{0}/content/pos", mRan));
            demoImg2 = GameObjectTool.FindChildObj(Root, "level2/content/demoImg");
            demoImg3 = GameObjectTool.FindChildObj(Root, string.Format("level3/{0}/content/demoImg", mRan));
            // InitData runs last because it uses the nodes found above, including level 3 through
            // SavaVectoPos.
            InitData();
        }

        public override void InitEvent()
        {
            base.InitEvent();
            confirm.onClick.AddListener(OnConfirm);
        }

        Transform pos;
        Transform pos2;
        Transform pos3;

        private List<Vector3> mVectors1;
        private List<Vector3> mVectors2;
        private List<Vector3> mVectors3;


        GameObject curPic;
        private void OnConfirm()
        {
            // Confirm is ignored while paused and whenever dragging is disabled, such as during a
            // demo countdown.
            if (IsPause)
            {
                return;
            }
            if (CheckConfig.MemoryAbilityCheckDrag)
            {
                // 保存数据
                SaveResult();
                // SaveResult scores the level just finished before curLevel advances. On level 3
                // it ends the check, and no transition follows.
                switch (curLevel)
                {
                    case 1:
                        curLevel = 2;
                        curPic = levelContent2.gameObject;
                        // Level-2 pieces start at child index 2 and sit on slot i-2. Dragging is
                        // switched off so that OnUpdate's first countdown runs with the demo
                        // showing.
                        for (int i = 0; i < pos2.childCount; i++)
                        {
                            mVectors2.Add(new Vector3(pos2.GetChild(i).localPosition.x, pos2.GetChild(i).localPosition.y, 0));
                        }
                        for (int i = 2; i < levelContent2.childCount - 1; i++)
                        {
                            levelContent2.GetChild(i).GetComponent<RectTransform>().sizeDelta = new Vector2(100, 100);
                            levelContent2.GetChild(i).localPosition = mVectors2[i - 2];
                        }
                        CheckConfig.MemoryAbilityCheckDrag = false;
                        GameObjectTool.SetActiveSelf(level1, false);
                        GameObjectTool.SetActiveSelf(level2, true);
                        GameObjectTool.SetActiveSelf(demoImg2, true);

                        break;
                    case 2:
                        curLevel = 3;
                        // Level 3 uses the first child of the chosen variant as its content and
                        // the same index-2 layout as level 2.
                        curPic = level3.transform.GetChild(0).gameObject;
                        for (int i = 0; i < pos3.childCount; i++)
                        {
                            mVectors3.Add(new Vector3(pos3.GetChild(i).localPosition.x, pos3.GetChild(i).localPosition.y, 0));
                        }
                        for (int i = 2; i < curPic.transform.childCount - 1; i++)
                        {
                            curPic.transform.GetChild(i).GetComponent<RectTransform>().sizeDelta = new Vector2(100, 100);
                            curPic.transform.GetChild(i).localPosition = mVectors3[i-2];
                        }

                        CheckConfig.MemoryAbilityCheckDrag = false;
                        GameObjectTool.SetActiveSelf(level2, false);
                        GameObjectTool.SetActiveSelf(level3, true);
                        GameObjectTool.SetActiveSelf(demoImg3, true);

                        break;
                }
            }
        }

        private void SavaVectoPos()
        {
            // Each piece gets a MemoryCheckDrag flagged to restore its native size on first drag,
            // and its untouched position is stored as the key. The index ranges match those in
            // layout and SaveResult.
            for (int i = 1;i < levelContent1.childCount - 1;i++)
            {
                GameObjectTool.GetOrAddComponent<MemoryCheckDrag>(levelContent1.GetChild(i).gameObject).isFrist = true;
                vlevelList1.Add(levelContent1.GetChild(i).localPosition);
            }
            for (int i = 2; i < levelContent2.childCount - 1; i++)
            {
                GameObjectTool.GetOrAddComponent<MemoryCheckDrag>(levelContent2.GetChild(i).gameObject).isFrist = true;
                vlevelList2.Add(levelContent2.GetChild(i).localPosition);
            }
            for (int i = 2; i < level3.transform.GetChild(0).childCount - 1; i++)
            {
                GameObjectTool.GetOrAddComponent<MemoryCheckDrag>(level3.transform.GetChild(0).GetChild(i).gameObject).isFrist = true;
                vlevelList3.Add(level3.transform.GetChild(0).GetChild(i).localPosition);
            }
            // levelPos3 is the first child of the level-3 content.
            levelPos3 = level3.transform.GetChild(0).GetChild(0);
        }

        // 将拖拽后的坐标保存下来
        private void SaveResult()
        {
            switch (curLevel)
            {
                case 1:
                    // Current positions are appended to this level's capture list; each level is
                    // captured once per run because curLevel then advances.
                    for (int i = 1; i < levelContent1.childCount - 1; i++)
                    {
                        tempList1.Add(levelContent1.GetChild(i).localPosition);
                    }
                    break;
                case 2:
                    for (int i = 2; i < levelContent2.childCount - 1; i++)
                    {
                        tempList2.Add(levelContent2.transform.GetChild(i).localPosition);
                    }
                    break;
                case 3:
                    for (int i = 2; i < level3.transform.GetChild(0).childCount - 1; i++)
                    {
                        tempList3.Add(level3.transform.GetChild(0).transform.GetChild(i).localPosition);
                    }
                    break;
            }

            switch (curLevel)
            {
                case 1:
                    Debug.Log("empList1.Count===" + tempList1.Count);
                    // Each capture is paired by index with its key entry, so key entry 0 matches
                    // piece child 1, the order SavaVectoPos recorded them in.
                    for (int i = 0; i < tempList1.Count; i++)
                    {
                        magnitude1.Add((vlevelList1[i] - tempList1[i]).magnitude);
                    }
                    foreach (var item in magnitude1)
                    {
                        score += AddScore(item);
                    }
                    scoreTx.text = score.ToString();
                    break;
                case 2:
                    for (int i = 0; i < tempList2.Count; i++)
                    {
                        magnitude2.Add((vlevelList2[i] - tempList2[i]).magnitude);
                    }
                    foreach (var item in magnitude2)
                    {
                        score += AddScore(item);
                    }
                    scoreTx.text = score.ToString();
                    break;
                case 3:
                    for (int i = 0; i < tempList3.Count; i++)
                    {
                        magnitude3.Add((vlevelList3[i] - tempList3[i]).magnitude);
                    }
                    foreach (var item in magnitude3)
                    {
                        score += AddScore(item);
                    }
                    scoreTx.text = score.ToString();
                    // Level 3 is the last level, so scoring it ends the check through OnResult.
                    OnResult();
                    break;
            }

        }

        public override void OnShow()
        {
            base.OnShow();
            ChangeBaseUIStyle(SubCheckEnum.CHECK_UI_STYLE.BLACK);
            SetBasePanel();
            SetResetButtonActive(true);
        }

        public override void OnResetButton()
        {
            base.OnResetButton();
            // Reset rebuilds the session state but keeps the answer key and the level-3 variant
            // chosen in Init.
            InitData();
            OnRest();
        }
        public override bool OnUpdate()
        {
            // Timers advance only while the base update succeeds and the view is not paused.
            if (!base.OnUpdate())
            {
                return false;
            }
            if (IsPause)
            {
                return false;
            }
            if (curLevel == 2)
            {
                // Level 2 first shows the demo for 10 seconds with a visible countdown, then
                // allows dragging for 30 seconds.
                if (isFristLevel2)
                {
                    level2Time -= Time.deltaTime;
                    timeTx.text = Mathf.RoundToInt(level2Time).ToString();
                    if (level2Time < 0)
                    {
                        GameObjectTool.SetActiveSelf(demoImg2, false);
                        CheckConfig.MemoryAbilityCheckDrag = true;
                        level2Time = 30;
                        isFristLevel2 = false;
                    }
                }
                else
                {
                    // In later phases, each expiry of the 30-second drag window shows the demo
                    // again and blocks dragging for just over 3 seconds, then opens a fresh
                    // 30-second window. The time label is not updated here.
                    level2Time -= Time.deltaTime;
                    if (level2Time < 0)
                    {
                        GameObjectTool.SetActiveSelf(demoImg2, true);
                        if (CheckConfig.MemoryAbilityCheckDrag)
                        {
                            CheckConfig.MemoryAbilityCheckDrag = false;
                        }
                        level2FixedTime += Time.deltaTime;
                        if(level2FixedTime > 3)
                        {
                            GameObjectTool.SetActiveSelf(demoImg2, false);
                            CheckConfig.MemoryAbilityCheckDrag = true;
                            level2Time = 30;
                            level2FixedTime = 0;
                        }
                    } 
                }
            }
            if (curLevel == 3)
            {
                // Level 3 has a single 30-second demo countdown, after which dragging stays on
                // until confirm.
                if (isFristLevel3)
                {
                    level3FixedTime -= Time.deltaTime;
                    timeTx.text = Mathf.RoundToInt(level3FixedTime).ToString();
                    if (level3FixedTime < 0)
                    {
                        GameObjectTool.SetActiveSelf(demoImg3, false);
                        CheckConfig.MemoryAbilityCheckDrag = true;
                        isFristLevel3 = false;
                    }
                }
            }
            return true;
        }
        private float time;

        TextMeshProUGUI timeTx;
        private void OnResult()
        {
            CheckOver();
        }

        int AddScore(float item)
        {
            // Scores a distance in local units: above 100 scores 0, and the score rises through 5,
            // 6, 7, 8 and 9 as the distance falls past 80, 60, 50, 40 and 30. Anything above 0 up
            // to 30 scores 10, so a distance of 45 scores 8, and exactly 0 matches no branch and
            // stays 0.
            int result = 0;
            if (item > 100) result = 0;
            else if (item > 80) result = 5;
            else if (item > 60) result = 6;
            else if (item > 50) result = 7;
            else if (item > 40) result = 8;
            else if (item > 30) result = 9;
            else if (item > 0) result = 10;
            return result;
        }
    }
}
