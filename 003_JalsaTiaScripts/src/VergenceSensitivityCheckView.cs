/*
 * Runs a vergence sensitivity check in one of two modes chosen from the stereopsis distance
 * argument. Mode 0 drives a lens-rotation peripheral between glass settings 4 and 5 while three
 * shader-drawn E signs are shown, and it scores confirmed lens cycles within a 60 second timer.
 * Mode 1 moves a red and a blue E apart and together on screen while the user names the E's
 * direction, and it counts correct answers and the time spent in each state until the remaining
 * time runs out. Init, OnShow, OnUpdate and most other overrides branch on gameNum, so they depend
 * on SetParams having set it first. StructureCheckUpData turns either tally into the
 * VergenceSensitivityCheck placed in CurCheckUpReq.
 */
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts {
    public class VergenceSensitivityCheckView : AdjustCheckBaseView
    {
        /// <summary>
        /// 0 selects Game1 (lens rotation with the start, sure and finish buttons) and 1 selects
        /// Game2 (red/blue E direction test). SetParams sets it.
        /// </summary>
        private int gameNum = 0;

        private GameObject Game1;

        private GameObject Game2;
        // 检测时长
        private const float MAX_TIME = 60f;
        private RectTransform mESignTran; // 视标图片GameObject
        private GameObject mESignGo1;
        private GameObject mESignGo2;
        private Image     mESignImage; // Material材质图片
        private CanvasScaler mESignScaler; // 材质附属的画布缩放器
        private Material  mESignMaterial; // 材质
        private Vector4   mESignMaterialVector4;
        /// <summary>
        /// Taken from CurrentCheckArg.MAdjust in SetParams. Init reads its Picsize, and SetParams
        /// reads its Horizontal and Vertical.
        /// </summary>
        private IxriTro.WinCheckArg.AdjustEyeCheckArg mCheckParam;
        private TextMeshProUGUI curTimeText;
        private Button mStartBtn;
        private Button mSureBtn;
        private Button mFinishBtn;
        /// <summary>
        /// Pixel density from GameConfig.GetPPI over the check's Horizontal and Vertical values.
        /// Init uses it to size the E.
        /// </summary>
        private float mPPI;
        /// <summary>
        /// Its parity decides the rotation in ChangeGlass: an even value rotates 5 to 4, an odd
        /// value rotates 4 to 5. AfterRecognizeResult resets it to 0 once it reaches 2.
        /// </summary>
        private uint  mStepper;    // 由感知屈光度折算得到的当前镜片度数的步数
        private uint  mCurentCPM; // 用户的拆分+聚合得分
        private float curTime; // 当前时间
        private bool  isStartCheck; // 是否进行检测
        public VergenceSensitivityCheckView() {
            SetPanelPrefabPath("UI/Check/MyopiaCHomeEdition/VergenceSensitivityCheckView");
        }

        /// <summary>
        /// The setter also swaps button visibility: sure and finish show only while a check runs,
        /// and start shows only when no check runs. It dereferences the buttons, so it can only be
        /// used after Init has found them.
        /// </summary>
        private bool IsStartCheck {
            get {
                return isStartCheck;
            }
            set {
                isStartCheck = value;
                GameObjectTool.SetActiveSelf(mSureBtn.gameObject, isStartCheck);
                GameObjectTool.SetActiveSelf(mFinishBtn.gameObject, isStartCheck);
                GameObjectTool.SetActiveSelf(mStartBtn.gameObject, !isStartCheck);
            }
        }

        /// <summary>
        /// In Game1 this also hides the three E signs while paused and shows them on resume. Game2
        /// objects are not touched here.
        /// </summary>
        public override void SetIsPause(bool v) {
            base.SetIsPause(v);
            if (gameNum == 0) {
                // The null-conditionals let this run before Init has assigned the sign objects.
                GameObjectTool.SetActiveSelf(mESignTran?.gameObject?? null, !IsPause);
                GameObjectTool.SetActiveSelf(mESignGo1?.gameObject ?? null, !IsPause);
                GameObjectTool.SetActiveSelf(mESignGo2?.gameObject ?? null, !IsPause);
            }
        }

        #region new

        private Transform ERedTran;
        private Transform EBlueTran;
        private Transform redTran, blueTran;
        private Text timeTx;
        private Button leftBt, rightBt, upBt, downBt;

        /// <summary>
        /// True while each E sits 108 units from centre, false while each sits 432 units away with
        /// sides swapped. It flips on every correct answer and starts true in InitData.
        /// </summary>
        bool IsSeparateState; //是否是远离
        double SeparateVlaue;//远离状态的偏移值
        double ConvergeVlaue;//临近状态的偏移值

        private const float UNIT_PIXEL = 18;

        int cpmNum;


        ushort State;

        /// <summary>
        /// Added to every frame in OnUpdate for whichever state is current, whether or not the user
        /// answers.
        /// </summary>
        float SeparateTime, convergeTime;//左分心和右融合的时间

        int separateNum,convergeNum;//左分心和右融合的次数

        /// <summary>
        /// Formatted averages built in StructureCheckUpData and sent joined as "separate|converge".
        /// </summary>
        string separateResult, convergeResult;

        private List<Sprite> EList;

        private int showSpRan;

        /// <summary>
        /// Game2 countdown in seconds, seeded from GetLeftTotalTime in OnShow. The check ends once
        /// it drops below zero.
        /// </summary>
        private float MyTime;

        #endregion

        /// <summary>
        /// Looks up both modes' UI under Root and builds Game1's sign materials only when gameNum
        /// is 0. It then wires all buttons and lets InitData activate the matching game root.
        /// </summary>
        public override void Init()  {
            base.Init();

            Game1 = GameObjectTool.FindChildObj(Root, "Game1");
            Game2 = GameObjectTool.FindChildObj(Root, "Game2");

            mESignTran     = GameObjectTool.FindChildRectTran(Root, "Game1/ESign");
            mESignImage    = GameObjectTool.GetChildUIScript<Image>(Root, "Game1/ESign");
            Logger.Log("VergenceSensitivityCheckViewInit");
            if (gameNum == 0) {
                mESignScaler   = mESignImage.canvas.GetComponent<CanvasScaler>(); // 视标附属画布的缩放器，用于计算像素密度单位比
                mESignMaterial = mESignImage.material;
                mESignMaterial.SetInt("_DebugModel", PlayerPrefsTool.GetSpecialScreen());
                // Keeps the material's original _LP1 z and w, so the position writes below change
                // only x and y.
                mESignMaterialVector4 = mESignMaterial.GetVector("_LP1");
                GameObjectTool.SetActiveSelf(mESignTran.gameObject, false);
                int size = mCheckParam.Picsize;
                // The last argument is the canvas reference width over the real screen width,
                // which lets GetRealESize convert the size for the scaled canvas.
                mESignMaterial.SetFloat("_EWidth", GameConfig.GetRealESize(mPPI, size, mESignScaler.referenceResolution.x / Screen.width));
                // Places the original E at the screen centre, in pixels.
                mESignMaterial.SetVector("_LP1", new Vector4(Screen.width * 0.5f, Screen.height * 0.5f, mESignMaterialVector4.z, mESignMaterialVector4.w));
                //拷贝视标
                mESignGo1 = UnityEngine.GameObject.Instantiate(mESignTran.gameObject, mESignTran.parent);
                mESignGo2 = UnityEngine.GameObject.Instantiate(mESignTran.gameObject, mESignTran.parent);
                // Each copy gets its own Material instance. If the copies shared mESignMaterial,
                // the _LP1 writes below would overwrite one another and every sign would end up at
                // the same position.
                mESignGo1.GetComponent<Image>().material                          = new Material(mESignMaterial);
                mESignGo2.GetComponent<Image>().material                          = new Material(mESignMaterial);
                // The copies sit at 35% and 65% of screen height, so the three Es stack vertically
                // around the centre one.
                mESignGo1.GetComponent<Image>().material.SetVector("_LP1",        new Vector4(Screen.width * 0.5f, Screen.height * 0.35f, mESignMaterialVector4.z, mESignMaterialVector4.w));
                mESignGo2.GetComponent<Image>().material.SetVector("_LP1",        new Vector4(Screen.width * 0.5f, Screen.height * 0.65f, mESignMaterialVector4.z, mESignMaterialVector4.w));
            }

            curTimeText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Game1/Time");
            mSureBtn = GameObjectTool.GetChildUIScript<Button>(Root, "Game1/sureBtn");
            mFinishBtn = GameObjectTool.GetChildUIScript<Button>(Root, "Game1/finishBtn");
            mStartBtn = GameObjectTool.GetChildUIScript<Button>(Root, "Game1/startBtn");
            ChangeBaseUIStyle(SubCheckEnum.CHECK_UI_STYLE.BLACK);
            mSureBtn.onClick.AddListener(OnSureClick);
            mFinishBtn.onClick.AddListener(OnFinishClick);
            mStartBtn.onClick.AddListener(OnStartClick);
            SetResetButtonActive(false);
            // Assigned only after the three buttons are found, since the setter toggles them. It
            // leaves only the start button visible.
            IsStartCheck = false;


            ERedTran = GameObjectTool.FindChildTran(Root, "Game2/bg/ImageRed/ERed");
            EBlueTran = GameObjectTool.FindChildTran(Root, "Game2/bg/ImageBlue/EBlue");
            redTran = GameObjectTool.FindChildTran(Root, "Game2/bg/ImageRed");
            blueTran = GameObjectTool.FindChildTran(Root, "Game2/bg/ImageBlue");
            timeTx = GameObjectTool.GetChildUIScript<Text>(Root, "Game2/TimeTx");
            leftBt = GameObjectTool.GetChildUIScript<Button>(Root, "Game2/dir/left");
            rightBt = GameObjectTool.GetChildUIScript<Button>(Root, "Game2/dir/right");
            upBt = GameObjectTool.GetChildUIScript<Button>(Root, "Game2/dir/up");
            downBt = GameObjectTool.GetChildUIScript<Button>(Root, "Game2/dir/down");
            // Direction codes are 1 left, 2 right, 3 up and 4 down. These match OnUpdate's keys
            // and ChangeESign's rotations.
            leftBt.onClick.AddListener(()=> { RecognizeDir(1); });
            rightBt.onClick.AddListener(() => { RecognizeDir(2); });
            upBt.onClick.AddListener(() => { RecognizeDir(3); });
            downBt.onClick.AddListener(() => { RecognizeDir(4); });
            // Distance of each E from centre in local units: 108 in the separate state and 432 in
            // the converge state (see ShowTf).
            SeparateVlaue = 108;
            ConvergeVlaue = 432;

            InitData();
        }

        /// <summary>
        /// Picks the mode: a Steredistance of "2" gives gameNum 0, and any other integer gives 1.
        /// int.Parse throws if the string is not an integer.
        /// </summary>
        public override void SetParams<T>(T @params)
        {
            base.SetParams<T>(@params);
            Logger.Log("VergenceSensitivityCheckViewSetParams");
            mCheckParam = CurrentCheckArg.MAdjust;
            int ev = int.Parse(CurrentCheckArg.MStereopsis.Steredistance);
            gameNum = ev == 2 ? 0 : 1;
            Logger.Log("CurrentCheckArg.MStereopsis.Steredistance=="+ CurrentCheckArg.MStereopsis.Steredistance);
            if (gameNum == 0)
            {
                // Turns the peripheral's Bluetooth light on. The reply is ignored.
                SQSingleton<Peripheral>.Instance.ChangeBluetoothLightState(true, (code, backCMD) => {
                });
                mPPI = GameConfig.GetPPI(mCheckParam.Horizontal, mCheckParam.Vertical);
                Logger.Log("mCheckParam:" + JsonUtility.ToJson(mCheckParam));
                
                SetDefaultGlasses(4, 5, 4, 5);
            }
        }

        /// <summary>
        /// Resets Game2's counters and timers and shows only the game root that matches gameNum.
        /// The first correct answer counts as a separate-state answer because IsSeparateState
        /// starts true.
        /// </summary>
        void InitData()
        {
            showSpRan = 0;
            separateNum = 0;
            convergeNum = 0;
            SeparateTime = 0;
            convergeTime = 0;
            cpmNum = 0;
            State = 0;
            IsSeparateState = true;
            GameObjectTool.SetActiveSelf(Game1, gameNum==0);
            GameObjectTool.SetActiveSelf(Game2, gameNum==1);
        }

        public override void OnShow() {
            if (gameNum == 0)
            {
                mStepper = 0;
                mCurentCPM = 0;
                GameObjectTool.SetActiveSelf(mESignImage.gameObject, false);
                // Both lenses are recorded as setting 4 before the base show logic runs.
                CurLeftGlassParameter = 4;
                CurRightGlassParameter = 4;
                base.OnShow();
                CloseSpeech();
            }
            else
            {
                SetBasePanel();
                // Game2's time comes from the base class's remaining total, after which
                // CurPassTotalTime is cleared.
                MyTime = GetLeftTotalTime();
                Logger.Log(string.Format("MyTime:{0}", MyTime));
                CurPassTotalTime = 0;
                SetIsPause(false);
                // Draws the first direction and positions the red and blue Es.
                ChangeESign();
            }
        }

        public override void OnHide() {
            base.OnHide();
            RemoveEvent();
        }

        /// <summary>
        /// Game1 only: shows a loading panel while the lenses rotate. ChangeGlass's callback closes
        /// the panel, and that callback runs only after a successful rotation or a successful
        /// hardware reset.
        /// </summary>
        public override void OnBeginTrainingConfirmed() { // 点击训练弹窗的是
            if (gameNum == 0)
            {
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_LOADING_OPEN", LoadingPanelParam.Get().Init("正在设置硬件参数"));
                ChangeGlass((isSucc) => {
                    PanelEventsCenter.sNotifier.DispatchCmd("PANEL_LOADING_CLOSE", null);
                });
                OnChangeRunningState((int)CUSTOM_CHECK_STATUS.ExtendCheckBegin);
                mIsOver = false;
                CloseSpeech();
            }
        }

        public override void OnUpdateSecond() {
            base.OnUpdateSecond();
        }

        /// <summary>
        /// Does nothing while paused. Game1 advances the 60 s timer once a check has started, and
        /// Game2 counts MyTime down and polls keys. It always returns true.
        /// </summary>
        public override bool OnUpdate() {
            if (!IsPause)
            {
                if ((gameNum == 0) && !IsPause)
                {
                    if (IsStartCheck) {
                        curTime += Time.deltaTime;
                        // Shows elapsed time as minutes:seconds; for example, curTime 12.3 gives
                        // "00:12".
                        curTimeText.SetText("倒计时:" + string.Format("{0:00}:{1:00}",  Math.Floor(curTime / MAX_TIME),curTime % MAX_TIME));
                        if (curTime >= MAX_TIME) { // 时间结束
                            CloseSpeech();
                            // Pausing before CheckOver stops any further timer frames.
                            SetIsPause(true);
                            CheckOver(false);
                        }
                    }
                }
                else
                {
                    // Game2 branch: the current state keeps collecting time whether or not the
                    // user answers.
                    MyTime -= Time.deltaTime;
                    timeTx.text = GameTool.sec_to_ms((int)MyTime);
                    if (IsSeparateState)
                    {
                        SeparateTime += Time.deltaTime;
                    }
                    else
                    {
                        convergeTime += Time.deltaTime;
                    }
                    // The else-if chain handles at most one key per frame, checked in the order
                    // up, down, left, right.
                    if (Input.GetKeyDown(KeyCode.UpArrow) || Input.GetKeyDown(KeyCode.W))
                    {
                        RecognizeDir(3);//向上
                    }
                    else if (Input.GetKeyDown(KeyCode.DownArrow) || Input.GetKeyDown(KeyCode.S))
                    {
                        RecognizeDir(4);//向下
                    }
                    else if (Input.GetKeyDown(KeyCode.LeftArrow) || Input.GetKeyDown(KeyCode.A))
                    {
                        RecognizeDir(1);//向左
                    }
                    else if (Input.GetKeyDown(KeyCode.RightArrow) || Input.GetKeyDown(KeyCode.D))
                    {
                        RecognizeDir(2);//向右
                    }

                    if (MyTime < 0)
                    {
                        SetIsPause(true);
                        CheckOver(false);
                    }
                }
            }
            return true;
        }
        public override void CheckOver(bool isForceStop = false)
        {
            base.CheckOver(isForceStop);
        }
        public override void StructureCheckUpData(bool isForceStop = false)
        {
            base.StructureCheckUpData(isForceStop);
            IxriTro.WinCheckup.VergenceSensitivityCheck vergenceSensitivity = new IxriTro.WinCheckup.VergenceSensitivityCheck();
            if (gameNum == 0)
            {
                // The Game1 score is the number of completed 4→5→4 lens cycles.
                vergenceSensitivity.Result = (int)mCurentCPM;
                Logger.Log("vergenceSensitivity.Result=========>" + mCurentCPM + "               " + (int)mCurentCPM);
                CurCheckUpReq.MVergence = vergenceSensitivity;
            }
            else {
                // Integer division: 7 correct answers give 3.
                vergenceSensitivity.Result = cpmNum / 2;
                if (separateNum != 0)
                {
                    // Average seconds in the separate state per correct answer given there; for
                    // example, 20 s over 4 answers gives "5.00".
                    separateResult = (SeparateTime / separateNum).ToString("F2");
                }
                else
                {
                    separateResult = "0";
                }
                if (convergeNum != 0)
                {
                    convergeResult = (convergeTime / convergeNum).ToString("F2");
                }
                else
                {
                    // Correct answers alternate, starting in the separate state. So convergeNum is
                    // 0 with separateNum non-zero only after exactly one correct answer, and the
                    // converge value is then 60 minus SeparateTime; for example, 12.5 gives
                    // "47.50".
                    if (separateNum == 0)
                    { convergeResult = "0"; }
                    else
                    { convergeResult = (60-SeparateTime).ToString("F2"); }
                }
                Logger.Log("Reactiontime====" + separateResult + " | " + convergeResult);
                vergenceSensitivity.Reactiontime = separateResult + "|" + convergeResult;
                
                CurCheckUpReq.MVergence = vergenceSensitivity;
            }
        }
        /// <summary>
        /// In Game1 the base picks CurESignDir, which is written to mESignMaterial's _EDirection,
        /// and the three signs are shown or hidden according to IsPause. In Game2 a new direction
        /// is drawn, the pair is repositioned for the current state and both Es are rotated alike.
        /// </summary>
        public override void ChangeESign() {
            if (gameNum == 0)
            {
                base.ChangeESign();
                Logger.Log(string.Format("ChangeESign CurESignDir:{0}", CurESignDir));
                mESignMaterial.SetInt("_EDirection", CurESignDir);
                if (!IsPause) {
                    GameObjectTool.SetActiveSelf(this.mESignTran.gameObject, true);
                    GameObjectTool.SetActiveSelf(this.mESignGo1, true);
                    GameObjectTool.SetActiveSelf(this.mESignGo2, true);
                }
                else {
                    GameObjectTool.SetActiveSelf(this.mESignTran.gameObject, false);
                    GameObjectTool.SetActiveSelf(this.mESignGo1, false);
                    GameObjectTool.SetActiveSelf(this.mESignGo2, false);
                }
            }
            else
            {
                // GetRandomDir receives the previous direction as its argument.
                CurESignDir = GetRandomDir(CurESignDir);
                var quaternion = Quaternion.identity;
                if (CurESignDir == 1)
                {
                    quaternion = SubGameConfig.LeftQuaternion;
                }
                else if (CurESignDir == 2)
                {
                    quaternion = SubGameConfig.RightQuaternion;
                }
                else if (CurESignDir == 3)
                {
                    quaternion = SubGameConfig.UpQuaternion;
                }
                else if (CurESignDir == 4)
                {
                    quaternion = SubGameConfig.DownQuaternion;
                }
                ShowTf();

                if (redTran != null)
                {
                    ERedTran.localRotation = quaternion;
                    EBlueTran.localRotation = quaternion;
                }
            }
        }
        /// <summary>
        /// Ignored while paused. A correct answer plays the success sound, counts toward the
        /// current state, increments cpmNum and flips the state; a wrong answer only plays the
        /// failure sound. Either way a new E is drawn, so ShowTf shows the new state at once.
        /// </summary>
        private void RecognizeDir(int dir) {
            if (IsPause)
            {
                return;
            }
            if (CurESignDir == dir)
            {
                VSingleton<AudioManager>.Instance.PlayRecognizeSucc();
                if (IsSeparateState)
                {
                    separateNum++;
                }
                else
                {
                    convergeNum++;
                }
                cpmNum++;
                IsSeparateState = !IsSeparateState;
            }
            else
            {
                VSingleton<AudioManager>.Instance.PlayRecognizeFail();
            }
            ChangeESign();
        }

        /// <summary>
        /// The separate state puts red left and blue right at 108. The converge state puts red
        /// right and blue left at 432.
        /// </summary>
        private void ShowTf()
        {
            if (this.IsSeparateState)
            {
                redTran.localPosition = new Vector3(-(float)SeparateVlaue, 0f, 0f);
                blueTran.localPosition = new Vector3((float)SeparateVlaue, 0f, 0f);
            }
            else
            {
                redTran.localPosition = new Vector3((float)ConvergeVlaue, 0f, 0f);
                blueTran.localPosition = new Vector3(-(float)ConvergeVlaue, 0f, 0f);
            }
        }

        /// <summary>
        /// Game1 only. Rotates from the setting implied by mStepper's parity to the other setting:
        /// even rotates 5 to 4, odd rotates 4 to 5. The arguments are evaluated at call time, so
        /// the caller's mStepper before any later reset decides the direction.
        /// </summary>
        public override void ChangeGlass(Action<bool> callback = null) {
            if (gameNum !=0 ) return;
            base.ChangeGlass(callback);
            Logger.Log(string.Format("ChangeGlass curGlassParameter:{0},nextGlassParameter:{1},GlassState:{2}", mStepper % 2 == 0 ? 5 : 4, mStepper % 2 == 0 ? 4 : 5, GlassState));
            SQSingleton<Peripheral>.Instance.CallGlassRotation(mStepper % 2 == 0 ? 5u : 4u, mStepper % 2 == 0 ? 4u : 5u, DefaultGlasses, (code, backCMD) => {
                // The reply does nothing if mESignTran is null.
                if (mESignTran == null) {
                    return;
                }
                bool isSucc = code == 0;
                if (isSucc) {
                    if (IsStartCheck) {
                        OpenSpeech();
                    }
                    if (callback != null) {
                        callback(isSucc);
                    }
                }
                else {
                    // On rotation failure the hardware is reset. After a successful reset both
                    // lenses are recorded as 4, and callback receives false because code is still
                    // non-zero.
                    SQSingleton<Peripheral>.Instance.SetRestHardware((tempCodeRest, tempBackCMD) => {
                        if (tempCodeRest == 0) {
                            CurLeftGlassParameter = 4;
                            CurRightGlassParameter = 4;
                            if (IsStartCheck) {
                                OpenSpeech();
                            }
                            if (callback != null) {
                                callback(code == 0);
                            }
                        }
                        else {
                            // If the reset also fails, a tip panel is shown and the application
                            // quits once it is confirmed. The callback is not called on this path.
                            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN", TipPanelParam.Get().Init("错误", "硬件严重错误，应用即将关机，请仔细检查硬件运行状态再重新开始训练", "确定",()=> {
                                Application.Quit();
                            }));
                        }
                    });
                }
            });
        }
        /// <summary>
        /// Game1 only, and only while a check runs unpaused. Index 2 confirms a lens step and index
        /// 1 ends the check. For example, after OnStartClick sets 4, the first confirm makes
        /// mStepper 1 and rotates 4 to 5. The second confirm makes it 2, rotates 5 to 4, scores one
        /// point and resets it to 0.
        /// </summary>
        public override void AfterRecognizeResult(ushort index) {
            if (!IsStartCheck || IsPause) {
                return;
            }
            if (gameNum != 0) {
                return;
            }
            base.AfterRecognizeResult(index);
            int dir = index;
            Logger.Log(string.Format("AfterRecognizeResult dir:{0},CurESignDir:{1}", dir, CurESignDir));
            if (dir == 2) {
                VSingleton<AudioManager>.Instance.PlayRecognizeSucc();
                mStepper++;
                ChangeGlass();
                if (mStepper >= 2) { // 本方向的上 or 下完成
                    mCurentCPM += 1;
                    mStepper = 0; // 归位
                }
            }
            else if (dir == 1) {
                CheckOver();
            }
        }

        private void OnSureClick() {
            SourceManager.Instance.PlayButtonAudio();
            // The sure button acts as a confirm with index 2.
            AfterRecognizeResult(2);
        }
        private void OnFinishClick() {
            SourceManager.Instance.PlayButtonAudio();
            CheckOver();
        }
        /// <summary>
        /// Resets the timer and counters and shows the sure and finish buttons. It then rotates
        /// with mStepper 0, from 5 to 4, so the check starts at setting 4.
        /// </summary>
        private void OnStartClick() {
            SourceManager.Instance.PlayButtonAudio();
            OpenSpeech();
            curTime = 0;
            mStepper = 0;
            mCurentCPM = 0;
            IsStartCheck = true;
            ChangeGlass();
        }
        /// <summary>
        /// Works like start but leaves the check stopped, so only the start button shows. It
        /// redraws the timer as "00:00" and rotates back to setting 4.
        /// </summary>
        public override void OnResetButton() {
            base.OnResetButton();
            OpenSpeech();
            curTime = 0;
            mStepper = 0;
            mCurentCPM = 0;
            IsStartCheck = false;
            curTimeText.SetText("倒计时:" + string.Format("{0:00}:{1:00}", Math.Floor(curTime / MAX_TIME), curTime % MAX_TIME));
            ChangeGlass();
        }
    }
}
