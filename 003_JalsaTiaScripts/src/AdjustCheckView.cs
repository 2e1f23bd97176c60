/*
 * Runs an eye-adjustment check in which an E symbol drawn by a material is placed on screen
 * according to the eye being tested, and each correct direction answer has the peripheral rotate
 * to the other lens parameter. Init turns the check type into CheckState, which sets the symbol's
 * size and position. OnShow resets the counters and lens values before the base view resets the
 * hardware. OnBeginTrainingConfirmed starts the first lens change. ChangeGlass hides the symbol
 * and pauses response timing until the hardware answers, then ChangeESign shows a new direction.
 * AfterRecognizeResult collects correct counts and response times, and StructureCheckUpData
 * averages them into the upload record.
 */
using Newtonsoft.Json;
using IxriTro;
using IxriTro.WinCheckArg;
using IxriTro.WinCheckup;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class AdjustCheckView : AdjustCheckBaseView
    {
        /// <summary>
        /// Which eye or eyes are tested; the value chooses the horizontal position of the symbol.
        /// </summary>
        private enum ADJUST_CHECK_STATE {
            BOTH,
            RIGHT,
            LEFT,
        }
        /// <summary>
        /// 检查的状态
        /// </summary>
        private ADJUST_CHECK_STATE mCheckState = ADJUST_CHECK_STATE.RIGHT;
        private ADJUST_CHECK_STATE CheckState
        {
            get
            {
                return mCheckState;
            }
            // The setter reads mCheckParam and mESignScaler, so SetParams and the lookups in Init
            // must have run before a value is assigned.
            set
            {
                mCheckState = value;
                Logger.Log($"CheckState mCheckState:{mCheckState},{mESignScaler.referenceResolution.x / Screen.width},{2f * mESignScaler.referenceResolution.x / Screen.width}");
                int picSize = mCheckParam.Picsize;
                // The scale factor is 2 * reference width / screen width, e.g. a reference width
                // of 1920 on a 3840-pixel screen gives 1.0.
                mESignMaterial.SetFloat("_EWidth", GameConfig.GetRealESize(185f, picSize, 2f * mESignScaler.referenceResolution.x / Screen.width));
                // A special-screen flag of 1 swaps the sides: RIGHT then uses 35% of the width
                // instead of 65% and LEFT uses 65% instead of 35%; on a 1920-wide screen these are
                // x = 672 and x = 1248.
                bool isSpecial = PlayerPrefsTool.GetSpecialScreen(-1) == 1;
                Logger.Log($"isSpecial:{isSpecial}");
                switch (mCheckState)
                {
                    case ADJUST_CHECK_STATE.RIGHT:
                        if (isSpecial)
                        {
                            // Only x and y change; z and w are the values of _LP1 that Init read
                            // before it first set CheckState.
                            mESignMaterial.SetVector("_LP1", new Vector4(Screen.width * 0.35f, Screen.height * 0.5f, mESignMaterialVector4.z, mESignMaterialVector4.w));
                        }
                        else
                        {
                            mESignMaterial.SetVector("_LP1", new Vector4(Screen.width * 0.65f, Screen.height * 0.5f, mESignMaterialVector4.z, mESignMaterialVector4.w));
                        }
                        break;
                    case ADJUST_CHECK_STATE.LEFT:
                        if (isSpecial)
                        {
                            mESignMaterial.SetVector("_LP1", new Vector4(Screen.width * 0.65f, Screen.height * 0.5f, mESignMaterialVector4.z, mESignMaterialVector4.w));
                        }
                        else
                        {
                            mESignMaterial.SetVector("_LP1", new Vector4(Screen.width * 0.35f, Screen.height * 0.5f, mESignMaterialVector4.z, mESignMaterialVector4.w));
                        }
                        break;
                    case ADJUST_CHECK_STATE.BOTH:
                            mESignMaterial.SetVector("_LP1", new Vector4(Screen.width * 0.5f, Screen.height * 0.5f, mESignMaterialVector4.z, mESignMaterialVector4.w));
                        break;
                }   
            }
        }
        /// <summary>
        /// 是否暂停反应计时
        /// </summary>
        private bool mPauseResponseTime = true;
        RectTransform mESignTran;
        Image mESignImage;
        CanvasScaler mESignScaler;
        Material mESignMaterial;
        AdjustEyeCheckArg mCheckParam;
        float mPPI;

        /// <summary>
        /// AfterRecognizeResult counts a correct answer in mNegCorrectNum when GlassState is 1 and
        /// in mPosCorrectNum otherwise.
        /// </summary>
        uint mPosCorrectNum;
        uint mNegCorrectNum;

        /// <summary>
        /// Lens parameters for each eye and lens sign; GetCheckStateData sets them on every OnShow.
        /// </summary>
        uint mLefteyePositive;
        uint mLefteyeNegative;
        uint mRighteyePositive;
        uint mRighteyeNegative;
        Vector4 mESignMaterialVector4;
        /// <summary>
        /// 成功一次加1，成功两次，则周期数加1
        /// </summary>
        uint mStepper;
        /// <summary>
        /// Goes up by one for every two correct answers and is reported as Examperiod.
        /// </summary>
        uint mCurentCPM;
        float mTotalPosResponseTime;
        float mTotalNegResponseTime;
        /// <summary>
        /// 当前反应时间
        /// </summary>
        float mTempResponseTime;
        public AdjustCheckView()
        {
            SetPanelPrefabPath("UI/Check/MyopiaCHomeEdition/AdjustCheckItem");
            // The light state result is ignored; the callback is empty.
            SQSingleton<Peripheral>.Instance.ChangeBluetoothLightState(true, (code, back) =>
            {

            });
        }

        public override void SetIsPause(bool v)
        {
            base.SetIsPause(v);
            // The null check covers calls made before Init has found the symbol, such as
            // SetIsPause(true) from the base SetParams.
            if (mESignTran != null)
            {
                GameObjectTool.SetActiveSelf(mESignTran.gameObject, !IsPause);
            }            
        }

        #region BasePanel
        public override void Init()
        {
            base.Init();
            mESignTran = GameObjectTool.FindChildRectTran(Root, "ESign");
            mESignImage = GameObjectTool.GetChildUIScript<Image>(Root, "ESign");
            mESignScaler = mESignImage.canvas.GetComponent<CanvasScaler>();
            mESignMaterial = mESignImage.material;
            mESignMaterial.SetInt("_DebugModel", PlayerPrefsTool.GetSpecialScreen());
            mESignMaterialVector4 = mESignMaterial.GetVector("_LP1");
            GameObjectTool.SetActiveSelf(mESignTran.gameObject, false);

            // If Checktype matches none of the three types, the setter never runs, mCheckState
            // stays RIGHT and the material position is not set here.
            if (CurrentCheckArg.Checktype == (uint)eCheckType.AdjustBoth)
            {
                CheckState = ADJUST_CHECK_STATE.BOTH;
            }
            else if (CurrentCheckArg.Checktype == (uint)eCheckType.AdjustRight)
            {
                CheckState = ADJUST_CHECK_STATE.RIGHT;
            }
            else if (CurrentCheckArg.Checktype == (uint)eCheckType.AdjustLeft)
            {
                CheckState = ADJUST_CHECK_STATE.LEFT;
            }
            

            ChangeBaseUIStyle(SubCheckEnum.CHECK_UI_STYLE.BLACK);
        }

        public override void SetParams<T>(T @params)
        {
            base.SetParams(@params);
            mCheckParam = CurrentCheckArg.MAdjust;
            mPPI = GameConfig.GetPPI(mCheckParam.Horizontal, mCheckParam.Vertical);
            Logger.Log("mCheckParam:" + JsonUtility.ToJson(mCheckParam));
            // Order is left, down, right, up; ChangeGlass passes this list to CallGlassRotation.
            SetDefaultGlasses(4, 5, 4, 5);
        }

        /// <summary>
        /// Counters are cleared before base.OnShow because the base view resets the hardware and
        /// its callback starts the check through OnBeginTrainingConfirmed.
        /// </summary>
        public override void OnShow()
        {
            mStepper = 0;
            mCurentCPM = 0;
            mPosCorrectNum = mNegCorrectNum = 0;
            mTotalNegResponseTime = mTotalPosResponseTime = mTempResponseTime = 0;
            GameObjectTool.SetActiveSelf(mESignImage.gameObject, false);
            GetCheckStateData();
            // Both lenses start at parameter 4, so the first ChangeGlass rotates from 4 to the
            // value chosen for the current GlassState.
            CurLeftGlassParameter = 4;
            CurRightGlassParameter = 4;

            

            base.OnShow();
        }

        public override void OnHide()
        {
            base.OnHide();
            RemoveEvent();
        }

        #endregion

        #region TypeBase
        public override void OnBeginTrainingConfirmed()
        {
            // The loading panel closes in ChangeGlass's callback, which runs after a successful
            // rotation or after a successful hardware reset.
            PanelEventsCenter.sNotifier.DispatchCmd(PanelEvents.PANEL_LOADING_OPEN, LoadingPanelParam.Get().Init("正在设置硬件参数", 1, float.MaxValue));
            ChangeGlass((isSucc) =>
            {
                PanelEventsCenter.sNotifier.DispatchCmd(PanelEvents.PANEL_LOADING_CLOSE);
            });
            // Unlike the base version, no direction is picked here; ChangeGlass shows the symbol
            // once the hardware reports success.
            OnChangeRunningState(1);

            mIsOver = false;


            
        }

        

        public override bool OnUpdate()
        {
            // base.OnUpdate returns false while paused, so response time does not build up during
            // a pause.
            if (base.OnUpdate() && !mPauseResponseTime)
            {
                mTempResponseTime += Time.deltaTime;
            }
            return true;
        }

        public override void OnUpdateSecond()
        {
            base.OnUpdateSecond();
            // The check ends once the elapsed seconds reach the configured check time.
            if (CurPassTotalTime >= CurrentCheckArg.Time)
            {
                CloseSpeech();
                SetIsPause(true);
                CheckOver();
            }
        }

        public override void CheckOver(bool isForceStop = false)
        {
            base.CheckOver(isForceStop);
        }

        public override void StructureCheckUpData(bool isForceStop = false)
        {
            base.StructureCheckUpData(isForceStop);
            AdjustEyeCheck data = new AdjustEyeCheck();
            // A zero count gives an average of 0 instead of dividing by zero.
            float posTime = mPosCorrectNum > 0? mTotalPosResponseTime/(mPosCorrectNum*1f) : 0;
            float negTime = mNegCorrectNum > 0? mTotalNegResponseTime/(mNegCorrectNum*1f) : 0;
            // Truncates to two decimals, e.g. 1.236 s becomes 123 and then 1.23.
            posTime = ((int)(posTime*100))/100f;
            negTime = ((int)(negTime*100))/100f;

            int picSize = mCheckParam.Picsize;

            data.Examperiod = (int)mCurentCPM;
            data.Poscorrectnum = (int)mPosCorrectNum;
            data.Negcorrectnum = (int)mNegCorrectNum;
            data.PosAveResTime = posTime.ToString();
            data.NegAveResTime = negTime.ToString();
            data.Picsize = mCheckParam.Picsize;

            CurCheckUpReq.MEye = data;
        }

        public override void ChangeESign()
        {
            base.ChangeESign();
            Logger.Log($"ChangeESign CurESignDir:{CurESignDir}");
            mESignMaterial.SetInt("_EDirection", CurESignDir);
            // The symbol is shown only when not paused, so a direction change during a pause stays
            // hidden.
            if (!IsPause)
            {
                GameObjectTool.SetActiveSelf(mESignTran.gameObject, true);
            }else
            {
                GameObjectTool.SetActiveSelf(mESignTran.gameObject, false);
            }
          
        }

        public override void ChangeGlass(System.Action<bool> callback = null)
        {
            base.ChangeGlass(callback);
            mPauseResponseTime = true;
            mTempResponseTime = 0;
            GameObjectTool.SetActiveSelf(mESignTran.gameObject, false);
            
            uint tempLeft = CurLeftGlassParameter;
            uint tempRight = CurRightGlassParameter;
            // GlassState 2 chooses the negative parameter (4); any other state chooses the
            // positive one (5).
            CurLeftGlassParameter = GlassState==2 ? mLefteyeNegative : mLefteyePositive;
            CurRightGlassParameter = GlassState==2 ? mRighteyeNegative : mRighteyePositive;
            uint tempCurGlassParameter = 0;
            uint tempNextGlassParameter = 0;
            // In BOTH mode the rotation is driven by the left-eye values.
            if(CheckState == ADJUST_CHECK_STATE.LEFT || CheckState == ADJUST_CHECK_STATE.BOTH)
            {
                tempCurGlassParameter = tempLeft;
                tempNextGlassParameter = CurLeftGlassParameter;
            }else if(CheckState == ADJUST_CHECK_STATE.RIGHT)
            {
                tempCurGlassParameter = tempRight;
                tempNextGlassParameter = CurRightGlassParameter;
            }
            Logger.Log($"ChangeGlass tempCurGlassParameter:{tempCurGlassParameter},tempNextGlassParameter:{tempNextGlassParameter},GlassState:{GlassState},CheckState:{CheckState}");
            SQSingleton<Peripheral>.Instance.CallGlassRotation(tempCurGlassParameter, tempNextGlassParameter, DefaultGlasses, (code,backCMD)=>{
                if (mESignTran == null)
                    return;
                bool isSucc = code == 0;
                if (isSucc)
                {
                    ChangeESign();
                    Logger.Log($"tempCurGlassParameter:{tempCurGlassParameter},tempNextGlassParameter:{tempNextGlassParameter}");
                    mPauseResponseTime = false;
                    if(callback != null)callback(isSucc);
                }else
                {
                    // After a failed rotation the hardware is reset; on success both lenses return
                    // to 4 and a new symbol is shown, but mPauseResponseTime stays true, so no
                    // response time builds up until a later rotation succeeds.
                    SQSingleton<Peripheral>.Instance.SetRestHardware((tempCodeRest,tempBackCMD)=>{
                        if (tempCodeRest == 0)
                        {
                            CurLeftGlassParameter = 4;
                            CurRightGlassParameter = 4;
                            ChangeESign();
                            if(callback != null)callback(isSucc);
                            Logger.Log($"tempCurGlassParameter:{tempCurGlassParameter},tempNextGlassParameter:{tempNextGlassParameter}");
                        }else
                        {
                            // If the reset also fails, the only button on the tip quits the
                            // application.
                            PanelEventsCenter.sNotifier.DispatchCmd(PanelEvents.PANEL_TIP_OPEN, TipPanelParam.Get().Init("错误", "硬件严重错误，应用即将关机，请仔细检查硬件运行状态再重新开始训练", "确定", () =>
                            {
                                Application.Quit();
                            }));
                        }

                    });
                }
            });
        }

        public override void AfterRecognizeResult(ushort index)
        {
            // Answers are ignored while paused; base.AfterRecognizeResult closes answer input
            // until the next ChangeESign.
            if (IsPause)
                return;
            base.AfterRecognizeResult(index);
            int dir = index;
            Logger.Log($"AfterRecognizeResult dir:{dir},CurESignDir:{CurESignDir}");
            if (CurESignDir == dir)
            {
                if(GlassState == 1)
                {
                    mNegCorrectNum += 1;
                    mTotalNegResponseTime += mTempResponseTime;
                }else{
                    mPosCorrectNum += 1;
                    mTotalPosResponseTime += mTempResponseTime;
                }
                VSingleton<AudioManager>.Instance.PlayRecognizeSucc();
                // The next rotation starts right away, so each correct answer flips the lens; e.g.
                // two correct answers in a row give mStepper 0 and mCurentCPM 1.
                ChangeGlass(null);
                mStepper++;
                if(mStepper >= 2)
                {
                    mCurentCPM ++;
                    mStepper = 0;
                }
            }
            else
            {
                // A wrong answer clears the timer and shows a new direction without changing the
                // lens, so the next correct answer is timed from the new symbol.
                mTempResponseTime = 0;
                VSingleton<AudioManager>.Instance.PlayRecognizeFail();
                ChangeESign();
            }
        }

        /// <summary>
        /// The values are fixed and do not depend on CheckState.
        /// </summary>
        private void GetCheckStateData()
        {
            mLefteyePositive = 5;
            mLefteyeNegative = 4;
            mRighteyePositive = 5;
            mRighteyeNegative = 4;
            Logger.Log($"CheckState:{CheckState},mLefteyePositive:{mLefteyePositive},mLefteyeNegative:{mLefteyeNegative},mRighteyePositive:{mRighteyePositive},mRighteyeNegative:{mRighteyeNegative}");
        }
        #endregion

        public override void OnResetButton()
        {
            base.OnResetButton();
            SetDefaultGlasses(4, 5, 4, 5);
            // OnShow clears the counters again and, through the base view, asks the hardware to
            // reset once more.
            OnShow();
        }
    }
}
