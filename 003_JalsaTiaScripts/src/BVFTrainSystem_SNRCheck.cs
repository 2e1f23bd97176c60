/*
 * Runs a signal-to-noise motion check: a field of 100 dots, most drifting one way and the rest in
 * random directions, and the user reports the shared direction with on-screen buttons or through
 * the Response overrides. Init finds the UI under Root and calls InitData, which resets the panels
 * and draws the first round through RefreshPoints. InitEvent wires the buttons and the point-size
 * toggles. Each answer goes to OnSelectDir, which counts hits and misses for the current level and
 * then redraws, raises the level or calls OnFinish. OnFinish shows the level label and stores it
 * in Result, which StructureCheckUpData later copies into the check-up request.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
namespace JalsaTia.Scripts
{
    public class
        BVFTrainSystem_SNRCheck: CheckTypeUIBaseView
    {
        /// <summary>
        /// Assigned in Init, so it holds the most recently initialised panel and stays null until
        /// one has been initialised.
        /// </summary>
        public static BVFTrainSystem_SNRCheck Instance;

        private bool mIsPause = false;
        /// <summary>
        /// Index into FreePointToLV and the OnFinish labels; OnSelectDir ends the check as soon as
        /// it reaches 8, so it stays within 0..8.
        /// </summary>
        private int mCurLv = 0; //双眼当前测试级别
        private int mCorrectCount = 0; //当前测试级别的正确次数
        private int mErroCount = 0; //当前测试级别的错误次数
        /// <summary>
        /// Set only by GetRandomDir and compared with the answer code in OnSelectDir.
        /// </summary>
        private int mCurDir = 0; //0上1下2左3右
        /// <summary>
        /// 0 shows the large dots (MaxPoint clones) and 1 the small ones (MinPoint clones); ResetUI
        /// sets it back to 1.
        /// </summary>
        private int mPointSize = 1;

        /// <summary>
        /// Each pool is filled with 100 clones by RefreshPoints the first time its size is shown,
        /// and reused for every later round.
        /// </summary>
        private List<SNRCheckPointItem> mMinItemList = null;
        private List<SNRCheckPointItem> mMaxItemList = null;
        /// <summary>
        /// Level label chosen by OnFinish, cleared by InitData and OnResetButton, and sent out by
        /// StructureCheckUpData.
        /// </summary>
        private string Result;

        /// <summary>
        /// True when the user's permission IsShow equals 1; in this class it only swaps the
        /// instruction text.
        /// </summary>
        public bool is3D = false;
        public BVFTrainSystem_SNRCheck()
        {
            SetPanelPrefabPath("UI/Check/BVFTrainSystem/BVFTrainSystem_SNRCheck/BVFTrainSystem_SNRCheck");
        }

        #region UI Property

        public GameObject InstructionPanel
        {
            get;
            private set;
        }

        public GameObject ResultPanel
        {
            get;
            private set;
        }

        public TMPro.TextMeshProUGUI InstructionTx;

        public TMPro.TextMeshProUGUI ResultText
        {
            get;
            private set;
        }

        public Button BackBtn
        {
            get;
            private set;
        }

        public Button InfoBtn
        {
            get;
            private set;
        }

        public Button PauseBtn
        {
            get;
            private set;
        }

        public Button CloseInfoBtn
        {
            get;
            private set;
        }

        public Button NextBtn
        {
            get;
            private set;
        }

        public Button SureBtn
        {
            get;
            private set;
        }

        public Button UpBtn
        {
            get;
            private set;
        }

        public Button DownBtn
        {
            get;
            private set;
        }
        public Button LeftBtn
        {
            get;
            private set;
        }

        public Button RightBtn
        {
            get;
            private set;
        }

        public Toggle MinPointTog
        {
            get;
            private set;
        }

        public Toggle MaxPointTog
        {
            get;
            private set;
        }

        public GameObject PointRoot
        {
            get;
            private set;
        }
        public GameObject MaxPoint
        {
            get;
            private set;
        }
        public GameObject MinPoint
        {
            get;
            private set;
        }
        #endregion

        public override void Init()
        {
            base.Init();
            Instance = this;

            
            InstructionPanel = GameObjectTool.FindChildObj(Root, "InstructionPanel").gameObject;
            CloseInfoBtn = InstructionPanel.transform.Find("kuang/Close").GetComponent<Button>();
            InstructionTx= InstructionPanel.transform.Find("kuang/Text").GetComponent<TMPro.TextMeshProUGUI>();

            ResultPanel  = GameObjectTool.FindChildObj(Root, "result").gameObject;
            NextBtn = ResultPanel.transform.Find("btn_next").GetComponent<Button>();
            ResultText = ResultPanel.transform.Find("Text").GetComponent<TMPro.TextMeshProUGUI>();

            BackBtn = GameObjectTool.FindChildObj(Root, "FixedButton/back").GetComponent<Button>();
            InfoBtn = GameObjectTool.FindChildObj(Root, "FixedButton/light").GetComponent<Button>();
            PauseBtn = GameObjectTool.FindChildObj(Root, "FixedButton/PauseButton").GetComponent<Button>();

            SureBtn = GameObjectTool.FindChildObj(Root, "btn_sure").GetComponent<Button>();

            UpBtn = GameObjectTool.FindChildObj(Root, "btn_up").GetComponent<Button>();
            DownBtn = GameObjectTool.FindChildObj(Root, "btn_down").GetComponent<Button>();
            LeftBtn = GameObjectTool.FindChildObj(Root, "btn_left").GetComponent<Button>();
            RightBtn = GameObjectTool.FindChildObj(Root, "btn_right").GetComponent<Button>();

            MinPointTog = InstructionPanel.transform.Find("kuang/PointSize/Min").GetComponent<Toggle>();
            MaxPointTog = InstructionPanel.transform.Find("kuang/PointSize/Max").GetComponent<Toggle>();

            PointRoot = GameObjectTool.FindChildObj(Root, "box").gameObject;
            MaxPoint = GameObjectTool.FindChildObj(Root, "ball_1").gameObject;
            MinPoint = GameObjectTool.FindChildObj(Root, "ball_0").gameObject;

            
            is3D = SQSingleton<UserManager>.Instance.UserPermission.IsShow == 1;

            if (is3D)
            {
                InstructionTx.text = "请戴上偏振眼镜，观察多数光点的移动方向，根据其移动方向点击相应的方向键。如果不确定，请点击看不清按钮结束检查。";
            }

            
            // InitData must run after the lookups above, because ResetUI and RefreshPoints use the
            // panels, toggles and point templates.
            InitData();
        }

        public override void InitEvent()
        {
            base.InitEvent();
            InfoBtn.onClick.AddListener(OnInfoBtnClick);
            CloseInfoBtn.onClick.AddListener(OnCloseInfoBtnClick);
            PauseBtn.onClick.AddListener(OnPauseBtnClick);
            NextBtn.onClick.AddListener(OnNext);
            SureBtn.onClick.AddListener(OnSureClick);
            UpBtn.onClick.AddListener(OnUpBtnClick);
            DownBtn.onClick.AddListener(OnDownBtnClick);
            LeftBtn.onClick.AddListener(OnLeftBtnClick);
            RightBtn.onClick.AddListener(OnRightBtnClick);
            MinPointTog.onValueChanged.AddListener(OnPointSizeTogChange);
            MaxPointTog.onValueChanged.AddListener(OnPointSizeTogChange);
        }

        public void InitData()
        {
            Result = "";

            if (mMinItemList == null)
            {
                mMinItemList = new List<SNRCheckPointItem>();
            }

            if (mMaxItemList == null)
            {
                mMaxItemList = new List<SNRCheckPointItem>();
            }

            // ResetUI restores the small point size before RefreshPoints reads mPointSize.
            ResetUI();

            mCurLv = 0;

            RefreshPoints();
        }

        public override void StructureCheckUpData(bool isForceStop = false)
        {
            base.StructureCheckUpData(isForceStop);
            // Result is copied as it stands, so a stop before OnFinish sends whatever InitData or
            // OnResetButton last left in it.
            IxriTro.WinCheckup.SignalToNoiseRatioCheck temp = new IxriTro.WinCheckup.SignalToNoiseRatioCheck();
            temp.Motionresult = Result;
            CurCheckUpReq.MSignalToNoiseRatio = temp;
        }

        /// <summary>
        /// Each Response override ignores input while paused and maps its side to the same
        /// direction code the buttons use, here 2 for left.
        /// </summary>
        public override void ResponseLeft()
        {
            if (IsPause)
            {
                return;
            }

            base.ResponseLeft();
            OnSelectDir(2);
        }

        public override void ResponseRight()
        {
            if (IsPause)
            {
                return;
            }

            base.ResponseRight();
            OnSelectDir(3);
        }

        public override void ResponseUp()
        {
            if (IsPause)
            {
                return;
            }

            base.ResponseUp();
            OnSelectDir(0);
        }

        public override void ResponseDown()
        {
            if (IsPause)
            {
                return;
            }
            base.ResponseDown();
            OnSelectDir(1);
        }

        /// <summary>
        /// Pushes the new pause state into every pooled dot so their motion stops or resumes
        /// together with the panel.
        /// </summary>
        public override void SetIsPause(bool v)
        {
            base.SetIsPause(v);

            SetPointsIsPause();
        }

        private void SetPointsIsPause()
        {
            if (mMaxItemList != null && mMaxItemList.Count > 0)
            {
                foreach (var item in mMaxItemList)
                {
                    item.IsPause = IsPause;
                }
            }

            if (mMinItemList != null && mMinItemList.Count > 0)
            {
                foreach (var item in mMinItemList)
                {
                    item.IsPause = IsPause;
                }
            }
        }
        /// <summary>
        /// Number of dots per level that RefreshPoints gives a random heading; the other 100 minus
        /// this follow mCurDir. Level 0 has 10 such dots and level 7 has 80; OnSelectDir ends the
        /// check before a level 8 round is drawn, so the last entry is never used for a round.
        /// </summary>
        readonly int[] FreePointToLV = new int[] { 10, 20, 30, 40, 50, 60, 70, 80, 90 }; //每级有效光标的数量
        /// <summary>
        /// Direction picked in the previous round; because it starts at 0, the first round never
        /// moves up.
        /// </summary>
        private int RandomNum = 0;
        /// <summary>
        /// Builds the active pool if needed, hides the other pool, jitters every dot into its grid
        /// cell, chooses the round's direction, assigns headings and then shows the dots.
        /// </summary>
        private void RefreshPoints()
        {
            SNRCheckPointItem item;
            List<SNRCheckPointItem> items;
            int x, y;
            if (mPointSize == 0)
            {
                // The clones start inactive so they stay hidden until their position and heading
                // have been set below.
                if (mMaxItemList.Count == 0)
                {
                    for (int i = 0; i < 100; i++)
                    {
                        GameObject go = GameObjectTool.ComAddChild(PointRoot, MaxPoint);
                        item = go.GetComponent<SNRCheckPointItem>();
                        go.SetActive(false);
                        item.SetIsMax(true);
                        mMaxItemList.Add(item);
                    }
                }

                if (mMinItemList.Count > 0)
                {
                    for (int i = 0; i < mMinItemList.Count; i++)
                    {
                        mMinItemList[i].gameObject.SetActive(false);
                    }
                }
            }
            else
            {
                if (mMinItemList.Count == 0)
                {
                    for (int i = 0; i < 100; i++)
                    {
                        GameObject go = GameObjectTool.ComAddChild(PointRoot, MinPoint);
                        item = go.GetComponent<SNRCheckPointItem>();
                        go.SetActive(false);

                        item.SetIsMax(false);
                        mMinItemList.Add(item);
                    }
                }

                if (mMaxItemList.Count > 0)
                {
                    for (int i = 0; i < mMaxItemList.Count; i++)
                    {
                        mMaxItemList[i].gameObject.SetActive(false);
                    }
                }
            }
            // From here the work is the same for both sizes.
            items = mPointSize == 0 ? mMaxItemList : mMinItemList;

            Dictionary<int, bool> canMoveDic = new Dictionary<int, bool>();
            for (int i = 0; i < items.Count; i++)
            {
                item = items[i];
                // Dot i sits in column i / 10 and row i % 10 of a 10 by 10 grid of 60-unit cells,
                // placed randomly inside its cell; for i = 23, x falls in [120, 180) minus 300,
                // which is [-180, -120), and y lands between 60 and 120.
                x = UnityEngine.Random.Range((i / 10) * 60, ((i / 10) + 1) * 60) - 300;
                y = UnityEngine.Random.Range((i % 10) * -60, ((i % 10) + 1) * -60) + 300;
                item.transform.localPosition = new Vector3(x, y, 0);
                // Every dot starts as a follower of the shared direction; the loop below turns the
                // drawn ones into random movers.
                canMoveDic[i] = true;
            }

            int sum = FreePointToLV[mCurLv];
            // Draws distinct indices from 0..99, which matches the pool size of 100.
            List<int> canMovePointIndexs = GetRandomList(100, sum);

            for (int i = 0; i < canMovePointIndexs.Count; i++)
            {
                if (canMoveDic.ContainsKey(canMovePointIndexs[i]))
                {
                    // false marks a dot that gets a random heading instead of mCurDir.
                    canMoveDic[canMovePointIndexs[i]] = false;
                }
            }

            // The direction is drawn once per round, so every follower in this round shares it.
            GetRandomDir();


            for (int i = 0; i < items.Count; i++)
            {
                if (canMoveDic[i])
                {
                    if (mCurDir == 0) //上
                    {
                        items[i].SetMoveDirection(Vector3.up);
                    }
                    else if (mCurDir == 1) //下
                    {
                        items[i].SetMoveDirection(Vector3.down);
                    }
                    else if (mCurDir == 2) //左
                    {
                        items[i].SetMoveDirection(Vector3.left);
                    }
                    else if (mCurDir == 3) //右
                    {
                        items[i].SetMoveDirection(Vector3.right);
                    }
                }
                else
                {
                    // A random point in the unit circle is normalized into a unit 2D heading; by
                    // chance it can lie close to mCurDir.
                    items[i].SetMoveDirection(UnityEngine.Random.insideUnitCircle.normalized);
                }

                items[i].gameObject.SetActive(true);
            }

            // Run after the dots are reactivated so the fresh round matches the current pause
            // state.
            SetPointsIsPause();
        }

        /// <summary>
        /// Redraws until the result differs from the previous round's, so two rounds in a row never
        /// share a direction; with four choices the recursion usually ends after one or two extra
        /// draws.
        /// </summary>
        private void GetRandomDir()
        {
            mCurDir = UnityEngine.Random.Range(0, 4);
            if (mCurDir == RandomNum)
            {
                GetRandomDir();
                return;
            }
            RandomNum = mCurDir;
        }
        

        /// <summary>
        /// Picks a random remaining value and removes it from the list, so no value repeats. It
        /// returns null when more values are asked for than exist and an empty list when getCount
        /// is 0; for sumCount 5 and getCount 2 the result might be 3 then 0.
        /// </summary>
        public static List<int> GetRandomList(int sumCount, int getCount)
        {
            if (sumCount < getCount)
            {
                return null;
            }

            List<int> allValues = new List<int>();
            for (int i = 0; i < sumCount; i++)
            {
                allValues.Add(i);
            }

            List<int> resultList = new List<int>();
            int index = 0;
            for (int i = 0; i < getCount; i++)
            {
                index = UnityEngine.Random.Range(0, allValues.Count);
                resultList.Add(allValues[index]);
                allValues.RemoveAt(index);
            }

            return resultList;
        }

        private void OnInfoBtnClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            InstructionPanel.SetActive(true);
        }

        public void OnCloseInfoBtnClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            if (InstructionPanel.activeInHierarchy)
            {
                InstructionPanel.SetActive(false);
            }
        }

        private void OnPauseBtnClick()
        {
        }

        public void OnNext()
        {
            SourceManager.Instance.PlayButtonAudio();
            // Hides the whole check panel; OnFinish has already stored the result.
            Hide();
        }

        void OnUpBtnClick()
        {
            OnDirectionBtnClick(0);
        }

        void OnDownBtnClick()
        {
            OnDirectionBtnClick(1);
        }

        void OnLeftBtnClick()
        {
            OnDirectionBtnClick(2);
        }

        void OnRightBtnClick()
        {
            OnDirectionBtnClick(3);
        }

        /// <summary>
        /// Button route for answers: the same pause guard as the Response overrides, plus the click
        /// sound.
        /// </summary>
        private void OnDirectionBtnClick(int v)
        {
            if (IsPause)
            {
                return;
            }

            SourceManager.Instance.PlayButtonAudio();
            OnSelectDir(v);
        }

        /// <summary>
        /// Two hits at a level raise it and clear both counters, and two misses end the check.
        /// Misses need not be consecutive: hit, miss, hit raises the level because hits reach 2
        /// first, while miss, hit, miss ends the check at the current level.
        /// </summary>
        private void OnSelectDir(int v)
        {
            if (mCurDir == v)
            {
                mCorrectCount++;
            }
            else
            {
                mErroCount++;
            }

            if (mCorrectCount >= 2)
            {
                mCurLv++;
                mCorrectCount = 0;
                mErroCount = 0;

                // Passing level index 7 leaves mCurLv at 8, which maps to the top label, and the
                // check ends without drawing another round.
                if (mCurLv >= 8)
                {
                    OnFinish();
                    return;
                }
            }

            // After a level-up both counters are 0, so this branch fires only when a miss is the
            // second miss at the same level.
            if (mErroCount >= 2)
            {
                mCorrectCount = 0;
                mErroCount = 0;
                OnFinish();
                return;
            }

            RefreshPoints();
        }

        /// <summary>
        /// Only a toggle turning off is handled; the new size is then read from MaxPointTog (0 if
        /// it is on, else 1) and a fresh round is drawn.
        /// </summary>
        private void OnPointSizeTogChange(bool arg0)
        {
            if (arg0)
            {
                return;
            }
            mPointSize = MaxPointTog.isOn ? 0 : 1;

            RefreshPoints();
        }

        /// <summary>
        /// Lets the user stop early; the level reached so far becomes the result.
        /// </summary>
        private void OnSureClick()
        {
            if (IsPause)
            {
                return;
            }

            SourceManager.Instance.PlayButtonAudio();
            OnFinish();
        }

        /// <summary>
        /// mCurLv 0 gives the label 1级 and 8 gives 9级; the label is shown and stored in Result
        /// before CheckOver(false) is called.
        /// </summary>
        private void OnFinish()
        {
            ResultPanel.SetActive(true);

          
            string[] temp = new string[] { "1级", "2级", "3级", "4级", "5级", "6级", "7级", "8级", "9级" };
            ResultText.text = "信噪比值:" + temp[mCurLv];


            Result =temp[mCurLv];
            CheckOver(false);
        }

        /// <summary>
        /// Shows the instructions and selects the small dots; InitData calls it before the first
        /// round is drawn.
        /// </summary>
        public void ResetUI()
        {
            InstructionPanel.SetActive(true);
            ResultPanel.SetActive(false);
            MinPointTog.isOn = true;
            mPointSize = 1;
        }

        /// <summary>
        /// The level, result and the correct and error counts are cleared here.
        /// </summary>
        public override void OnResetButton()
        {
            base.OnResetButton();
            Result = "";
            mCurLv = 0;
            mCorrectCount = 0;
            mErroCount = 0;

            // Redraws at level 0 with the current point size and a new direction.
            RefreshPoints();
        }
    }
}
