/*
 * Runs a two-phase test in which a red and a blue image slide horizontally in opposite directions
 * and the user marks where the picture blurs, breaks and recovers. Each reading is the red image's
 * offset from its start, converted to Δ by dividing by UNIT_PIXEL and multiplying by 1.75. OnShow
 * loads the MBlendDetection settings and waits paused. OnUpdate then moves the images on its own
 * in Mode 0, or from left/right input otherwise. DetectionFinish, reached from the mark button,
 * stores readings and advances the step. At the end ShowResult fills the result dialog and keeps
 * strings that StructureCheckUpData copies into the checkup request.
 */
using IxriTro.WinCheckup;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// curIdx selects the phase: 0 is the first phase, whose values go to the FK labels and the
    /// Separate fields, and any other value is the second phase (FZ labels, Converge fields).
    /// curPointIdx selects the next mark inside a phase: 0 blur, 1 break, 2 recovery. A phase
    /// starts at 0 when Isfuzzy is 1 and at 1 otherwise, and callers of SetButtonImg pass
    /// curPointIdx + 1.
    /// </summary>
    public class BVFTrainSystem_BlendDetection : CheckTypeUIBaseView
    {
        public BVFTrainSystem_BlendDetection()
        {
            SetPanelPrefabPath("UI/Check/BVFTrainSystem/BVFTrainSystem_BlendDetection/BVFTrainSystem_BlendDetection");
        }

        /// <summary>
        /// Pixels per displayed step. Every reading is (red x - mRedPos.x) / UNIT_PIXEL * 1.75 and
        /// ends in Δ, so a red offset of -140.625 is -10 steps, shown as -17.50Δ. The movement
        /// limit of ±843.75 used in OnUpdate is 60 of these steps.
        /// </summary>
        private const float UNIT_PIXEL = 14.0625f;

        Image imageRed = null;
        Image imageBlue = null;
        Texture[] blueImgs;
        Texture[] redImgs;

        TMPro.TextMeshProUGUI mSynAngleTx = null;
        TMPro.TextMeshProUGUI mRstAngleFKTx = null;
        TMPro.TextMeshProUGUI mRstAngleFKTx1 = null;
        TMPro.TextMeshProUGUI mRstAngleFKTx2 = null;
        TMPro.TextMeshProUGUI mRstAngleFZTx = null;
        TMPro.TextMeshProUGUI mRstAngleFZTx1 = null;
        TMPro.TextMeshProUGUI mRstAngleFZTx2 = null;
        Button markBtn = null;
        Button backBtn = null;

        Transform hintImage;
        GameObject mLeftBtn = null;
        GameObject mRightBtn = null;
        GameObject mResultPnl = null;
        Button mNextBtn = null;
        Button closeBtn;
        Button hintClose;
        Button openHint;
        Button pauseBtn;

        bool isInit;

        /// <summary>
        /// Speed factor, set in OnShow to Fusionrate / 10. Each moving image travels 13.6088705 *
        /// mSensitivity pixels per second. At 1.0 the reading therefore changes by about 1.69Δ per
        /// second, and an image starting at 0 needs 62 seconds to reach the 843.75 limit;
        /// Fusionrate 20 halves that to 31 seconds.
        /// </summary>
        float mSensitivity = 0f;
        /// <summary>
        /// 0 during the first phase, where red moves toward negative x; the code moves to the
        /// second phase by raising it to 1. SetStartVoice, ChangeTipText and
        /// OnChangeRestetSingleBtn all branch on it.
        /// </summary>
        int curIdx = 0;
        /// <summary>
        /// First-phase readings: fenKangel holds the break value, fenKange2 the blur value and
        /// fenKange3 the recovery value, matching the cells tx_FK(1), tx_FK and tx_FK(2) that
        /// ShowResult fills from them.
        /// </summary>
        float fenKangel;
        float fenKange2;
        float fenKange3;
        /// <summary>
        /// Second-phase readings with the same roles as the fenKang fields: fuCangel break,
        /// fuCange2 blur and fuCange3 recovery, shown by ShowResult in tx_FZ(1), tx_FZ and
        /// tx_FZ(2).
        /// </summary>
        float fuCangel;
        float fuCange2;
        float fuCange3;
        public enum PlatformTypes
        {
            Mobile,  //移动
            Pc,  //PC
        }

        /// <summary>
        /// Chosen in OnShow from Application.platform. Platforms other than iPhone, Android and the
        /// Windows editor or player keep the current value, which starts as Mobile.
        /// </summary>
        PlatformTypes mPlatformType = PlatformTypes.Mobile;
        /// <summary>
        /// Backing field for mIsPause, true until the start button is pressed. OnShow writes it
        /// directly, which skips the property's sprite update.
        /// </summary>
        private bool misPause = true;
        /// <summary>
        /// Start positions of both images, worked out by ResetImgPos. mRedPos is the zero for every
        /// reading, and these are also the inward points at which an unmarked recovery is recorded
        /// as 0.00Δ.
        /// </summary>
        Vector2 mRedPos;
        Vector2 mBluePos;
        GameObject mHintMsg1;
        /// <summary>
        /// Seven slots, of which OnShow fills the first five in the order of clipNames.
        /// SetStartVoice and DetectionFinish refer to them by index.
        /// </summary>
        AudioClip[] clips;
        int curPointIdx;
        /// <summary>
        /// Seconds counted in Mode 0 while mIsStart is set. At 5, the outward run of the recovery
        /// step stops and the images turn back.
        /// </summary>
        private float mTime;
        private bool mIsStart;
        private bool mIsStartMove;
        Button mResetSigleBtn;
        /// <summary>
        /// Result strings for StructureCheckUpData, written only by ShowResult from the result
        /// table. Suffix 1 is blur, 2 is break and 3 is recovery.
        /// </summary>
        string result_fenkai_1 = "";
        string result_fenkai_2 = "";
        string result_fenkai_3 = "";
        string result_fucou_1 = "";
        string result_fucou_2 = "";
        string result_fucou_3 = "";
        /// <summary>
        /// Set in Init when UserPermission.IsShow is 1. It selects the img1 texture folder, a grey
        /// background and separate materials for the two images.
        /// </summary>
        bool is3D = false;

        Material SingleMaterial;
        Material DoubleMaterial;

        string imgPath;

        /// <summary>
        /// Local pause flag, separate from the base class's IsPause. Setting it also swaps the
        /// pause button sprite: begin while paused, Pause while running. OnUpdate stops moving the
        /// images while it is true, and ChangeTipText only shows the hint while it is true.
        /// </summary>
        bool mIsPause
        {
            get { return misPause; }
            set
            {
                misPause = value;
                if (pauseBtn != null)
                {
                    pauseBtn.GetComponent<Image>().sprite = misPause ? Resources.Load<Sprite>("Texture/Check/BVFTrainSystem/Blend/begin") : Resources.Load<Sprite>("Texture/Check/BVFTrainSystem/Blend/Pause");
                }
            }
        }

        /// <summary>
        /// Looks up every child object and component the view uses, by relative path under Root,
        /// and fixes the texture folder and materials from the user's permission. GetSprite, called
        /// from OnShow, reads imgPath, so this has to have run before it.
        /// </summary>
        public override void Init()
        {
            base.Init();

            imageRed = GameObjectTool.FindChildObj(Root, "showQuestion/red").GetComponent<Image>();
            imageBlue = GameObjectTool.FindChildObj(Root, "showQuestion/blue").GetComponent<Image>();
            hintImage = GameObjectTool.FindChildObj(Root, "hintBG").transform;

            mSynAngleTx = GameObjectTool.FindChildObj(Root, "TopMsg/SynAngle").GetComponent<TMPro.TextMeshProUGUI>();
            mRstAngleFKTx = GameObjectTool.FindChildObj(Root, "TopMsg/RstAngleFK").GetComponent<TMPro.TextMeshProUGUI>();
            mRstAngleFKTx1 = GameObjectTool.FindChildObj(Root, "TopMsg/RstAngleFK(1)").GetComponent<TMPro.TextMeshProUGUI>();
            mRstAngleFKTx2 = GameObjectTool.FindChildObj(Root, "TopMsg/RstAngleFK(2)").GetComponent<TMPro.TextMeshProUGUI>();
            mRstAngleFZTx = GameObjectTool.FindChildObj(Root, "TopMsg/RstAngleFZ").GetComponent<TMPro.TextMeshProUGUI>();
            mRstAngleFZTx1 = GameObjectTool.FindChildObj(Root, "TopMsg/RstAngleFZ(1)").GetComponent<TMPro.TextMeshProUGUI>();
            mRstAngleFZTx2 = GameObjectTool.FindChildObj(Root, "TopMsg/RstAngleFZ(2)").GetComponent<TMPro.TextMeshProUGUI>();
            markBtn = GameObjectTool.FindChildObj(Root, "btns/markBtn").GetComponent<Button>();
            //填视力结果关闭按钮//填视力结果的提示页
            closeBtn = hintImage.Find("ScaleLayer/closeBtn").GetComponent<Button>();
            hintClose = hintImage.GetComponent<Button>();
            openHint = GameObjectTool.FindChildObj(Root, "btns/hintBtn").GetComponent<Button>();
            backBtn = GameObjectTool.FindChildObj(Root, "btns/backBtn").GetComponent<Button>();
            pauseBtn = GameObjectTool.FindChildObj(Root, "btns/pauseBtn").GetComponent<Button>();
            mLeftBtn = GameObjectTool.FindChildObj(Root, "btns/left").gameObject;
            mRightBtn = GameObjectTool.FindChildObj(Root, "btns/right").gameObject;
            mResultPnl = GameObjectTool.FindChildObj(Root, "ResultDialog").gameObject;
            mNextBtn = GameObjectTool.FindChildObj(mResultPnl, "DialogContent/ResultContent/FinishButton").GetComponent<Button>();
            mHintMsg1 = GameObjectTool.FindChildObj(Root, "msg1").gameObject;
            mResetSigleBtn = GameObjectTool.FindChildObj(Root, "btns/resetSingleBtn").GetComponent<Button>();

            Debug.Log($"UserManager.Instance.UserPermission.IsShow=={SQSingleton<UserManager>.Instance.UserPermission.IsShow}");
            is3D = SQSingleton<UserManager>.Instance.UserPermission.IsShow == 1;
            imgPath = "img";
            // In 3D mode the two images get opposite materials. Polarizedtype 0 puts DoublePixel
            // on red and SinglePixel on blue, and any other value swaps them.
            if (is3D)
            {
                imgPath = "img1";
                Root.GetComponent<Image>().color = new Color(0.7882353f, 0.7882353f, 0.7882353f,1f);
                SingleMaterial = ResTool.Load<Material>(ResTool.GetResPath("Shader/Pixed/SinglePixel", "mat"));
                DoubleMaterial = ResTool.Load<Material>(ResTool.GetResPath("Shader/Pixed/DoublePixel", "mat"));

                imageRed.material = SQSingleton<UserManager>.Instance.Polarizedtype == 0 ? DoubleMaterial : SingleMaterial;
                imageBlue.material = SQSingleton<UserManager>.Instance.Polarizedtype == 0 ? SingleMaterial : DoubleMaterial;
            }
        }

        /// <summary>
        /// Three controls share SetHintPage: the hint button opens the hint page, and its close
        /// button or a click on the page background toggle it shut.
        /// </summary>
        public override void InitEvent()
        {
            base.InitEvent();
            markBtn.onClick.AddListener(() => OnMarkBtnClick(markBtn));
            pauseBtn.onClick.AddListener(PauseBtnClick);
            mNextBtn.onClick.AddListener(OnNextClick);
            mResetSigleBtn.onClick.AddListener(OnChangeRestetSingleBtn);
            openHint.onClick.AddListener(SetHintPage);
            closeBtn.onClick.AddListener(SetHintPage);
            hintClose.onClick.AddListener(SetHintPage);
        }

        /// <summary>
        /// Restarts only the current phase. In the first phase this is the full OnResetButton. In
        /// the second it clears fuCangel and the three FZ labels, rewinds curPointIdx by Isfuzzy,
        /// shows the mark button again and returns the images to their start with the view paused.
        /// First-phase readings are kept.
        /// </summary>
        private void OnChangeRestetSingleBtn()
        {
            if (IsPause)
            {
                return;
            }

            if (curIdx == 0)
            {
                OnResetButton();
                return;
            }

            if (CurrentCheckArg.MBlendDetection.Isfuzzy == 1)
            {
                curPointIdx = 0;
                SetButtonImg(1);
            }
            else 
            {
                curPointIdx = 1;
                SetButtonImg(2);
            }

            mIsForbidClick = false;
            GameObjectTool.SetActiveSelf(markBtn.gameObject, true);
            mIsStart = false;
            mTime = 0;

            fuCangel = 0;
            mRstAngleFZTx.text = "";
            mRstAngleFZTx1.text = "";
            mRstAngleFZTx2.text = "";

            // ShowHintMsg runs before ResetImgPos sets mIsPause, so the hint appears only if the
            // view was already paused when the button was pressed.
            ShowHintMsg();
            ResetImgPos();
        }

        /// <summary>
        /// Prepares a run from CurrentCheckArg.MBlendDetection. It loads pictures and audio, sets
        /// image size and speed, and blanks every reading to --. It also picks the first mark by
        /// Isfuzzy, queues the start prompt and places the images at their start. curIdx is not
        /// reset here, so SetStartVoice and ChangeTipText use whatever phase it holds.
        /// </summary>
        public override void OnShow()
        {
            base.OnShow();

            GetSprite();

            // Fusiondistance is parsed as an unsigned integer, so text that is not a non-negative
            // whole number makes uint.Parse throw. BitUtil.GetBit at positions 1 and 2 maps to
            // state: both set gives 2, only position 1 gives 0, anything else gives 1.
            uint b = uint.Parse(CurrentCheckArg.MBlendDetection.Fusiondistance);
            if (BitUtil.GetBit(b, 1) == true && BitUtil.GetBit(b, 2) == true)
            {
                state = 2;
            }
            else if (BitUtil.GetBit(b, 1) == true)
            {
                state = 0;
            }
            else
            {
                state = 1;
            }

            OnSizeDpChange(CurrentCheckArg.MBlendDetection.Picsize);

            switch (Application.platform)
            {
                case RuntimePlatform.IPhonePlayer:
                case RuntimePlatform.Android:
                    mPlatformType = PlatformTypes.Mobile;
                    break;
                case RuntimePlatform.WindowsEditor:
                case RuntimePlatform.WindowsPlayer:
                    mPlatformType = PlatformTypes.Pc;
                    break;
            }

            // Every run starts paused with the movement flags cleared and the result dialog,
            // left/right buttons and hint hidden; the user starts it with the pause button.
            misPause = true;
            mTime = 0;
            mIsStart = false;
            mIsStartMove = false;
            mIsForbidClick = false;
            mResultPnl.SetActive(false);
            mLeftBtn.SetActive(false);
            mRightBtn.SetActive(false);
            mHintMsg1.SetActive(false);
            isInit = true;
            mSynAngleTx.text = "0Δ";
            mRstAngleFKTx.text = "--";
            mRstAngleFKTx1.text = "--";
            mRstAngleFKTx2.text = "--";
            mRstAngleFZTx.text = "--";
            mRstAngleFZTx1.text = "--";
            mRstAngleFZTx2.text = "--";

            clips = new AudioClip[7];
            string[] clipNames = new string[]
            {
                "Check_Start_SK",
                "Check_Start_JH",
                "Check_Blur",
                "Check_Break",
                "Check_Restart",
            };
            for (int i = 0; i < clipNames.Length; i++)
            {
                clips[i] = Resources.Load<AudioClip>("Audio/" + clipNames[i]);
            }

            string mString = $"CurrentCheckArg.MBlendDetection,Isfuzzy:{CurrentCheckArg.MBlendDetection.Isfuzzy},Mode:{CurrentCheckArg.MBlendDetection.Mode}，" + 
                $"Pictype:{CurrentCheckArg.MBlendDetection.Pictype},Fusionrate:{CurrentCheckArg.MBlendDetection.Fusionrate},Isrestore:{CurrentCheckArg.MBlendDetection.Isrestore}" +
                $"Picsize：{CurrentCheckArg.MBlendDetection.Picsize},Initialeyepos:{CurrentCheckArg.MBlendDetection.Initialeyepos},Horizontaleyepos:{CurrentCheckArg.MBlendDetection.Horizontaleyepos}" +
                $"Verticaleyepos:{CurrentCheckArg.MBlendDetection.Verticaleyepos}"+
                $"Fusiondistance=={CurrentCheckArg.MBlendDetection.Fusiondistance}";

            Logger.Log(mString);

            if (CurrentCheckArg.MBlendDetection.Isfuzzy == 1)
            {
                SetButtonImg(1);
                curPointIdx = 0;
            }
            else {
                SetButtonImg(2);
                curPointIdx = 1;
            }

            SetResetButtonImg(1);

            mSensitivity = CurrentCheckArg.MBlendDetection.Fusionrate / 10f;
            // Order matters: InitSetingPnl calls ResetImgPos, which sets mIsPause. ShowHintMsg
            // after it relies on that flag to show the instruction text.
            SetStartVoice();
            InitSetingPnl();
            Resize();
            ShowHintMsg();
        }

        /// <summary>
        /// Builds the BlendDetection record for the checkup request from the settings and the
        /// result strings ShowResult left behind. Blur results are blanked when Isfuzzy is 0 and
        /// recovery results when Isrestore is 0, so a disabled mark is sent as an empty string
        /// whatever the table showed.
        /// </summary>
        public override void StructureCheckUpData(bool isForceStop = false)
        {
            base.StructureCheckUpData(isForceStop);
            IxriTro.WinCheckup.BlendDetection mData = new IxriTro.WinCheckup.BlendDetection();

            if (CurrentCheckArg.MBlendDetection.Isfuzzy == 0)
            {
                result_fenkai_1 = "";
                result_fucou_1 = "";
            }

            if (CurrentCheckArg.MBlendDetection.Isrestore == 0)
            {
                result_fenkai_3 = "";
                result_fucou_3 = "";
            }

            mData.Initialeyepos = CurrentCheckArg.MBlendDetection.Initialeyepos;

            mData.Horizontaleyepos = CurrentCheckArg.MBlendDetection.Horizontaleyepos;

            mData.Verticaleyepos = CurrentCheckArg.MBlendDetection.Verticaleyepos;

            mData.Mode = CurrentCheckArg.MBlendDetection.Mode;

            mData.Picsize = CurrentCheckArg.MBlendDetection.Picsize;

            mData.Pictype = CurrentCheckArg.MBlendDetection.Pictype;

            mData.Fusionrate = CurrentCheckArg.MBlendDetection.Fusionrate;

            // First-phase results fill the Separate fields and second-phase results the Converge
            // fields.
            mData.SeparateBlur = result_fenkai_1;

            mData.SeparateBreak = result_fenkai_2;

            mData.SeparateRestore = result_fenkai_3;

            mData.ConvergeBlur = result_fucou_1;

            mData.ConvergeBreak = result_fucou_2;

            mData.ConvergeRestore = result_fucou_3;

            CurCheckUpReq.MBlendDetection = mData;
        }

        /// <summary>
        /// Per-frame driver. It returns false when the base update does, and also while the view is
        /// paused, after giving StartSpeak its tick. Otherwise it refreshes the live reading, then
        /// moves the images either on its own (Mode 0) or from left/right input. It also checks the
        /// limits that end a step or a phase without a button press.
        /// </summary>
        public override bool OnUpdate()
        {
            if (!base.OnUpdate())
                return false;

            // Runs before the pause check so the queued voice prompt still plays while the view
            // waits for the start button.
            StartSpeak();

            if (mIsPause)
                return false;

            // Live reading from the red offset. For example, red 140.625 px left of mRedPos shows
            // -17.50Δ.
            mSynAngleTx.text = ((imageRed.transform.localPosition.x - mRedPos.x) / UNIT_PIXEL * 1.75f).ToString("f2") + "Δ";

            // Mode 0 timer for the recovery step. DetectionFinish sets mIsStart when the break is
            // marked. After 5 seconds of outward movement mIsForbidClick flips true, which sends
            // the images back inward and shows the mark button again.
            if (mIsStart && CurrentCheckArg.MBlendDetection.Mode == 0)
            {
                mTime += Time.deltaTime;
                if (mTime >= 5)
                {
                    mIsStartMove = false;
                    mTime = 0;
                    mIsStart = false;
                    mIsForbidClick = true;
                    GameObjectTool.SetActiveSelf(markBtn.gameObject, true);
                }
            }

            // Mode 0 moves the images every unpaused frame. In the first phase red travels toward
            // negative x and blue toward positive x; in the second phase the directions are
            // reversed.
            if (CurrentCheckArg.MBlendDetection.Mode == 0)
            {
                if (curIdx == 0)
                {
                    if (curPointIdx <= 1)
                    {
                        // Red reached the outer limit before a break was marked, so the break is
                        // recorded as a bound one step inside the reading. Red at -845 with
                        // mRedPos 0 reads -105.16, the cast truncates toward zero to -105, plus 1
                        // gives -104, and the label shows <-104.00Δ. An unmarked blur, or a
                        // recovery that is enabled, is shown as -, and the first phase ends.
                        if (imageRed.transform.localPosition.x <= -843.75f)
                        {
                            mIsForbidClick = false;
                            if (curPointIdx == 0)//第一次模糊
                            {
                                fenKange2 = 0;
                                mRstAngleFKTx1.text = "-";
                                fenKangel = (int)((imageRed.transform.localPosition.x - mRedPos.x) / UNIT_PIXEL * 1.75f) + 1;
                                mRstAngleFKTx.text = "<" + fenKangel.ToString("f2") + "Δ";
                                if (CurrentCheckArg.MBlendDetection.Isrestore == 1)
                                {
                                    fenKange3 = 0;
                                    mRstAngleFKTx2.text = "-";
                                }
                            }
                            else
                            {
                                fenKangel = (int)((imageRed.transform.localPosition.x - mRedPos.x) / UNIT_PIXEL * 1.75f) + 1;
                                mRstAngleFKTx.text = "<" + fenKangel.ToString("f2") + "Δ";
                                if (CurrentCheckArg.MBlendDetection.Isrestore == 1)
                                {
                                    fenKange3 = 0;
                                    mRstAngleFKTx2.text = "-";
                                }
                            }
                            // Move on to the second phase: second reset-button sprite, first mark
                            // chosen by Isfuzzy, images back at their start and paused, then the
                            // second-phase hint and start prompt.
                            curIdx += 1;
                            SetResetButtonImg(2);
                            if (CurrentCheckArg.MBlendDetection.Isfuzzy == 1)
                            {
                                curPointIdx = 0;
                                SetButtonImg(1);
                            }
                            else
                            {
                                SetButtonImg(2);
                                curPointIdx = 1;
                            }
                            ResetImgPos();
                            ShowHintMsg();
                            SetStartVoice();
                        }

                        // Outward step for this frame, skipped while mIsForbidClick is set.
                        if (!mIsForbidClick)
                        {
                            imageRed.transform.localPosition -= new Vector3(13.6088705f * mSensitivity * Time.deltaTime, 0);
                            imageBlue.transform.localPosition += new Vector3(13.6088705f * mSensitivity * Time.deltaTime, 0);
                        }
                    }
                    else if (curPointIdx == 2)
                    {
                        // In the recovery step the images run back toward the centre. Reaching the
                        // start position without a mark records recovery as 0Δ.
                        if (imageRed.transform.localPosition.x >= mRedPos.x)
                        {
                            mIsForbidClick = false;
                            fenKange3 = 0;
                            mRstAngleFKTx2.text = fenKange3.ToString("f2") + "Δ";
                            curIdx += 1;
                            SetResetButtonImg(2);
                            ResetImgPos();
                            if (CurrentCheckArg.MBlendDetection.Isfuzzy == 1)
                            {
                                curPointIdx = 0;
                                SetButtonImg(1);
                            }
                            else
                            {
                                SetButtonImg(2);
                                curPointIdx = 1;
                            }
                            SetStartVoice();
                            ShowHintMsg();
                        }

                        // During recovery the images first keep moving outward while
                        // mIsForbidClick is false.
                        if (!mIsForbidClick)
                        {
                            imageRed.transform.localPosition -= new Vector3(13.6088705f * mSensitivity * Time.deltaTime, 0);
                            imageBlue.transform.localPosition += new Vector3(13.6088705f * mSensitivity * Time.deltaTime, 0);
                        }

                        // At the outer limit the outward run stops even if the 5-second timer has
                        // not run out.
                        if (imageRed.transform.localPosition.x <= -843.75f)
                        {
                            mIsForbidClick = true;
                        }

                        // Once stopped, each frame moves the images back toward the start by the
                        // same step and keeps the mark button visible, so recovery can be marked
                        // on the way in.
                        if (mIsForbidClick)
                        {
                            mIsStart = false;
                            imageRed.transform.localPosition += new Vector3(13.6088705f * mSensitivity * Time.deltaTime, 0);
                            imageBlue.transform.localPosition -= new Vector3(13.6088705f * mSensitivity * Time.deltaTime, 0);
                            GameObjectTool.SetActiveSelf(markBtn.gameObject, true);
                        }
                    }
                }
                else
                {
                    // Second phase: blue moves toward negative x and red toward positive x, and
                    // the limit test is on blue.
                    if (curPointIdx <= 1)
                    {
               
                        // Blue reached the limit with the break unmarked. The reading still comes
                        // from red, and the bound is one step below it. With both images starting
                        // at 0, blue at -845 puts red at +845, which reads 105.16, truncates to
                        // 105, and minus 1 gives >104.00Δ. The test then ends and the result
                        // dialog opens.
                        if (imageBlue.transform.localPosition.x <= -843.75f)
                        {
                            if (curPointIdx == 0)//第一次模糊
                            {
                                fuCange2 = 0;
                                mRstAngleFZTx1.text = "-";
                                fuCangel = (int)((imageRed.transform.localPosition.x - mRedPos.x) / UNIT_PIXEL * 1.75f) - 1;
                                mRstAngleFZTx.text = ">" + fuCangel.ToString("f2") + "Δ";
                                if (CurrentCheckArg.MBlendDetection.Isrestore == 1)
                                {
                                    fuCange3 = 0;
                                    mRstAngleFZTx2.text = "-";
                                }
                            }
                            else
                            {
                                fuCangel = (int)((imageRed.transform.localPosition.x - mRedPos.x) / UNIT_PIXEL * 1.75f) - 1;
                                mRstAngleFZTx.text = ">" + fuCangel.ToString("f2") + "Δ";
                                if (CurrentCheckArg.MBlendDetection.Isrestore == 1)
                                {
                                    fuCange3 = 0;
                                    mRstAngleFZTx2.text = "-";
                                }
                            }

                            // curIdx returns to 0 before ShowResult, so the next run starts in the
                            // first phase.
                            ResetImgPos();
                            curIdx = 0;
                            curPointIdx = 0;
                            ShowResult();
                        }

                        if (!mIsForbidClick)
                        {
                            imageBlue.transform.localPosition -= new Vector3(13.6088705f * mSensitivity * Time.deltaTime, 0);
                            imageRed.transform.localPosition += new Vector3(13.6088705f * mSensitivity * Time.deltaTime, 0);
                        }
                    }
                    else if (curPointIdx == 2)
                    {
                        // Recovery in the second phase is judged on blue. Reaching mBluePos
                        // without a mark records 0.00Δ and ends the test.
                        if (imageBlue.transform.localPosition.x >= mBluePos.x)
                        {
                            fuCange3 = 0;
                            mRstAngleFZTx2.text = fuCange3.ToString("f2") + "Δ";
                            ResetImgPos();
                            curIdx = 0;
                            curPointIdx = 0;
                            ShowResult();
                        }

                        if (!mIsForbidClick)
                        {
                            imageBlue.transform.localPosition -= new Vector3(13.6088705f * mSensitivity * Time.deltaTime, 0);
                            imageRed.transform.localPosition += new Vector3(13.6088705f * mSensitivity * Time.deltaTime, 0);
                        }

                        if (imageBlue.transform.localPosition.x <= -843.75f)
                        {
                            mIsForbidClick = true;
                        }

                        if (mIsForbidClick)
                        {
                            mIsStart = false;
                            imageBlue.transform.localPosition += new Vector3(13.6088705f * mSensitivity * Time.deltaTime, 0);
                            imageRed.transform.localPosition -= new Vector3(13.6088705f * mSensitivity * Time.deltaTime, 0);
                            GameObjectTool.SetActiveSelf(markBtn.gameObject, true);
                        }
                    }
                }
            }
            else
            {
                // Manual mode: a press whose 2D raycast hits an object named left or right starts
                // movement in that direction. ResponseLeft and ResponseRight set the same
                // moveState.
                if (Input.GetMouseButtonDown(0))
                {
                    rayPos = Input.touchCount > 0 ? Input.GetTouch(0).position : new Vector2(Input.mousePosition.x, Input.mousePosition.y);
                    mHitInfo = Physics2D.Raycast(rayPos, -Vector2.up, 0.1f);
                    if (mHitInfo.collider != null)
                    {
                        if (mHitInfo.transform.name == "left")
                        {
                            moveState = 1;
                        }
                        else if (mHitInfo.transform.name == "right")
                        {
                            moveState = 2;
                        }
                    }
                }

                // First phase in manual mode. The step and limit handling mirrors Mode 0, except
                // that nothing moves on its own, so recovery is reached by driving red back to
                // mRedPos.
                if (curIdx == 0)
                {
                    if (imageRed.transform.localPosition.x <= -843.75f && curPointIdx != 2)
                    {
                        if (curPointIdx == 0)//第一次模糊
                        {
                            fenKange2 = 0;
                            mRstAngleFKTx1.text = "-";
                            fenKangel = (int)((imageRed.transform.localPosition.x - mRedPos.x) / UNIT_PIXEL * 1.75f) + 1;
                            mRstAngleFKTx.text = "<" + fenKangel.ToString("f2") + "Δ";
                            if (CurrentCheckArg.MBlendDetection.Isrestore == 1)
                            {
                                fenKange3 = 0;
                                mRstAngleFKTx2.text = "-";
                            }
                            else
                            {
                                curIdx += 1;
                                if (CurrentCheckArg.MBlendDetection.Isfuzzy == 1)
                                {
                                    curPointIdx = 0;
                                    SetButtonImg(1);
                                }
                                else
                                {
                                    SetButtonImg(2);
                                    curPointIdx = 1;
                                }
                            }
                        }
                        else
                        {
                            fenKangel = (int)((imageRed.transform.localPosition.x - mRedPos.x) / UNIT_PIXEL * 1.75f) + 1;
                            mRstAngleFKTx.text = "<" + fenKangel.ToString("f2") + "Δ";
                            fenKange3 = 0;
                            mRstAngleFKTx2.text = "-";
                        }

                        curIdx += 1;
                        if (CurrentCheckArg.MBlendDetection.Isfuzzy == 1)
                        {
                            curPointIdx = 0;
                            SetButtonImg(1);
                        }
                        else
                        {
                            SetButtonImg(2);
                            curPointIdx = 1;
                        }
                        ResetImgPos();
                        ShowHintMsg();
                        SetStartVoice();
                    }

                    if (curPointIdx == 2)
                    {
                        if (imageRed.transform.localPosition.x >= mRedPos.x)
                        {
                            fenKange3 = 0;
                            mRstAngleFKTx2.text = fenKange3.ToString("f2") + "Δ";
                            curIdx += 1;
                            ResetImgPos();
                            if (CurrentCheckArg.MBlendDetection.Isfuzzy == 1)
                            {
                                curPointIdx = 0;
                                SetButtonImg(1);
                            }
                            else
                            {
                                SetButtonImg(2);
                                curPointIdx = 1;
                            }
                            SetStartVoice();
                            ShowHintMsg();
                        }
                    }

                    // Movement stops by itself at either end of the first-phase range: left at the
                    // outer limit, right once red is back at its start.
                    if (moveState == 1 && imageRed.transform.localPosition.x <= -843.75f || moveState == 2 && imageRed.transform.localPosition.x >= mRedPos.x)
                    {
                        moveState = 0;
                    }
                }
                else
                {
                    if (imageBlue.transform.localPosition.x <= -843.75f && curPointIdx != 2)
                    {
                        if (curPointIdx == 0)//第一次模糊
                        {
                            fuCange2 = 0;
                            mRstAngleFZTx1.text = "-";
                            fuCangel = (int)((imageRed.transform.localPosition.x - mRedPos.x) / UNIT_PIXEL * 1.75f) - 1;
                            mRstAngleFZTx.text = ">" + fuCangel.ToString("f2") + "Δ";
                            if (CurrentCheckArg.MBlendDetection.Isrestore == 1)
                            {
                                fuCange3 = 0;
                                mRstAngleFZTx2.text = "-";
                            }
                        }
                        else
                        {
                            fuCangel = (int)((imageRed.transform.localPosition.x - mRedPos.x) / UNIT_PIXEL * 1.75f) - 1;
                            mRstAngleFZTx.text = ">" + fuCangel.ToString("f2") + "Δ";
                            if (CurrentCheckArg.MBlendDetection.Isrestore == 1)
                            {
                                fuCange3 = 0;
                                mRstAngleFZTx2.text = "-";
                            }
                        }

                        ResetImgPos();
                        curIdx = 0;
                        curPointIdx = 0;
                        ShowResult();
                    }

                    if (curPointIdx == 2)
                    {
                        if (imageBlue.transform.localPosition.x >= mBluePos.x)
                        {
                            fuCange3 = 0;
                            mRstAngleFZTx2.text = fuCange3.ToString("f2") + "Δ";
                            ResetImgPos();
                            curIdx = 0;
                            curPointIdx = 0;
                            ShowResult();
                        }
                    }

                    // In the second phase left moves red inward and right moves it outward, so
                    // left stops at mRedPos and right at red x 843.75.
                    if (moveState == 1 && imageRed.transform.localPosition.x <= mRedPos.x || moveState == 2 && imageRed.transform.localPosition.x >= 843.75f)
                    {
                        moveState = 0;
                    }
                }

                Debug.Log($"moveState:{moveState}");

                // Releasing the mouse stops any movement, while an arrow key release stops only
                // its own direction.
                if (Input.GetMouseButtonUp(0))
                {
                    if (moveState > 0)
                        moveState = 0;
                }

                if (Input.GetKeyUp(KeyCode.LeftArrow))
                {
                    if (moveState == 1)
                        moveState = 0;
                }

                if (Input.GetKeyUp(KeyCode.RightArrow))
                {
                    if (moveState == 2)
                        moveState = 0;
                }


                // moveState 1 moves red left and blue right, and 2 does the opposite, at the same
                // speed as Mode 0.
                if (moveState == 1)
                {
                    imageRed.transform.localPosition -= new Vector3(13.6088705f * mSensitivity * Time.deltaTime, 0);
                    imageBlue.transform.localPosition += new Vector3(13.6088705f * mSensitivity * Time.deltaTime, 0);
                }
                else if (moveState == 2)
                {
                    imageRed.transform.localPosition += new Vector3(13.6088705f * mSensitivity * Time.deltaTime, 0);
                    imageBlue.transform.localPosition -= new Vector3(13.6088705f * mSensitivity * Time.deltaTime, 0);

                }
            }

            return true;
        }

        /// <summary>
        /// Plays the start prompt for the current phase, clips[0] in the first phase and clips[1]
        /// otherwise. It then queues the first mark's prompt for StartSpeak: clips[2] when Isfuzzy
        /// is 1, clips[3] otherwise.
        /// </summary>
        private void SetStartVoice()
        {
            if (curIdx == 0)
            {
                AudioManager.Instance.PlayAudio(clips[0]);
            }
            else
            {
                AudioManager.Instance.PlayAudio(clips[1]);
            }

            isSpeak = true;

            if (CurrentCheckArg.MBlendDetection.Isfuzzy == 1)
            {
                audioClip = 2;
            }
            else
            {
                audioClip = 3;
            }
        }

        /// <summary>
        /// Voice queue shared by SetStartVoice and StartSpeak. isSpeak marks a pending clip,
        /// audioClip is its index in clips and finishSpeak counts the seconds waited so far.
        /// </summary>
        bool isSpeak = false;
        int audioClip = 0;
        float finishSpeak = 0f;

        /// <summary>
        /// Plays the queued clip once 2 seconds of frame time have passed. finishSpeak is reset
        /// only here, so if SetStartVoice queues again before the clip plays, the time already
        /// counted still applies.
        /// </summary>
        private void StartSpeak()
        {
            if (isSpeak)
            {
                finishSpeak += Time.deltaTime;
                if (finishSpeak >= 2f)
                {
                    AudioManager.Instance.PlayAudio(clips[audioClip]);
                    finishSpeak = 0f;
                    isSpeak = false;
                }
            }
        }


        //检测结束
        bool mIsForbidClick = false;//禁止
        /// <summary>
        /// Set in OnShow from the Fusiondistance bits to 0, 1 or 2.
        /// </summary>
        private int state;
        /// <summary>
        /// Handles a mark press. It stops any playing audio and stores the current reading in the
        /// field for the current mark, as the plain truncated value without the &lt; or &gt; used
        /// for limit bounds. It then advances curPointIdx, curIdx and the mark button sprite.
        /// clips[3] plays after a blur mark and clips[4] when a recovery step begins.
        /// </summary>
        private void DetectionFinish()
        {
            AudioManager.Instance.StopAudio();
            if (curIdx == 0)
            {
                if (curPointIdx == 0)
                {
                    // Blur mark: red 250 px left of mRedPos reads -31.11, is truncated to -31 and
                    // is shown as -31.00Δ. The next mark is the break.
                    fenKange2 = (int)((imageRed.transform.localPosition.x - mRedPos.x) / UNIT_PIXEL * 1.75f);
                    mRstAngleFKTx1.text = fenKange2.ToString("f2") + "Δ";
                    SetButtonImg(2);
                    curPointIdx = 1;
                    // If red is already at the limit when blur is marked, the break is recorded at
                    // the same spot and the step jumps straight to recovery.
                    if (imageRed.transform.localPosition.x <= -843.75f)
                    {
                        curPointIdx = 2;
                        mIsForbidClick = false;
                        mIsStart = true;
                        mIsStartMove = false;
                        fenKangel = (int)((imageRed.transform.localPosition.x - mRedPos.x) / UNIT_PIXEL * 1.75f);
                        mRstAngleFKTx.text = fenKangel.ToString("f2") + "Δ";
                        SetButtonImg(3);
                        AudioManager.Instance.PlayAudio(clips[4]);
                    }
                    else {
                        AudioManager.Instance.PlayAudio(clips[3]);
                    }
                }
                else if (curPointIdx == 1)
                {
                    // Break mark. With Isrestore set, the recovery step follows; otherwise the
                    // phase ends.
                    fenKangel = (int)((imageRed.transform.localPosition.x - mRedPos.x) / UNIT_PIXEL * 1.75f);
                    mRstAngleFKTx.text = fenKangel.ToString("f2") + "Δ";
                    if (CurrentCheckArg.MBlendDetection.Isrestore == 1)
                    {
                        curPointIdx = 2;
                        AudioManager.Instance.PlayAudio(clips[4]);
                        // In Mode 0 the mark button is hidden and the images keep moving outward
                        // for the 5-second run timed in OnUpdate. If red is already at the limit,
                        // they turn back at once instead. In manual mode the button stays visible
                        // and the user drives the images back.
                        if (CurrentCheckArg.MBlendDetection.Mode == 0)
                        {
                            GameObjectTool.SetActiveSelf(markBtn.gameObject, false);
                            SetButtonImg(3);
                            if (imageRed.transform.localPosition.x <= -843.75f)
                            {
                                mIsStartMove = false;
                                mIsStart = false;
                                mIsForbidClick = true;
                            }
                            else 
                            {
                                mIsStartMove = true;
                                mIsStart = true;
                                mIsForbidClick = false;
                            }
                        }
                        else 
                        {
                            GameObjectTool.SetActiveSelf(markBtn.gameObject, true);
                            SetButtonImg(3);
                        }
                      
                    }
                    else
                    {
                        // Without recovery the first phase ends here: images reset and paused,
                        // phase 1 selected, second-phase prompt queued.
                        ResetImgPos();
                        if (CurrentCheckArg.MBlendDetection.Isfuzzy == 1)
                        {
                            curPointIdx = 0;
                            SetButtonImg(1);
                        }
                        else
                        {
                            curPointIdx = 1;
                            SetButtonImg(2);
                        }
             
                        curIdx = 1;
                        SetResetButtonImg(2);
                        SetStartVoice();
                        mIsForbidClick = false;
                    }
                }
                else
                {
                    // A recovery mark ends the first phase the same way.
                    fenKange3 = (int)((imageRed.transform.localPosition.x - mRedPos.x) / UNIT_PIXEL * 1.75f);
                    mRstAngleFKTx2.text = fenKange3.ToString("f2") + "Δ";
                    mIsForbidClick = false;
                    mIsStartMove = false;
                    if (CurrentCheckArg.MBlendDetection.Isfuzzy == 1)
                    {
                        SetButtonImg(1);
                        curPointIdx = 0;
                    }
                    else
                    {
                        SetButtonImg(2);
                        curPointIdx = 1;
                    }

                    ResetImgPos();
                    curIdx += 1;
                    SetResetButtonImg(2);
                    SetStartVoice();
                    ShowHintMsg();
                }
            }
            else
            {
                // Second phase, which uses blue for the limit tests and red for every reading.
                if (curIdx > 0)
                {
                    if (curPointIdx == 0)
                    {
                        fuCange2 = (int)((imageRed.transform.localPosition.x - mRedPos.x) / UNIT_PIXEL * 1.75f);
                        mRstAngleFZTx1.text = fuCange2.ToString("f2") + "Δ";
                        SetButtonImg(2);
                        curPointIdx = 1;
                        // If blue is already at the limit, the break is recorded along with the
                        // blur and the step moves to recovery.
                        if (imageBlue.transform.localPosition.x <= -843.75f)
                        {
                            curPointIdx = 2;
                            mIsForbidClick = false;
                            mIsStartMove = false;
                            fuCangel = (int)((imageRed.transform.localPosition.x - mRedPos.x) / UNIT_PIXEL * 1.75f);
                            mRstAngleFZTx.text = fuCangel.ToString("f2") + "Δ";
                            SetButtonImg(3);
                            AudioManager.Instance.PlayAudio(clips[4]);
                        }
                        else {
                            AudioManager.Instance.PlayAudio(clips[3]);
                        }
                    }
                    else if (curPointIdx == 1)
                    {
                        fuCangel = (int)((imageRed.transform.localPosition.x - mRedPos.x) / UNIT_PIXEL * 1.75f);
                        mRstAngleFZTx.text = fuCangel.ToString("f2") + "Δ";
                        if (CurrentCheckArg.MBlendDetection.Isrestore == 1)
                        {
                            AudioManager.Instance.PlayAudio(clips[4]);
                            curPointIdx = 2;
                            if (CurrentCheckArg.MBlendDetection.Mode == 0)
                            {
                                GameObjectTool.SetActiveSelf(markBtn.gameObject, false);
                                SetButtonImg(3);
                                if (imageBlue.transform.localPosition.x <= -843.75f)
                                {
                                    mIsStartMove = false;
                                    mIsStart = false;
                                    mIsForbidClick = true;
                                }
                                else {
                                    mIsStartMove = true;
                                    mIsStart = true;
                                    mIsForbidClick = false;
                                }
                            }
                            else 
                            {
                                GameObjectTool.SetActiveSelf(markBtn.gameObject, true);
                                SetButtonImg(3);
                            }
                        }
                        else
                        {
                            // Without recovery the break mark ends the test: images reset, dialog
                            // filled, phase and mark indices back to 0.
                            ResetImgPos();
                            ShowResult();
                            mIsStartMove = false;
                            curIdx = 0;
                            curPointIdx = 0;
                        }
                        mIsForbidClick = false;
                    }
                    else
                    {
                        // A recovery mark ends the test.
                        fuCange3 = (int)((imageRed.transform.localPosition.x - mRedPos.x) / UNIT_PIXEL * 1.75f);
                        mRstAngleFZTx2.text = fuCange3.ToString("f2") + "Δ";
                        mIsForbidClick = false;
                        mIsStartMove = false;
                        ResetImgPos();
                        curIdx = 0;
                        curPointIdx = 0;
                        ShowResult();
                    }
                }
            }

        }

        /// <summary>
        /// Manual direction: 0 still, 1 left, 2 right. The raycast in OnUpdate and
        /// ResponseLeft/ResponseRight set it; a release or reaching the end of the range clears it.
        /// </summary>
        int moveState = 0;
        Vector2 rayPos;
        RaycastHit2D mHitInfo;

        /// <summary>
        /// Only sets the direction, so it takes effect in manual mode, the only mode in which
        /// OnUpdate reads moveState.
        /// </summary>
        public override void ResponseLeft()
        {
            base.ResponseLeft();
            moveState = 1;
        }

        public override void ResponseRight()
        {
            base.ResponseRight();
            moveState = 2;
        }

        /// <summary>
        /// Places the images at their start, which also pauses the view.
        /// </summary>
        private void InitSetingPnl()
        {
            ResetImgPos();
        }

        private void ShowHintMsg()
        {
            ChangeTipText();
        }

        /// <summary>
        /// Shows the instruction text only while mIsPause is set and curIdx is 0 or 1, and hides it
        /// otherwise. The first-phase text announces the 散开 check and the second-phase text the 集合
        /// check. Each lists only the marks enabled by Isfuzzy and Isrestore.
        /// </summary>
        private void ChangeTipText()
        {
            if (curIdx == 0 && mIsPause)
            {
                mHintMsg1.gameObject.SetActive(true);
                if (CurrentCheckArg.MBlendDetection.Isfuzzy == 1)
                {
                    if (CurrentCheckArg.MBlendDetection.Isrestore == 1)
                    {
                        mHintMsg1.transform.Find("tx").GetComponent<TMPro.TextMeshProUGUI>().text = "请点击“开始按钮”开始散开检查，您会依次看到图像变模糊，图像变成两个，两个图像变成一个，\n注意：当出现以上情况时，依次点击标记模糊点、标记破裂点、标记恢复点按钮。";
                    }
                    else
                    {
                        mHintMsg1.transform.Find("tx").GetComponent<TMPro.TextMeshProUGUI>().text = "请点击“开始按钮”开始散开检查，您会依次看到图像变模糊，图像变成两个，\n注意：当出现以上情况时，依次点击标记模糊点、标记破裂点。";
                    }
                }
                else
                {
                    if (CurrentCheckArg.MBlendDetection.Isrestore == 1)
                    {
                        mHintMsg1.transform.Find("tx").GetComponent<TMPro.TextMeshProUGUI>().text = "请点击“开始按钮”开始散开检查，您会依次看到图像变成两个，两个图像变成一个，\n注意：当出现以上情况时，依次点击标记破裂点、标记恢复点按钮。";
                    }
                    else
                    {
                        mHintMsg1.transform.Find("tx").GetComponent<TMPro.TextMeshProUGUI>().text = "请点击“开始按钮”开始散开检查，您会看到图像变成两个，\n注意：当出现以上情况时，点击标记破裂点。";
                    }
                }
            }
            else if (curIdx == 1 && mIsPause)
            {
                mHintMsg1.gameObject.SetActive(true);
                if (CurrentCheckArg.MBlendDetection.Isfuzzy == 1)
                {
                    if (CurrentCheckArg.MBlendDetection.Isrestore == 1)
                    {
                        mHintMsg1.transform.Find("tx").GetComponent<TMPro.TextMeshProUGUI>().text = "请点击“开始按钮”开始集合检查，您会依次看到图像变模糊，图像变成两个，两个图像变成一个，\n注意：当出现以上情况时，依次点击标记模糊点、标记破裂点、标记恢复点按钮。";
                    }
                    else
                    {
                        mHintMsg1.transform.Find("tx").GetComponent<TMPro.TextMeshProUGUI>().text = "请点击“开始按钮”开始集合检查，您会依次看到图像变模糊，图像变成两个，\n注意：当出现以上情况时，依次点击标记模糊点、标记破裂点。";
                    }
                }
                else
                {
                    if (CurrentCheckArg.MBlendDetection.Isrestore == 1)
                    {
                        mHintMsg1.transform.Find("tx").GetComponent<TMPro.TextMeshProUGUI>().text = "请点击“开始按钮”开始集合检查，您会依次看到图像变成两个，两个图像变成一个，\n注意：当出现以上情况时，依次点击标记破裂点、标记恢复点按钮。";
                    }
                    else
                    {
                        mHintMsg1.transform.Find("tx").GetComponent<TMPro.TextMeshProUGUI>().text = "请点击“开始按钮”开始集合检查，您会看到图像变成两个，\n注意：当出现以上情况时，点击标记破裂点。";
                    }
                }
            }
            else
            {
                mHintMsg1.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// Only the second pair of assignments takes effect. Picsize 3 gives both images 255 × 255,
        /// and any other value 512 × 512.
        /// </summary>
        private void OnSizeDpChange(int value)
        {
            imageBlue.GetComponent<RectTransform>().sizeDelta = value == 3 ? new Vector2(155f, 155f) : new Vector2(300f, 300f);
            imageRed.GetComponent<RectTransform>().sizeDelta = value == 3 ? new Vector2(155f, 155f) : new Vector2(300f, 300f);
            imageBlue.GetComponent<RectTransform>().sizeDelta = value == 3 ? new Vector2(255f, 255f) : new Vector2(512f, 512f);
            imageRed.GetComponent<RectTransform>().sizeDelta = value == 3 ? new Vector2(255f, 255f) : new Vector2(512f, 512f);
        }

        private void Resize()
        {
            Vector2 mScreenSize = GameObject.Find("Canvas").GetComponent<RectTransform>().sizeDelta;
            float mScaleW = mScreenSize.x / 1920f;
            float mScaleH = mScreenSize.y / 1080f;
            float mScale = Mathf.Min(mScaleW, mScaleH);
        }

        /// <summary>
        /// Debounce for the mark button. It returns false if the button is still disabled from an
        /// earlier press. Otherwise it disables the Button component, schedules ClickEnabled after
        /// 0.4 seconds and returns true.
        /// </summary>
        private bool ClickDisabled(Button target)
        {
            if (target.enabled == false)
            {
                return false;
            }

            target.enabled = false;

            GlobalFunction.GTimer.SetTimeout((timeoutinfo) =>
            {
                ClickEnabled(target);
            }, 0.4f);
            return true;
        }

        private void ClickEnabled(Button target)
        {
            target.enabled = true;
        }

        public override void Dispose()
        {
            base.Dispose();
            GlobalFunction.GTimer.DelTimeout(GlobalFunction.GTimer.SetTimeout((timeoutinfo) =>
            {
                ClickEnabled(markBtn);
            }, 0.4f));
        }

        /// <summary>
        /// Loads the 12 red and blue textures from the folder chosen in Init. It sets both images'
        /// sprites from Pictype counted from one: Pictype 0 uses blue_1 and red_1, and Pictype 11
        /// uses blue_12 and red_12.
        /// </summary>
        void GetSprite()
        {
            blueImgs = new Texture[12];
            redImgs = new Texture[12];
            for (int i = 1; i <= 12; i++)
            {
                blueImgs[i - 1] = Resources.Load<Texture>($"Texture/Check/BVFTrainSystem/Blend/{imgPath}/blue_{i}");
                redImgs[i - 1] = Resources.Load<Texture>($"Texture/Check/BVFTrainSystem/Blend/{imgPath}/red_{i}");
            }

            imageBlue.sprite = Resources.Load<Sprite>($"Texture/Check/BVFTrainSystem/Blend/{imgPath}/blue_{CurrentCheckArg.MBlendDetection.Pictype + 1}");
            imageRed.sprite = Resources.Load<Sprite>($"Texture/Check/BVFTrainSystem/Blend/{imgPath}/red_{CurrentCheckArg.MBlendDetection.Pictype + 1}");
        }

        /// <summary>
        /// Toggles the hint page. Closing it refreshes the instruction text, which ChangeTipText
        /// shows only while paused.
        /// </summary>
        void SetHintPage()
        {
            if (IsPause)
            {
                return;
            }

            hintImage.gameObject.SetActive(!hintImage.gameObject.activeSelf);

            if (!hintImage.gameObject.activeSelf)
            {
                ShowHintMsg();
            }
        }

        /// <summary>
        /// Guards run in this order: base pause, the 0.4 s debounce, then the local pause. Because
        /// the debounce comes before the local pause check, a press while paused still disables the
        /// button for 0.4 seconds.
        /// </summary>
        private void OnMarkBtnClick(Button target)
        {
            Logger.Log($"isPause===OnMarkBtnClick{IsPause}");

            if (IsPause)
            {
                return;
            }

            if (!ClickDisabled(target))
            {
                return;
            }

            if (mIsPause)
                return;

            DetectionFinish();
        }

        /// <summary>
        /// Pauses the view and puts both images at their start. With Initialeyepos 1 they are
        /// spread symmetrically by Horizontaleyepos: "3.5" gives 3.5 / 1.75 × 28 = 56, so red
        /// starts at -28 and blue at +28. The literal 显斜 is replaced by 10, giving ±80. Any other
        /// non-numeric text makes float.Parse throw. Otherwise both images start at 0.
        /// </summary>
        private void ResetImgPos()
        {
            mIsPause = true;
            pauseBtn.GetComponent<Image>().sprite = Resources.Load<Sprite>("Texture/Check/BVFTrainSystem/Blend/begin");

            if (CurrentCheckArg.MBlendDetection.Initialeyepos == 1)
            {
                float mXV = float.Parse((CurrentCheckArg.MBlendDetection.Horizontaleyepos).Equals("显斜") ? "10" : CurrentCheckArg.MBlendDetection.Horizontaleyepos) / 1.75f * (28f);

                mRedPos = new Vector2(-mXV / 2.0f, 0);

                mBluePos = new Vector2(mXV / 2.0f, 0);
            }
            else
            {
                mRedPos = Vector2.zero;

                mBluePos = Vector2.zero;
            }

            imageRed.transform.localPosition = mRedPos;
            imageBlue.transform.localPosition = mBluePos;

            mSynAngleTx.text = "0Δ";
        }

        //下一步
        private void OnNextClick()
        {
            if (IsPause)
            {
                return;
            }

            CheckOver(false);
        }

        /// <summary>
        /// Toggles the local pause and hides the instruction text either way; this is the button
        /// that starts the run.
        /// </summary>
        private void PauseBtnClick()
        {
            if (IsPause)
            {
                return;
            }

            mIsPause = !mIsPause;
            mHintMsg1.gameObject.SetActive(false);
            if (mIsPause)
            {
                pauseBtn.GetComponent<Image>().sprite = Resources.Load<Sprite>("Texture/Check/BVFTrainSystem/Blend/begin");
            }
            else
            {
                pauseBtn.GetComponent<Image>().sprite = Resources.Load<Sprite>("Texture/Check/BVFTrainSystem/Blend/pause");
            }
        }

        /// <summary>
        /// Fills the result dialog from the settings and the readings, then reads each cell back
        /// into the result_ strings that StructureCheckUpData sends. A cell copies the top label as
        /// it stands when that label is - or a &lt; / &gt; limit bound. Otherwise it shows the
        /// stored reading re-formatted.
        /// </summary>
        private void ShowResult()
        {
            AudioManager.Instance.StopAudio();
            mResultPnl.SetActive(true);

            mResultPnl.transform.Find("DialogContent/ResultContent/ResultTable/tx_size").GetComponent<TMPro.TextMeshProUGUI>().text = CurrentCheckArg.MBlendDetection.Picsize.ToString() ?? "";//图片大小
            mResultPnl.transform.Find("DialogContent/ResultContent/ResultTable/tx_pos").GetComponent<TMPro.TextMeshProUGUI>().text = CurrentCheckArg.MBlendDetection.Initialeyepos == 1 ? "默认眼位" : "归零眼位";//初始眼位
            mResultPnl.transform.Find("DialogContent/ResultContent/ResultTable/tx_model").GetComponent<TMPro.TextMeshProUGUI>().text = CurrentCheckArg.MBlendDetection.Mode == 0 ? "自动" : "手动";//手动 //自动
            mResultPnl.transform.Find("DialogContent/ResultContent/ResultTable/tx_sensitivity").GetComponent<TMPro.TextMeshProUGUI>().text = CurrentCheckArg.MBlendDetection.Fusionrate / 10f + "";//灵敏度

            //分开矫正值1
            string resultMSG_1;
            if (mRstAngleFKTx.text == "<" + fenKangel.ToString("f2") + "Δ")
            {
                mResultPnl.transform.Find("DialogContent/ResultContent/ResultTable/tx_FK(1)").GetComponent<TMPro.TextMeshProUGUI>().text = mRstAngleFKTx.text;
            }
            else
            {
                if (fenKangel < -25 || fenKangel > -17)
                {
                    resultMSG_1 = fenKangel.ToString("f2") + "Δ";
                }
                else
                {
                    resultMSG_1 = fenKangel.ToString("f2") + "Δ";
                }
                mResultPnl.transform.Find("DialogContent/ResultContent/ResultTable/tx_FK(1)").GetComponent<TMPro.TextMeshProUGUI>().text = resultMSG_1;
            }

            // The saved string is the cell text, so it includes the Δ suffix and any < or >
            // prefix.
            result_fenkai_2 = mResultPnl.transform.Find("DialogContent/ResultContent/ResultTable/tx_FK(1)").GetComponent<TMPro.TextMeshProUGUI>().text;

            //分开矫正值
            if (mRstAngleFKTx1.text == "-")
            {
                mResultPnl.transform.Find("DialogContent/ResultContent/ResultTable/tx_FK").GetComponent<TMPro.TextMeshProUGUI>().text = mRstAngleFKTx1.text;
            }
            else
            {
                mResultPnl.transform.Find("DialogContent/ResultContent/ResultTable/tx_FK").GetComponent<TMPro.TextMeshProUGUI>().text = fenKange2.ToString("f2") + "Δ";
            }

            result_fenkai_1 = mResultPnl.transform.Find("DialogContent/ResultContent/ResultTable/tx_FK").GetComponent<TMPro.TextMeshProUGUI>().text;

            //分开恢复值
            if (mRstAngleFKTx2.text == "-")
            {
                mResultPnl.transform.Find("DialogContent/ResultContent/ResultTable/tx_FK(2)").GetComponent<TMPro.TextMeshProUGUI>().text = mRstAngleFKTx2.text;
            }
            else
            {
                mResultPnl.transform.Find("DialogContent/ResultContent/ResultTable/tx_FK(2)").GetComponent<TMPro.TextMeshProUGUI>().text = fenKange3.ToString("f2") + "Δ";
            }

            result_fenkai_3 = mResultPnl.transform.Find("DialogContent/ResultContent/ResultTable/tx_FK(2)").GetComponent<TMPro.TextMeshProUGUI>().text;

            //聚合矫正值1
            if (mRstAngleFZTx.text == ">" + fuCangel.ToString("f2") + "Δ")
            {
                mResultPnl.transform.Find("DialogContent/ResultContent/ResultTable/tx_FZ(1)").GetComponent<TMPro.TextMeshProUGUI>().text = mRstAngleFZTx.text;
            }
            else
            {
                string resultMSG_2;
                if (fuCangel < 15 || fuCangel > 27)
                {
                    resultMSG_2 = fuCangel.ToString("f2") + "Δ";
                }
                else
                {
                    resultMSG_2 = fuCangel.ToString("f2") + "Δ";
                }

                mResultPnl.transform.Find("DialogContent/ResultContent/ResultTable/tx_FZ(1)").GetComponent<TMPro.TextMeshProUGUI>().text = resultMSG_2;
            }

            result_fucou_2 = mResultPnl.transform.Find("DialogContent/ResultContent/ResultTable/tx_FZ(1)").GetComponent<TMPro.TextMeshProUGUI>().text;

            //聚合矫正值
            if (mRstAngleFZTx1.text == "-")
            {
                mResultPnl.transform.Find("DialogContent/ResultContent/ResultTable/tx_FZ").GetComponent<TMPro.TextMeshProUGUI>().text = mRstAngleFZTx1.text;
            }
            else
            {
                mResultPnl.transform.Find("DialogContent/ResultContent/ResultTable/tx_FZ").GetComponent<TMPro.TextMeshProUGUI>().text = fuCange2.ToString("f2") + "Δ";
            }

            result_fucou_1 = mResultPnl.transform.Find("DialogContent/ResultContent/ResultTable/tx_FZ").GetComponent<TMPro.TextMeshProUGUI>().text;

            //聚合恢复值
            if (mRstAngleFZTx2.text == "-")
            {
                mResultPnl.transform.Find("DialogContent/ResultContent/ResultTable/tx_FZ(2)").GetComponent<TMPro.TextMeshProUGUI>().text = mRstAngleFZTx2.text;
            }
            else
            {
                mResultPnl.transform.Find("DialogContent/ResultContent/ResultTable/tx_FZ(2)").GetComponent<TMPro.TextMeshProUGUI>().text = fuCange3.ToString("f2") + "Δ";
            }

            result_fucou_3 = mResultPnl.transform.Find("DialogContent/ResultContent/ResultTable/tx_FZ(2)").GetComponent<TMPro.TextMeshProUGUI>().text;
        }

        /// <summary>
        /// Mark button sprite anniu_1, anniu_2 or anniu_3; callers pass curPointIdx + 1.
        /// </summary>
        void SetButtonImg(int i)
        {
            markBtn.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/BVFTrainSystem/Blend/anniu_" + i, "png"));
        }

        /// <summary>
        /// Reset-button sprite: 1 in the first phase, 2 once the second phase starts.
        /// </summary>
        void SetResetButtonImg(int i)
        {
            mResetSigleBtn.GetComponent<Image>().sprite = ResTool.Load<Sprite>(ResTool.GetResPath("Texture/Check/BVFTrainSystem/Blend/resetbtn_" + i, "png"));

        }

        /// <summary>
        /// Full restart from the first phase. base.OnResetButton runs even while IsPause is set,
        /// but the rest is then skipped. fenKangel, fuCangel and all six labels are cleared, the
        /// labels to empty text rather than the -- used by OnShow.
        /// </summary>
        public override void OnResetButton()
        {
            base.OnResetButton();

            if (IsPause)
            {
                return;
            }

            ResetImgPos();
            if (CurrentCheckArg.MBlendDetection.Isfuzzy == 1)
            {
                SetButtonImg(1);
                curPointIdx = 0;
            }
            else
            {
                SetButtonImg(2);
                curPointIdx = 1;
            }
            SetResetButtonImg(1);
            mIsForbidClick = false;
            GameObjectTool.SetActiveSelf(markBtn.gameObject, true);
            curIdx = 0;
            mIsStart = false;
            mTime = 0;
            fenKangel = 0;
            fuCangel = 0;
            mRstAngleFKTx.text = "";
            mRstAngleFKTx1.text = "";
            mRstAngleFKTx2.text = "";
            mRstAngleFZTx.text = "";
            mRstAngleFZTx1.text = "";
            mRstAngleFZTx2.text = "";
            ShowHintMsg();
        }

        /// <summary>
        /// Follows the same path as a mark button press, including every guard in OnMarkBtnClick.
        /// </summary>
        void bj()
        {
            OnMarkBtnClick(markBtn);
        }
    }
}
