/*
 * Runs a contrast-sensitivity test on a board of 6 rows × 9 columns of rotated sprites, with one
 * sprite image per row and one opacity per column, and repeats the board for the left eye, the
 * right eye and both eyes as CurrentCheckArg.MContrat enables them. Tapping an unlocked ball opens
 * a four-choice direction question. Two correct answers in a row record that column; a wrong
 * answer steps one column back toward higher opacity, down to column 1. Each finished row is
 * stored in results under its row number and the next row unlocks. After row 6, JudgeCorrect
 * either switches to the next eye or splits results into per-eye lists, which feed the result
 * chart and the comma-joined strings in StructureCheckUpData.
 */
using System.Collections.Generic;
using UnityEngine.UI;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using XCharts;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// One instance holds a single board for the whole session; eyes are tested in turn on the same
    /// 54 ball objects, and only their rotations, markers and unlock flags are reset between eyes.
    /// </summary>
    public class BVFTrainSystem_ContratSensitivityCheck : CheckTypeUIBaseView
    {
        #region //成员变量
        /// <summary>
        /// Opacity per column. CreateBalls gives column j an alpha of grades[j], and Answer uses
        /// grades[curId - 1], so column 1 is fully opaque and each later column is fainter; the
        /// nine entries match the nine positions per row.
        /// </summary>
        float[] grades;
        /// <summary>
        /// Maps row number to that row's nine local positions, filled by InitPos; CreateBalls walks
        /// keys 1 to Count, so the keys must stay contiguous from 1.
        /// </summary>
        Dictionary<int, List<Vector2>> pos;
        GameObject ballPre;
        Transform ballContent;
        private Transform questionPanel;
        private Image questionImg;
        private Image ansImg1;
        private Image ansImg2;
        private Image ansImg3;
        private Image ansImg4;

        private Button ansBt1;
        private Button ansBt2;
        private Button ansBt3;
        private Button ansBt4;

        private Image animPanel;
        private GameObject animTx;
        List<int> curDirs;
        /// <summary>
        /// Pool that RandDir draws from without replacement; Answer refills it to all four
        /// directions before each set of four draws.
        /// </summary>
        List<int> dir;
        /// <summary>
        /// Direction shown on each answer button, indexed by button. Answer redraws it for every
        /// question, and the InitEvent listeners read the entry at click time.
        /// </summary>
        int[] dirFour;
        /// <summary>
        /// One entry per board cell in row-major order, as CreateBalls adds them; AddGou, NextRow,
        /// CleanGou, RanBallDir and OnResetButton scan it.
        /// </summary>
        List<Ball> balls;

        /// <summary>
        /// Column (1 to 9) of the cell being tested; it selects the question's opacity and drops by
        /// one on each wrong answer.
        /// </summary>
        int curId;
        /// <summary>
        /// Row (1 to 6) of the cell being tested; it selects the sprite and is the key under which
        /// AddResult stores the outcome.
        /// </summary>
        int curAsp;
        /// <summary>
        /// Direction step (0 to 3) of the current question; RanCurDir never repeats the previous
        /// value.
        /// </summary>
        int curDir;
        /// <summary>
        /// While true, OnUpdate counts cd up and hides the prompt panel once it passes 2 seconds.
        /// </summary>
        bool openAnima = true;
        float cd = 0;

        /// <summary>
        /// Correct answers in a row at the current column, either 0 or 1; the second correct answer
        /// finishes the row.
        /// </summary>
        int ansNum = 0;
        string[] fontStrs;
        /// <summary>
        /// Row number mapped to the recorded column of each tested eye, in test order. For example,
        /// with left and both enabled, [5, 7] means 5 for the left eye and 7 for both eyes.
        /// </summary>
        private Dictionary<int, List<int>> results;
        private List<int> leftResult;
        private List<int> rightResult;
        private List<int> bothResult;

        private bool isLeft; //选择左右眼检测
        /// <summary>
        /// 0 is left, 1 is right and 2 is both; the same index picks the prompt from fontStrs.
        /// </summary>
        private int CurEyeIndex; //用以判断左右眼

        private GameObject resulPanel;
        private TextMeshProUGUI leftfont;
        private TextMeshProUGUI rightfont;
        private LineChart mChart;
        /// <summary>
        /// X-axis labels, one per row; the six labels match the six rows, so a result list longer
        /// than six would run past them.
        /// </summary>
        private string[] strs;
        Button mlight;

        GameObject InstructionPanel;
        Button close;

        //新增
        Button lastBt;
        /// <summary>
        /// Every instantiated ball object, kept so MDestoryBall can remove them.
        /// </summary>
        List<GameObject> mBalls;

        #endregion


        public BVFTrainSystem_ContratSensitivityCheck() : base()
        {
            SetPanelPrefabPath("UI/Check/BVFTrainSystem/BVFTrainSystem_ContratSensitivityCheck/BVFTrainSystem_ContratSensitivityCheck");
        }

        #region//初始化

        /// <summary>
        /// Caches UI references under Root. Each answer slot's Image and Button come from the same
        /// child, so ansImg k and ansBt k are one control. InitEvent and MReset use these fields,
        /// so this lookup has to be done first.
        /// </summary>
        public override void Init()
        {
            base.Init();
            ballPre = GameObjectTool.FindChildObj(Root, "Bg/ballPrefab").gameObject;
            ballContent = GameObjectTool.FindChildRectTran(Root, "Bg/Balls1");
            questionPanel = GameObjectTool.FindChildRectTran(Root, "questionPanel");
            animPanel = GameObjectTool.FindChildObj(Root, "Bg/fontPanel").GetComponent<Image>();
            animTx = GameObjectTool.FindChildObj(Root, "Bg/fontPanel/Text").gameObject;
            resulPanel = GameObjectTool.FindChildObj(Root, "resulPanel").gameObject;
            leftfont = GameObjectTool.FindChildObj(resulPanel, "1").GetComponent<TextMeshProUGUI>();
            rightfont = GameObjectTool.FindChildObj(resulPanel, "2").GetComponent<TextMeshProUGUI>();
            mChart = GameObjectTool.FindChildObj(resulPanel, "chart/LineChart").GetComponent<LineChart>();
            questionImg = questionPanel.Find("question").GetComponent<Image>();
            ansImg1 = questionPanel.Find("answer/1").GetComponent<Image>();
            ansImg2 = questionPanel.Find("answer/2").GetComponent<Image>();
            ansImg3 = questionPanel.Find("answer/3").GetComponent<Image>();
            ansImg4 = questionPanel.Find("answer/4").GetComponent<Image>();
            ansBt1 = questionPanel.Find("answer/1").GetComponent<Button>();
            ansBt2 = questionPanel.Find("answer/2").GetComponent<Button>();
            ansBt3 = questionPanel.Find("answer/3").GetComponent<Button>();
            ansBt4 = questionPanel.Find("answer/4").GetComponent<Button>();
            mlight = GameObjectTool.FindChildObj(Root, "light").GetComponent<Button>();
            InstructionPanel = GameObjectTool.FindChildObj(Root, "InstructionPanel").gameObject;
            close = GameObjectTool.FindChildObj(InstructionPanel, "kuang/Close").GetComponent<Button>();
            lastBt = GameObjectTool.FindChildObj(Root, "resulPanel/lastBt").GetComponent<Button>();
        }

        /// <summary>
        /// The answer lambdas read dirFour[k] when the button is clicked rather than when the
        /// listener is added, so each button reports the direction that Answer last drew for it.
        /// </summary>
        public override void InitEvent()
        {
            base.InitEvent();
            close.onClick.AddListener(OnClose);
            mlight.onClick.AddListener(OnLight);
            lastBt.onClick.AddListener(OnlastBt);
            ansBt1.onClick.AddListener(()=> {
                OnBt1(dirFour[0]);
            });
            ansBt2.onClick.AddListener(() => {
                OnBt1(dirFour[1]);
            });
            ansBt3.onClick.AddListener(() => {
                OnBt1(dirFour[2]);
            });
            ansBt4.onClick.AddListener(() => {
                OnBt1(dirFour[3]);
            });
        }

        /// <summary>
        /// Rebuilds all test state and a fresh board on every show, before the UI style is changed.
        /// </summary>
        public override void OnShow()
        {
            base.OnShow();
            MReset();
            ChangeBaseUIStyle(SubCheckEnum.CHECK_UI_STYLE.BLACK);
        }
        #endregion
        /// <summary>
        /// Packs the per-eye results as comma-joined column numbers, so [5, 7, 3] becomes "5,7,3".
        /// An empty list leaves its field unset, so eyes that weren't tested, or a test that hasn't
        /// finished, send nothing for that eye.
        /// </summary>
        public override void StructureCheckUpData(bool isForceStop = false)
        {
            base.StructureCheckUpData(isForceStop);

            IxriTro.WinCheckup.ContratSensitivityCheck protoContratSensitivityCheck = new IxriTro.WinCheckup.ContratSensitivityCheck();

            if (leftResult.Count != 0)
            {
                protoContratSensitivityCheck.ContrastSensitivityLeft = string.Join(",", leftResult.ToArray());
            }
            if (rightResult.Count != 0)
            {
                protoContratSensitivityCheck.ContrastSensitivityRight = string.Join(",", rightResult.ToArray());
            }
            if (bothResult.Count != 0)
            {
                protoContratSensitivityCheck.ContrastSensitivityBoth = string.Join(",", bothResult.ToArray());
            }
            CurCheckUpReq.MContrat = protoContratSensitivityCheck;
        }


        #region //按钮事件
        /// <summary>
        /// Hides the result panel, destroys the board's ball objects and ends the check. mBalls and
        /// balls aren't emptied here; MReset replaces them with new lists on the next show.
        /// </summary>
        void OnlastBt()
        {
            if (resulPanel.gameObject.activeSelf == true)
            {
                resulPanel.gameObject.SetActive(false);
            }
            MDestoryBall();
            CheckOver(false);
        }
        /// <summary>
        /// Ignored while paused, unlike OnClose, which can hide the panel at any time.
        /// </summary>
        void OnLight()
        {
            if (IsPause) return;
            SourceManager.Instance.PlayButtonAudio();
            if (InstructionPanel.activeInHierarchy == false)
            {
                InstructionPanel.SetActive(true);
            }
        }
        void OnClose()
        {
            SourceManager.Instance.PlayButtonAudio();
            if (InstructionPanel.activeInHierarchy == true)
            {
                InstructionPanel.SetActive(false);
            }
        }
        #endregion
        /// <summary>
        /// Clears old series data, installs GetIndexByChart as the chart's index callback and then
        /// rebuilds the series from the result lists.
        /// </summary>
        void ShowChart()
        {
            mChart.RemoveData();
            mChart.GetIndexAction = GetIndexByChart;
            UpdateVisionImprove();
        }
        /// <summary>
        /// Adds one smooth line series per enabled eye in the order left, right, both, so series 0
        /// is always the first enabled eye. The x labels come from strs, one per recorded row. If
        /// no eye flag is set, it falls through to a single both-eyes series, which matches MReset
        /// treating that case as a both-eyes test.
        /// </summary>
        public void UpdateVisionImprove()
        {
            mChart.xAxes[0].ClearData();
            mChart.xAxes[0].splitNumber = 9;
            mChart.RemoveData();
            if (CurrentCheckArg.MContrat.Isleft == 1)
            {
                if (CurrentCheckArg.MContrat.Isright == 1)
                {
                    if (CurrentCheckArg.MContrat.Isboth == 1)
                    {
                        mChart.AddSerie(SerieType.Line);
                        mChart.AddSerie(SerieType.Line);
                        mChart.AddSerie(SerieType.Line);

                        mChart.series.GetSerie(0).name = "左眼";
                        mChart.series.GetSerie(0).lineType = LineType.Smooth;

                        mChart.series.GetSerie(1).name = "右眼";
                        mChart.series.GetSerie(1).lineType = LineType.Smooth;

                        mChart.series.GetSerie(2).name = "双眼";
                        mChart.series.GetSerie(2).lineType = LineType.Smooth;
                        // Only the three-eye layout colours a point: data index 2 of the both-eyes
                        // series is drawn red.
                        mChart.series.GetSerie(2).SetDataIconColor(2, Color.red);

                        mChart.legend.show = true;
                        mChart.legend.location = Location.defaultBottom;
                        mChart.legend.location.bottom = -100;

                        // The loop length comes from leftResult, but the other lists are read at
                        // the same index, so each must hold at least as many entries; in this
                        // branch JudgeCorrect fills all three from the same rows.
                        for (int i = 0; i < leftResult.Count; i++)
                        {
                            mChart.AddXAxisData(strs[i]);
                            mChart.AddData(0, leftResult[i]);
                            mChart.AddData(1, rightResult[i]);
                            mChart.AddData(2, bothResult[i]);
                        }
                        return;
                    }
                    mChart.AddSerie(SerieType.Line);
                    mChart.AddSerie(SerieType.Line);

                    mChart.series.GetSerie(0).name = "左眼";
                    mChart.series.GetSerie(0).lineType = LineType.Smooth;

                    mChart.series.GetSerie(1).name = "右眼";
                    mChart.series.GetSerie(1).lineType = LineType.Smooth;

                    mChart.legend.show = true;
                    mChart.legend.location = Location.defaultBottom;
                    mChart.legend.location.bottom = -100;

                    for (int i = 0; i < leftResult.Count; i++)
                    {
                        mChart.AddXAxisData(strs[i]);
                        mChart.AddData(0, leftResult[i]);
                        mChart.AddData(1, rightResult[i]);
                    }
                    return;
                }
                if (CurrentCheckArg.MContrat.Isboth == 1)
                {
                    mChart.AddSerie(SerieType.Line);
                    mChart.AddSerie(SerieType.Line);

                    mChart.series.GetSerie(0).name = "左眼";
                    mChart.series.GetSerie(0).lineType = LineType.Smooth;

                    mChart.series.GetSerie(1).name = "双眼";
                    mChart.series.GetSerie(1).lineType = LineType.Smooth;

                    mChart.legend.show = true;
                    mChart.legend.location = Location.defaultBottom;
                    mChart.legend.location.bottom = -100;

                    for (int i = 0; i < leftResult.Count; i++)
                    {
                        mChart.AddXAxisData(strs[i]);
                        mChart.AddData(0, leftResult[i]);
                        mChart.AddData(1, bothResult[i]);
                    }
                    return;
                }
                mChart.AddSerie(SerieType.Line);

                mChart.series.GetSerie(0).name = "左眼";
                mChart.series.GetSerie(0).lineType = LineType.Smooth; mChart.legend.show = true;
                mChart.legend.location = Location.defaultBottom;
                mChart.legend.location.bottom = -100;

                for (int i = 0; i < leftResult.Count; i++)
                {
                    mChart.AddXAxisData(strs[i]);
                    mChart.AddData(0, leftResult[i]);
                }
                return;
            }
            if (CurrentCheckArg.MContrat.Isright == 1)
            {
                if (CurrentCheckArg.MContrat.Isboth == 1)
                {
                    mChart.AddSerie(SerieType.Line);
                    mChart.AddSerie(SerieType.Line);

                    mChart.series.GetSerie(0).name = "右眼";
                    mChart.series.GetSerie(0).lineType = LineType.Smooth;

                    mChart.series.GetSerie(1).name = "双眼";
                    mChart.series.GetSerie(1).lineType = LineType.Smooth;

                    mChart.legend.show = true;
                    mChart.legend.location = Location.defaultBottom;
                    mChart.legend.location.bottom = -100;

                    // The loop length here comes from rightResult, and bothResult is read with the
                    // same index.
                    for (int i = 0; i < rightResult.Count; i++)
                    {
                        mChart.AddXAxisData(strs[i]);
                        mChart.AddData(0, rightResult[i]);
                        mChart.AddData(1, bothResult[i]);
                    }
                    return;
                }
                mChart.AddSerie(SerieType.Line);

                mChart.series.GetSerie(0).name = "右眼";
                mChart.series.GetSerie(0).lineType = LineType.Smooth;

                mChart.legend.show = true;
                mChart.legend.location = Location.defaultBottom;
                mChart.legend.location.bottom = -100;

                for (int i = 0; i < rightResult.Count; i++)
                {
                    mChart.AddXAxisData(strs[i]);
                    mChart.AddData(0, rightResult[i]);
                }
                return;
            }
            mChart.AddSerie(SerieType.Line);

            mChart.series.GetSerie(0).name = "双眼";
            mChart.series.GetSerie(0).lineType = LineType.Smooth;

            mChart.legend.show = true;
            mChart.legend.location = Location.defaultBottom;
            mChart.legend.location.bottom = -100;
            for (int i = 0; i < bothResult.Count; i++)
            {
                mChart.AddXAxisData(strs[i]);
                mChart.AddData(0, bothResult[i]);
            }
        }
        /// <summary>
        /// Maps chart values 1 to 9 onto indices 0 to 8, so 4 gives 3. Any other value, including
        /// fractions such as 2.5 or anything above 9, gives -1.
        /// </summary>
        float GetIndexByChart(float num)
        {
            switch (num)
            {
                case 1:
                    return 0;
                case 2:
                    return 1;
                case 3:
                    return 2;
                case 4:
                    return 3;
                case 5:
                    return 4;
                case 6:
                    return 5;
                case 7:
                    return 6;
                case 8:
                    return 7;
                case 9:
                    return 8;
            }
            return -1;
        }


        #region//出名 
        /// <summary>
        /// Creates new result lists and counters, selects the first eye from the MContrat flags
        /// (left, then right, then both) and builds a new board. Calling it again without OnlastBt
        /// adds a second set of balls under ballContent, because the old objects aren't destroyed
        /// here.
        /// </summary>
        void MReset()
        {
            mBalls = new List<GameObject>();
            fontStrs = new string[] { "当前为左眼检查，请遮盖右眼。", "当前为右眼检查，请遮盖左眼。", "当前为双眼检查。" };
            // Descending opacities for columns 1 to 9; the order matters because a wrong answer
            // moves to curId - 1, which is a more opaque cell.
            grades = new float[9] { 1f, 0.66f, 0.45f, 0.3f, 0.2f, 0.12f, 0.09f, 0.06f, 0.01f };
            balls = new List<Ball>();
            results = new Dictionary<int, List<int>>();
            leftResult = new List<int>();
            rightResult = new List<int>();
            bothResult = new List<int>();
            curDirs = new List<int>() { 0, 1, 2, 3 };
            strs = new string[] { "A", "B", "C", "D", "E", "F" };
            openAnima = true;
            cd = 0;
            curId = 0;
            curAsp = 0;
            // After this, curDir is 0, so RanCurDir never picks direction 0 for the first
            // question.
            curDir = 0;
            ansNum = 0;
            dir = new List<int>() { 0, 1, 2, 3 };
            dirFour = new int[4];
            // pos has to be filled before CreateBalls reads it.
            InitPos();

            if (resulPanel.activeInHierarchy == true)
            {
                resulPanel.SetActive(false);
            }

            if (questionPanel.gameObject.activeInHierarchy == true)
            {
                questionPanel.gameObject.SetActive(false);
            }

            // The first enabled eye in the order left, right, both sets both the prompt text and
            // CurEyeIndex; AddResult later relies on this same order to decide which eye creates a
            // row's entry.
            if (CurrentCheckArg.MContrat.Isleft == 1)//标识左右眼 单选双选
            {
                animTx.GetComponent<TextMeshProUGUI>().text = fontStrs[0];
                CurEyeIndex = 0;
            }
            else if (CurrentCheckArg.MContrat.Isright == 1)
            {
                animTx.GetComponent<TextMeshProUGUI>().text = fontStrs[1];
                CurEyeIndex = 1;
            }
            else
            {
                animTx.GetComponent<TextMeshProUGUI>().text = fontStrs[2];
                CurEyeIndex = 2;
            }

            CreateBalls();
        }
        #endregion

        /// <summary>
        /// If the base update reports false, the prompt timer doesn't advance that frame.
        /// </summary>
        public override bool OnUpdate()
        {
            if (!base.OnUpdate()) return false;
            if (openAnima)
            {
                cd += Time.deltaTime;
                // Only the panel's Image component is disabled here; openAnima then stops the
                // timer until JudgeCorrect or a new show sets it again.
                if (cd > 2)
                {
                    cd = 0;
                    animPanel.enabled = false;
                    openAnima = false;
                }
            }
            return true;
        }


        #region//出名 
        /// <summary>
        /// Creates rows in order 1 to 6 and columns 1 to 9. So balls[0..8] is row 1. Only row 1
        /// starts clickable.
        /// </summary>
        void CreateBalls()
        {
            // Row keys are 1-based, so the bound is Count + 1; with six rows, i runs from 1 to 6.
            for (int i = 1; i < (pos.Keys.Count + 1); i++)
            {
                for (int j = 0; j < pos[i].Count; j++)
                {
                    var temp = GameObjectTool.ComAddChild(ballContent.gameObject, ballPre);
                    temp.transform.localPosition = pos[i][j];
                    // The sprite is loaded by row number, so each row shows a different image from
                    // the ContratSensitivityCheck texture folder.
                    temp.transform.GetComponent<Image>().sprite = Resources.Load(string.Format("Texture/Check/BVFTrainSystem/ContratSensitivityCheck/{0}",i), typeof(Sprite)) as Sprite;
                    temp.transform.GetComponent<Image>().color = new Color(1f, 1f, 1f, grades[j]);
                    // Random.Range with integer bounds excludes the upper bound, so ram is 0 to 3,
                    // and the angle is -90 + ram × 45: -90, -45, 0 or 45 degrees.
                    int ram = Random.Range(0, 4);
                    temp.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -90 + ram * 45));
                    mBalls.Add(temp);

                    var tempBall = new Ball();
                    tempBall.Go = temp;
                    tempBall.child = tempBall.Go.transform.Find("gou").gameObject;
                    tempBall.Asp = i;
                    tempBall.Id = j + 1;
                    tempBall.dir = ram;
                    tempBall.bt = temp.transform.GetComponent<Button>();
                    tempBall.IsInteractable = i == 1 ? true : false;
                    // tempBall is a new object on each pass, so each closure captures its own ball
                    // and reads IsInteractable at click time, which lets NextRow lock or unlock
                    // rows later without re-adding listeners.
                    tempBall.bt.onClick.AddListener(()=> {
                        OnBalls(tempBall.Asp, tempBall.Id, tempBall.IsInteractable);
                    });
                    balls.Add(tempBall);
                }
            }
        }

        void MDestoryBall()
        {
            foreach (var item in mBalls)
            {
                UnityEngine.Object.Destroy(item);
            }
        }
        /// <summary>
        /// Gives every ball a new direction step for the next eye or for a restart; unlock flags
        /// and markers aren't touched here.
        /// </summary>
        void RanBallDir()
        {
            for (int i = 0; i < balls.Count; i++)
            {
                int ram = Random.Range(0, 4);

                balls[i].dir = ram;
                balls[i].Go.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -90 + ram * 45));
            }
        }

        /// <summary>
        /// Stores the clicked row and column even when the ball is locked, and opens a question
        /// only for an unlocked ball.
        /// </summary>
        void OnBalls(int A, int nub, bool IsInteractable)
        {
            if (IsPause) return;
            curAsp = A;
            curId = nub;
            if (IsInteractable)
            {
                Answer();
            }
        }

        /// <summary>
        /// One board cell: Asp is its row (1 to 6), Id its column (1 to 9), dir its rotation step
        /// (0 to 3), child its "gou" marker object and bt its button. IsInteractable is read by the
        /// click listener.
        /// </summary>
        public class Ball
        {
            public int Asp;
            public int Id;
            public int dir;
            public GameObject Go;
            public GameObject child;
            public Button bt;
            public bool IsInteractable;
        }
        /// <summary>
        /// The question image takes the row's sprite at the column's opacity and a direction that
        /// differs from the last question. The four answer images use the same sprite at full
        /// opacity, and their directions are drawn from a refilled pool, so they show all four
        /// directions once each and exactly one matches curDir.
        /// </summary>
        void Answer()
        {
            questionPanel.gameObject.SetActive(true);
            questionImg.sprite = Resources.Load(string.Format("Texture/Check/BVFTrainSystem/ContratSensitivityCheck/{0}",curAsp), typeof(Sprite)) as Sprite;
            // curId is 1-based, so column 1 uses grades[0] = 1 and column 9 uses grades[8].
            questionImg.color = new Color(1f, 1f, 1f, grades[curId - 1]);
            RanCurDir();
            questionImg.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -90 + curDir * 45));
            // The pool is refilled before the four draws; without this, RandDir would go on from
            // whatever was left of the last question.
            dir = new List<int>() { 0, 1, 2, 3 };
            ansImg1.sprite = Resources.Load(string.Format("Texture/Check/BVFTrainSystem/ContratSensitivityCheck/{0}", curAsp), typeof(Sprite)) as Sprite;
            ansImg1.color = new Color(1f, 1f, 1f, grades[0]);
            dirFour[0] = RandDir();
            ansImg1.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -90 + dirFour[0] * 45));
            ansImg2.sprite = Resources.Load(string.Format("Texture/Check/BVFTrainSystem/ContratSensitivityCheck/{0}", curAsp), typeof(Sprite)) as Sprite;
            ansImg2.color = new Color(1f, 1f, 1f, grades[0]);
            dirFour[1] = RandDir();
            ansImg2.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -90 + dirFour[1] * 45));
            ansImg3.sprite = Resources.Load(string.Format("Texture/Check/BVFTrainSystem/ContratSensitivityCheck/{0}", curAsp), typeof(Sprite)) as Sprite;
            ansImg3.color = new Color(1f, 1f, 1f, grades[0]);
            dirFour[2] = RandDir();
            ansImg3.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -90 + dirFour[2] * 45));
            ansImg4.sprite = Resources.Load(string.Format("Texture/Check/BVFTrainSystem/ContratSensitivityCheck/{0}", curAsp), typeof(Sprite)) as Sprite;
            ansImg4.color = new Color(1f, 1f, 1f, grades[0]);
            dirFour[3] = RandDir();
            ansImg4.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -90 + dirFour[3] * 45));
        }

        /// <summary>
        /// Answer handler. d is the direction the clicked button showed; it is compared with
        /// curDir.
        /// </summary>
        void OnBt1(int d)
        {
            if(IsPause) return;
            if (curDir == d)
            {
                // The first correct answer asks again at the same column with a new direction, so
                // a row is recorded only after two correct answers in a row at that column.
                if (ansNum == 0)
                {
                    ansNum+=1;
                    Answer();
                }
                else
                {
                    // NextRow and AddGou run before AddResult and JudgeCorrect, which is fine
                    // because none of them changes curAsp or curId; JudgeCorrect must come last
                    // because it may read results.
                    NextRow();
                    AddGou();
                    ansNum = 0;
                    questionPanel.gameObject.SetActive(false);
                    AddResult();
                    JudgeCorrect();
                }
            }
            else
            {
                // A wrong answer clears the streak and moves one column back. For example, a miss
                // at column 5 (alpha 0.2) retries at column 4 (alpha 0.3), and two correct answers
                // are then needed there.
                ansNum = 0;
                if (curId > 1)
                {
                    curId -= 1;
                    Answer();
                }
                else
                {
                    // Missing at column 1 records 1 for this row and moves on.
                    questionPanel.gameObject.SetActive(false);
                    AddResult();
                    NextRow();
                    AddGou();
                    JudgeCorrect();
                }
            }
        }
        #endregion

        /// <summary>
        /// Does nothing until row 6 is finished. Then it either switches to the next enabled eye
        /// (left goes to right or both, right goes to both) and shows its prompt again, or, when no
        /// eye is left, splits results into the per-eye lists and shows the chart. NextRow has
        /// already unlocked row 1 for the next eye.
        /// </summary>
        void JudgeCorrect()
        {
            if (curAsp == 6 && CurEyeIndex == 1)
            {
                if (CurrentCheckArg.MContrat.Isboth == 1)
                {
                    CurEyeIndex = 2;
                    CleanGou();
                    RanBallDir();
                    animTx.GetComponent<TextMeshProUGUI>().text = fontStrs[2];
                    animPanel.enabled = true;
                    openAnima = true;
                    // Turning the panel off if it is on, and then on, leaves it active and makes
                    // Unity run its disable and enable callbacks again.
                    if (animPanel.gameObject.activeInHierarchy == true)
                    {
                        animPanel.gameObject.SetActive(false);
                    }
                    if (animPanel.gameObject.activeInHierarchy == false)
                    {
                        animPanel.gameObject.SetActive(true);
                    }
                    return;
                }
                // Finishing on the right eye: if left was tested too, each row's list is [left,
                // right]; otherwise it is just [right].
                if (CurrentCheckArg.MContrat.Isleft == 1)
                {
                    foreach (var item in results.Values)
                    {
                        leftResult.Add(item[0]);
                        if (item.Count > 1)
                        {
                            rightResult.Add(item[1]);
                        }
                    }
                }
                else
                {
                    foreach (var item in results.Values)
                    {
                        if (item.Count > 0)
                        {
                            rightResult.Add(item[0]);
                        }
                    }
                }
                resulPanel.SetActive(true);
                ShowChart();
            }
            else if (curAsp == 6 && CurEyeIndex == 0)
            {
                // Leaving the left eye: markers are cleared and the balls are re-rotated before
                // the flags decide whether another eye follows.
                CleanGou();
                RanBallDir();
                if (CurrentCheckArg.MContrat.Isright == 1)
                {
                    CurEyeIndex = 1;
                    animTx.GetComponent<TextMeshProUGUI>().text = fontStrs[1];
                    animPanel.enabled = true;
                    openAnima = true;
                    if (animPanel.gameObject.activeInHierarchy == true)
                    {
                        animPanel.gameObject.SetActive(false);
                    }
                    if (animPanel.gameObject.activeInHierarchy == false)
                    {
                        animPanel.gameObject.SetActive(true);
                    }
                    return;
                }
                else if (CurrentCheckArg.MContrat.Isboth == 1)
                {
                    CurEyeIndex = 2;
                    animTx.GetComponent<TextMeshProUGUI>().text = fontStrs[2];
                    animPanel.enabled = true;
                    openAnima = true;
                    if (animPanel.gameObject.activeInHierarchy == true)
                    {
                        animPanel.gameObject.SetActive(false);
                    }
                    if (animPanel.gameObject.activeInHierarchy == false)
                    {
                        animPanel.gameObject.SetActive(true);
                    }
                    return;
                }
                // Left eye only: each row's list holds the single left-eye column.
                foreach (var item in results.Values)
                {
                    if (item.Count > 0)
                    {
                        leftResult.Add(item[0]);
                    }
                }
                resulPanel.SetActive(true);
                ShowChart();
            }
            else if (curAsp == 6 && CurEyeIndex == 2)
            {
                // CleanGou and RanBallDir run even though no eye follows; the board shown behind
                // the result panel is reset either way.
                CleanGou();
                RanBallDir();
                if (CurrentCheckArg.MContrat.Isleft == 1)
                {
                    if (CurrentCheckArg.MContrat.Isright == 1)
                    {
                        foreach (var item in results.Values)
                        {
                            // With all three eyes enabled, a row is charted only if it has all
                            // three entries, so the three lists stay the same length.
                            if (item.Count > 2)
                            {
                                leftResult.Add(item[0]);
                                rightResult.Add(item[1]);
                                bothResult.Add(item[2]);
                            }
                        }
                    }
                    else
                    {
                        foreach (var item in results.Values)
                        {
                            if (item.Count > 1)
                            {
                                leftResult.Add(item[0]);
                                bothResult.Add(item[1]);
                            }
                        }
                    }
                }
                else if (CurrentCheckArg.MContrat.Isright == 1)
                {
                    foreach (var item in results.Values)
                    {
                        if (item.Count > 1)
                        {
                            rightResult.Add(item[0]);
                            bothResult.Add(item[1]);
                        }
                    }
                }
                else
                {
                    // Both eyes only: each list's single entry is the both-eyes column.
                    foreach (var item in results.Values)
                    {
                        bothResult.Add(item[0]);
                    }
                }
                resulPanel.SetActive(true);
                ShowChart();
            }
        }

        #region//新增方法 
        /// <summary>
        /// Shows the marker on the cell that was just recorded. The marker's local angle is chosen
        /// to cancel the ball's own rotation: dir 0 puts the ball at -90 and maps to Ram 4, which
        /// is +90; dir 1 is -45 against +45, dir 2 is 0 against 0, and dir 3 is +45 against -45. In
        /// every case the marker ends at 0 degrees.
        /// </summary>
        void AddGou()
        {
            for (int i = 0; i < balls.Count; i++)
            {
                if (balls[i].Id == curId && balls[i].Asp == curAsp)
                {
                    int Ram = 0;
                    switch (balls[i].dir)
                    {
                        case 0:
                            Ram = 4;
                            break;
                        case 1:
                            Ram = 3;
                            break;
                        case 3:
                            Ram = 1;
                            break;
                        case 2:
                            Ram = 2;
                            break;

                    }
                    balls[i].child.transform.localRotation = Quaternion.Euler(new Vector3(0, 0, -90 + Ram * 45));
                    if (balls[i].child.activeInHierarchy == false)
                    {
                        balls[i].child.SetActive(true);
                    }
                    break;
                }
            }

        }
        /// <summary>
        /// Hides every marker, so a new eye or a restart starts on an unmarked board.
        /// </summary>
        void CleanGou()
        {
            for (int i = 0; i < balls.Count; i++)
            {
                if (balls[i].child.activeInHierarchy == true)
                {
                    balls[i].child.SetActive(false);
                }
            }
        }

        /// <summary>
        /// Locks the finished row and unlocks the next one. After row 6, row 1 is unlocked again
        /// for the next eye; rows other than these two keep their flags.
        /// </summary>
        void NextRow()
        {
            for (int i = 0; i < balls.Count; i++)
            {
                if(curAsp<6)
                {
                    if (balls[i].Asp == curAsp)
                    {
                        balls[i].IsInteractable = false;
                    }
                    else if (balls[i].Asp == (curAsp + 1))
                    {
                        balls[i].IsInteractable = true;
                    }
                }
                else
                {
                    if (balls[i].Asp == curAsp)
                    {
                        balls[i].IsInteractable = false;
                    }
                    else if (balls[i].Asp == 1)
                    {
                        balls[i].IsInteractable = true;
                    }
                }
            }
        }

        /// <summary>
        /// The first tested eye (left if enabled, otherwise right, otherwise both) creates each
        /// row's list with Dictionary.Add, which throws if the row is already present, so each row
        /// can be finished only once per eye between clears. Later eyes append to the existing
        /// list, which keeps the per-row order first, second, third eye.
        /// </summary>
        void AddResult()
        {
            if (CurrentCheckArg.MContrat.Isleft == 1)
            {
                if (CurEyeIndex == 0)
                {
                    results.Add(curAsp, new List<int>() { curId });
                    return;
                }
                if (results.ContainsKey(curAsp))
                {
                    results[curAsp].Add(curId);
                }
                return;
            }
            if (CurrentCheckArg.MContrat.Isright == 1)
            {
                if (CurEyeIndex == 1)
                {
                    results.Add(curAsp, new List<int>() { curId });
                    return;
                }
                if (results.ContainsKey(curAsp))
                {
                    results[curAsp].Add(curId);
                }
                return;
            }
            results.Add(curAsp, new List<int>() { curId });
        }

        /// <summary>
        /// Random.Range(1, 101) yields 1 to 100, so each quarter returns one of the four directions
        /// with equal chance.
        /// </summary>
        public int GetDir()
        {
            int num = Random.Range(1, 101);
            if (num <= 25)
            {
                return 0;
            }
            if (num <= 50)
            {
                return 1;
            }
            if (num <= 75)
            {
                return 2;
            }
            return 3;
        }

        /// <summary>
        /// Re-rolls until the value differs from the previous curDir, then stores it; two
        /// consecutive questions never share a direction.
        /// </summary>
        public int RanCurDir()
        {
            int num = GetDir();
            while (num == curDir)
            {
                num = GetDir();
            }
            curDir = num;
            return num;
        }

        /// <summary>
        /// Draws and removes a random entry from dir, so successive calls give distinct directions
        /// until the pool is empty and then refilled.
        /// </summary>
        int RandDir()
        {
            if (dir.Count == 0)
            {
                dir = new List<int>() { 0, 1, 2, 3 };
            }
            int ram = Random.Range(0, dir.Count);
            int num = dir[ram];
            dir.RemoveAt(ram);
            return num;
        }

        /// <summary>
        /// Columns are spaced 127 apart (-466 + 127 × 8 = 550) and rows 118 apart (203 - 118 × 5 =
        /// -387), in local coordinates under ballContent.
        /// </summary>
        void InitPos()
        {
            pos = new Dictionary<int, List<Vector2>>();
            pos.Add(1, new List<Vector2>() { new Vector2(-466, 203),
                new Vector2(-339, 203),new Vector2(-212, 203),new Vector2(-85, 203),
                new Vector2(42, 203),new Vector2(169, 203),new Vector2(296, 203),
                new Vector2(423, 203),new Vector2(550, 203)});
            pos.Add(2, new List<Vector2>() { new Vector2(-466, 85),
                new Vector2(-339, 85),new Vector2(-212, 85),new Vector2(-85, 85),
                new Vector2(42, 85),new Vector2(169, 85),new Vector2(296, 85),
                new Vector2(423, 85),new Vector2(550, 85)});
            pos.Add(3, new List<Vector2>() { new Vector2(-466, -33),
                new Vector2(-339, -33),new Vector2(-212, -33),new Vector2(-85, -33),
                new Vector2(42, -33),new Vector2(169, -33),new Vector2(296, -33),
                new Vector2(423, -33),new Vector2(550, -33)});
            pos.Add(4, new List<Vector2>() { new Vector2(-466, -151),
                new Vector2(-339, -151),new Vector2(-212, -151),new Vector2(-85, -151),
                new Vector2(42, -151),new Vector2(169, -151),new Vector2(296, -151),
                new Vector2(423, -151),new Vector2(550, -151)});
            pos.Add(5, new List<Vector2>() { new Vector2(-466, -269),
                new Vector2(-339, -269),new Vector2(-212, -269),new Vector2(-85, -269),
                new Vector2(42, -269),new Vector2(169, -269),new Vector2(296, -269),
                new Vector2(423, -269),new Vector2(550, -269)});
            pos.Add(6, new List<Vector2>() { new Vector2(-466, -387),
                new Vector2(-339, -387),new Vector2(-212, -387),new Vector2(-85, -387),
                new Vector2(42, -387),new Vector2(169, -387),new Vector2(296, -387),
                new Vector2(423, -387),new Vector2(550, -387)});
        }
        #endregion

        /// <summary>
        /// Restarts from the first tested eye on the same board. Result lists are cleared so
        /// AddResult can Add row keys again. Only row 1 is unlocked, and an open question closes.
        /// </summary>
        public override void OnResetButton()
        {
            // While paused, the reset is refused before the base handler runs.
            if(IsPause)
            {
                return;
            }
            base.OnResetButton();
            if (CurrentCheckArg.MContrat.Isleft == 1)
            {
                CurEyeIndex = 0;
                animTx.GetComponent<TextMeshProUGUI>().text = fontStrs[0];
                if (animPanel.gameObject.activeInHierarchy == true)
                {
                    animPanel.gameObject.SetActive(false);
                }
                if (animPanel.gameObject.activeInHierarchy == false)
                {
                    animPanel.gameObject.SetActive(true);
                }
            }
            else if (CurrentCheckArg.MContrat.Isright == 1)
            {
                CurEyeIndex = 1;
                animTx.GetComponent<TextMeshProUGUI>().text = fontStrs[1];
                if (animPanel.gameObject.activeInHierarchy == true)
                {
                    animPanel.gameObject.SetActive(false);
                }
                if (animPanel.gameObject.activeInHierarchy == false)
                {
                    animPanel.gameObject.SetActive(true);
                }
            }
            else
            {
                CurEyeIndex = 2;
                animTx.GetComponent<TextMeshProUGUI>().text = fontStrs[2];
                if (animPanel.gameObject.activeInHierarchy == true)
                {
                    animPanel.gameObject.SetActive(false);
                }
                if (animPanel.gameObject.activeInHierarchy == false)
                {
                    animPanel.gameObject.SetActive(true);
                }
            }
            // results is cleared along with the per-eye lists, so AddResult can add row 1 again
            // for the first eye.
            results.Clear();
            leftResult.Clear();
            rightResult.Clear();
            bothResult.Clear();
            for (int i = 0; i < balls.Count; i++)
            {
                // Row 1 is unlocked and every other row locked; this is the same state CreateBalls
                // starts with.
                balls[i].IsInteractable = balls[i].Asp == 1;
            }
            questionPanel.gameObject.SetActive(false);
            // curDir isn't reset, so the first question after a reset only has to differ from the
            // last question shown.
            cd = 0;
            curId = 0;
            curAsp = 0;
            ansNum = 0;
            CleanGou();
            RanBallDir();
        }
    }
}
