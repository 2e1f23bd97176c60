/*
 * Runs a timed E-sign recognition check with a lens peripheral. SetParams and Init place the E on
 * the right, on the left or in the centre, and each correct answer triggers a lens rotation. A
 * completed rotation, or a successful hardware reset after a failed one, re-shows the E; only a
 * completed rotation restarts the response timer. AfterRecognizeResult adds the timed interval to
 * the positive or negative totals and counts correct answers, and every two correct answers raise
 * the round count. Once the configured time passes, OnUpdateSecond ends the check and
 * StructureCheckUpData packs the counts, truncated average times and picture size into the upload
 * request.
 */
using UnityEngine;
using UnityEngine.UI;
using JalsaTia;

namespace JalsaTia.Scripts
{
    //工厂界面
    public class AdjustCheckNewView : AdjustCheckBaseView
    {
        /// <summary>
        /// The E-sign's transform and image are both found as the "ESign" child in Init. The
        /// transform is resized, moved, rotated, shown and hidden throughout, and the rotation
        /// callback returns early while it is null.
        /// </summary>
        private RectTransform mESignTran = null;
        private Image mESignImage = null;

        //校准界面测试参数
        private IxriTro.WinCheckArg.AdjustEyeCheckArg mCheckParam = null;

        //每次校准结果变量
        private uint mPosCorrectNum = 0;
        /// <summary>
        /// AfterRecognizeResult counts correct answers per lens state: GlassState 1 goes to the
        /// negative counter and anything else to the positive one. Each count divides its
        /// response-time total into an average.
        /// </summary>
        private uint mNegCorrectNum = 0;
        /// <summary>
        /// Per-eye lens parameters filled by GetCheckStateData on each show. ChangeGlass picks the
        /// negative pair when GlassState is 2 and the positive pair otherwise.
        /// </summary>
        private uint mLefteyePositive = 0;
        private uint mLefteyeNegative = 0;
        private uint mRighteyePositive = 0;
        private uint mRighteyeNegative = 0;

        //反应计算
        private uint mStepper = 0;
        /// <summary>
        /// mStepper counts correct answers up to two, and each second one raises mCurentCPM, which
        /// is reported as Examperiod. For example, five correct answers leave mCurentCPM at 2 and
        /// mStepper at 1.
        /// </summary>
        private uint mCurentCPM = 0;

        //阳性时间用于计算平均时间
        private float mTotalPosResponseTime = 0;
        //阴性时间用于计算平均时间
        private float mTotalNegResponseTime = 0;
        //反应时间计算临时值
        private float mTempResponseTime = 0;
        //设置校准界面状态枚举
        private enum ADJUST_CHECK_STATE
        {
            BOTH,
            RIGHT,
            LEFT,
        }

        //获取或修改校准界面状态
        private ADJUST_CHECK_STATE CheckState
        {
            get { return mCheckState; }
            // Besides storing the state, the setter sizes the E at half the table size for the
            // current Picsize, so picsize 3 gives 22 by 22 and then 11 by 11. It then moves the E
            // 480 units right, 480 units left or to the centre. It reads mCheckParam, so SetParams
            // must have run before Init assigns the state.
            set
            {
                mCheckState = value;
                Logger.Log($"CheckState mCheckState:{mCheckState},Picsize:{mCheckParam.Picsize}");
                mESignTran.sizeDelta = GetESignWidthAndHeightByPicSize(mCheckParam.Picsize) * 0.5f;
                switch (mCheckState)
                {
                    case ADJUST_CHECK_STATE.RIGHT:
                        mESignTran.localPosition = new Vector3(480, 0, 0);
                        break;
                    case ADJUST_CHECK_STATE.LEFT:
                        mESignTran.localPosition = new Vector3(-480, 0, 0);
                        break;
                    case ADJUST_CHECK_STATE.BOTH:
                        mESignTran.localPosition = new Vector3(0, 0, 0);
                        break;
                }

            }
        }

        /// <summary>
        /// The initializer bypasses the setter, so no size or position is applied until CheckState
        /// is assigned; Init does that only for Checktype 13, 14 or 15.
        /// </summary>
        private ADJUST_CHECK_STATE mCheckState = ADJUST_CHECK_STATE.RIGHT;

        //是否暂停反应计算器
        bool mPauseResponseTime = true;

        public AdjustCheckNewView()
        {
            
            SetPanelPrefabPath("UI/Check/MyopiaCHomeEdition/AdjustCheckNewItem");
            // Switches the peripheral's Bluetooth light on as soon as the view is constructed; the
            // empty callback ignores the outcome.
            SQSingleton<Peripheral>.Instance.ChangeBluetoothLightState(true, (b, c) => { });
        }

        public override void SetIsPause(bool v)
        {
            base.SetIsPause(v);
            // Hides the E while paused and shows it otherwise; the null-conditional covers calls
            // made before Init has found the E.
            GameObjectTool.SetActiveSelf(mESignTran?.gameObject, !IsPause);
        }

        public override void Init()
        {
            base.Init();

            mESignTran = GameObjectTool.FindChildRectTran(Root, "ESign");
            mESignImage = GameObjectTool.GetChildUIScript<Image>(Root, "ESign");
            // The E stays hidden until a lens rotation finishes and ChangeESign shows it.
            GameObjectTool.SetActiveSelf(mESignTran.gameObject, false);
            // Checktype 15 centres the E, 14 puts it on the right and 13 on the left; any other
            // value keeps the RIGHT default without running the setter.
            if (CurrentCheckArg.Checktype == 15)
            {
                CheckState = ADJUST_CHECK_STATE.BOTH;
            }
            else if (CurrentCheckArg.Checktype == 14)
            {
                CheckState = ADJUST_CHECK_STATE.RIGHT;
            }
            else if (CurrentCheckArg.Checktype == 13)
            {
                CheckState = ADJUST_CHECK_STATE.LEFT;
            }
            ChangeBaseUIStyle(SubCheckEnum.CHECK_UI_STYLE.BLACK);
        }
        
        public override void SetParams<T>(T @params)
        {
            base.SetParams(@params);
            

       
            // Stored here because the CheckState setter, run from Init, dereferences it.
            mCheckParam = CurrentCheckArg.MAdjust;
            Logger.Log("mCheckParam:" + JsonUtility.ToJson(mCheckParam));

            SetDefaultGlasses(4, 5, 4, 5);
        }

        public override void OnShow()
        {
            // Counters and timing totals are cleared on every show, so each showing starts a fresh
            // result.
            mStepper = 0;
            mCurentCPM = 0;
            mPosCorrectNum = mNegCorrectNum = 0;
            mTotalNegResponseTime = mTotalPosResponseTime = mTempResponseTime = 0;
            GameObjectTool.SetActiveSelf(mESignImage.gameObject, false);

            //设置数据后再显示
            GetCheckStateData();
            // Both current parameters start at 4, so 4 is sent as the current value in the first
            // rotation request.
            CurLeftGlassParameter = 4;
            CurRightGlassParameter = 4;
            base.OnShow();
        }

        public override void OnHide()
        {
            base.OnHide();
            RemoveEvent();
        }

        public override void OnBeginTrainingConfirmed()
        {
            // The loading panel opens with an unbounded duration. It closes only from the
            // ChangeGlass callback, which fires on a completed rotation or on a successful
            // hardware reset.
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_LOADING_OPEN", LoadingPanelParam.Get().Init("正在设置硬件参数", 1, float.MaxValue));
            ChangeGlass(isSucc =>
            {
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_LOADING_CLOSE", null);
            });
            OnChangeRunningState(1);
            mIsOver = false;
        }

        public override bool OnUpdate()
        {
            if (base.OnUpdate())
            {
                // Response time grows by the frame delta between a completed lens rotation and the
                // next answer, and only on frames where the base update returns true. This
                // override itself always returns true.
                if (!mPauseResponseTime)
                {
                    mTempResponseTime += Time.deltaTime;
                }
            }

            return true;
        }

        public override void OnUpdateSecond()
        {
            base.OnUpdateSecond();

            // Once the elapsed time reaches the configured check time, speech stops, the view
            // pauses (which hides the E) and the check ends without a forced stop.
            if (CurPassTotalTime >= CurrentCheckArg.Time)
            {
                CloseSpeech();
                SetIsPause(true);
                CheckOver(false);
            }
        }

        public override void CheckOver(bool isForceStop = false)
        {
            base.CheckOver(isForceStop);
        }

        // 构建训练数据并上传
        public override void StructureCheckUpData(bool isForceStop = false) {
            base.StructureCheckUpData(isForceStop);

            IxriTro.WinCheckup.AdjustEyeCheck mResult = new IxriTro.WinCheckup.AdjustEyeCheck();

            // Averages guard against zero counts and are then truncated, not rounded, to two
            // decimals. For example, 6.913 seconds over 2 answers gives 3.4565, which becomes 345
            // hundredths and is reported as 3.45.
            var tPosAveResTime = mPosCorrectNum > 0 ? mTotalPosResponseTime / (mPosCorrectNum * 1.0f) : 0;
            var tNegAveResTime = mNegCorrectNum > 0 ? mTotalNegResponseTime / (mNegCorrectNum * 1.0f) : 0;
            tPosAveResTime = (int)(tPosAveResTime * 100) / 100.0f;
            tNegAveResTime = (int)(tNegAveResTime * 100) / 100.0f;

            // Counters are unsigned internally and are cast to int for the request.
            mResult.Examperiod = (int)mCurentCPM;
            mResult.Poscorrectnum = (int)mPosCorrectNum;
            mResult.Negcorrectnum = (int)mNegCorrectNum;
            mResult.PosAveResTime = tPosAveResTime.ToString();
            mResult.NegAveResTime = tNegAveResTime.ToString();
            mResult.Picsize = mCheckParam.Picsize;

            CurCheckUpReq.MEye = mResult;
        }

        /// <summary>
        /// 改变E字符方向
        /// </summary>
        public override void ChangeESign()
        {
            base.ChangeESign();

            Logger.Log($"ChangeESign CurESignDir:{CurESignDir}");

            // The angle comes from GetForwardByCurESignDir, so the E turns about the screen axis
            // to match CurESignDir.
            mESignTran.localRotation = Quaternion.Euler(0, 0, GetForwardByCurESignDir(CurESignDir));

            if (!IsPause)
            {
                GameObjectTool.SetActiveSelf(mESignTran.gameObject, true);
            }
            else
            {
                GameObjectTool.SetActiveSelf(mESignTran.gameObject, false);
            }
        }

        /// <summary>
        /// 改变镜片
        /// </summary>
        /// <param name="callback">当前镜片移动成功回调</param>
        public override void ChangeGlass(System.Action<bool> callback = null)
        {
            base.ChangeGlass(callback);
            // The timer is stopped and zeroed before the request, so waiting for the lens does not
            // count as response time; the E stays hidden until the rotation completes.
            mPauseResponseTime = true;
            mTempResponseTime = 0;
            GameObjectTool.SetActiveSelf(mESignTran.gameObject, false);

            // The previous parameters become the current side of the request, and GlassState
            // chooses the new ones: 2 selects the negative values and anything else the positive
            // ones.
            var mTempGlass = CurLeftGlassParameter;
            var mTempGlass1 = CurRightGlassParameter;
            CurLeftGlassParameter = GlassState == 2 ? mLefteyeNegative : mLefteyePositive;
            CurRightGlassParameter = GlassState == 2 ? mRighteyeNegative : mRighteyePositive;

            uint tempCurGlassParameter = 0;
            uint tempNextGlassParameter = 0;

            // Only one eye's pair is sent: the left pair for LEFT or BOTH, and the right pair
            // otherwise. With the start values, GlassState 2 sends 4 to 4 on the first call and
            // any other state sends 4 to 5.
            if ((CheckState == ADJUST_CHECK_STATE.LEFT || CheckState == ADJUST_CHECK_STATE.BOTH))
            {
                tempCurGlassParameter = mTempGlass;
                tempNextGlassParameter = CurLeftGlassParameter;
            }
            else
            {
                tempCurGlassParameter = mTempGlass1;
                tempNextGlassParameter = CurRightGlassParameter;
            }

            Logger.Log($"ChangeGlass tempCurGlassParameter:{tempCurGlassParameter},tempNextGlassParameter:{tempNextGlassParameter},GlassState:{GlassState},CheckState:{CheckState}");
            SQSingleton<Peripheral>.Instance.CallGlassRotation(tempCurGlassParameter, tempNextGlassParameter, DefaultGlasses, (code, backCMD) =>
            {
                // Nothing is done when the E transform is missing, since every branch below uses
                // it.
                if (mESignTran == null)
                {
                    return;
                }

                // Only a zero code counts as success.
                bool isSucc = code == 0;

                if (isSucc) //成功，切换下一批数据
                {
                    ChangeESign();
                    Logger.Log($"tempCurGlassParameter:{tempCurGlassParameter},tempNextGlassParameter:{tempNextGlassParameter}");
                    // Response timing resumes only here, after the E has been redrawn for the new
                    // lens.
                    mPauseResponseTime = false;
                    if (callback != null)
                    {
                        callback(isSucc);
                    }
                }
                else
                {
                    // 镜片错误,设置零位
                    SQSingleton<Peripheral>.Instance.SetRestHardware((tempCodeRest, tempBackCMD) =>
                    {
                        if (tempCodeRest == 0) // 设置零位成功
                        {
                            // After a zero-position reset both parameters return to their start
                            // value of 4. The callback receives false because the rotation itself
                            // failed, and the response timer stays paused.
                            CurLeftGlassParameter = 4;
                            CurRightGlassParameter = 4;
                            ChangeESign();
                            if (callback != null)
                            {
                                callback(code == 0);
                            }
                            Logger.Log($"tempCurGlassParameter:{tempCurGlassParameter},tempNextGlassParameter:{tempNextGlassParameter}");
                        }
                        else // 设置零位失败，弹跳弹窗（需要退出应用）
                        {
                            // The tip's only button quits the application, and the callback is not
                            // called on this path.
                            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN", TipPanelParam.Get().Init("错误", "硬件严重错误，应用即将关机，请仔细检查硬件运行状态再重新开始训练", "确定", () => { Application.Quit(); }));
                        }
                    });
                }
            });
        }

        /// <summary>
        /// 在E字符转动后接收反馈
        /// </summary>
        /// <param name="index">反馈的方向</param>
        public override void AfterRecognizeResult(ushort index)
        {
            base.AfterRecognizeResult(index);

            var dir = index;
            Logger.Log($"AfterRecognizeResult dir:{dir},CurESignDir:{CurESignDir}");
            // A match counts toward the current lens state, plays the success sound and requests
            // the next lens; ChangeGlass pauses and zeroes the timer.
            if ((CurESignDir) == dir)
            {
                if ((GlassState) == 1)
                {
                    //阴性
                    mNegCorrectNum++;
                    mTotalNegResponseTime += mTempResponseTime;
                }
                else
                {
                    //阳性
                    mPosCorrectNum++;
                    mTotalPosResponseTime += mTempResponseTime;
                }
                VSingleton<AudioManager>.Instance.PlayRecognizeSucc();
                ChangeGlass();

                //累计两次正确就增加圈数
                mStepper++;
                if (mStepper >= 2)
                {
                    mCurentCPM++;
                    mStepper = 0;
                }
            }
            else
            {
                // A wrong answer discards the time gathered so far, so the next correct answer is
                // timed from this mistake. The timer keeps running because the lens does not
                // change.
                mTempResponseTime = 0;
                VSingleton<AudioManager>.Instance.PlayRecognizeFail();
                // 一次识别错误，也不更换镜片，镜片更新靠倒计时
                ChangeESign();
            }
        }

        private void GetCheckStateData()
        {
            // Fixed per-eye values are assigned on each show: 4 for negative and 5 for positive on
            // both eyes.
            mLefteyePositive = 5;
            mLefteyeNegative = 4;
            mRighteyePositive = 5;
            mRighteyeNegative = 4;

            Logger.Log($"CheckState:{CheckState}," +
                $"mLefteyePositive:{mLefteyePositive}," +
                $"mLefteyeNegative:{mLefteyeNegative}," +
                $"mRighteyePositive:{mRighteyePositive}," +
                $"mRighteyeNegative:{mRighteyeNegative}");
        }

        private string GetESignNameByPicsize(int picsize)
        {
            // Builds names such as E_3 for picsize 3.
            return $"E_{picsize}";
        }

        private Vector2 GetESignWidthAndHeightByPicSize(int picsize)
        {
            // Sizes shrink as picsize rises, from 43 at 0 to 7 at 9. Any other value, including a
            // negative one, gets 22, the same as picsize 3. The CheckState setter halves these
            // sizes.
            switch (picsize)
            {
                case 0:
                    return new Vector2(43, 43);
                case 1:
                    return new Vector2(35, 35);
                case 2:
                    return new Vector2(28, 28);
                case 3:
                    return new Vector2(22, 22);
                case 4:
                    return new Vector2(18, 18);
                case 5:
                    return new Vector2(15, 15);
                case 6:
                    return new Vector2(11, 11);
                case 7:
                    return new Vector2(10, 10);
                case 8:
                    return new Vector2(9, 9);
                case 9:
                    return new Vector2(7, 7);
                default:
                    return new Vector2(22, 22);
            }
        }

        private int GetForwardByCurESignDir(ushort dir)
        {
            // Returns the z rotation in degrees that ChangeESign applies; unknown directions fall
            // back to 0, the same as direction 3.
            switch (dir)
            {
                case 1: // 左
                    return -90;
                case 2: // 右
                    return 90;
                case 3: // 上
                    return 0;
                case 4: // 下
                    return 180;
                default:
                    return 0;
            }
        }
    }
}
