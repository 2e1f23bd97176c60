/*
 * Base check view for the direction-answer loop: it registers hardware input codes and glass-state
 * events, shows a random E direction, opens answer input (IsOpenSpeech) and sends each accepted
 * answer to AfterRecognizeResult. OnShow resets timers, unpauses and asks the peripheral to reset,
 * and calls OnBeginTrainingConfirmed only when the reset returns code 0. Pausing closes answer
 * input and resuming opens it, so IsPause and IsOpenSpeech gate input together. Subclasses
 * override ChangeGlass, AfterRecognizeResult and the timing hooks to add their own rules.
 */
using Newtonsoft.Json;
using UnityEngine;
using System.Collections.Generic;
using System;

namespace JalsaTia.Scripts
{
    /// <summary>
    ///没有YSY部分的，就只做  对方向、翻转镜片到对方向的操作
    /// </summary>
    public class TypeBaseView : CheckTypeUIBaseView
    {
        private float mTempTime;
        /// <summary>
        /// Holds the last direction accepted from hardware input or from the UI.
        /// </summary>
        public ushort RecognitionIndex;

         /// <summary>
        /// ESign当前的方向
        /// </summary>
        public ushort CurESignDir;

        /// <summary>
        /// 左眼当前的镜片参数
        /// </summary>
        public uint CurLeftGlassParameter;

        /// <summary>
        /// 右眼当前的镜片参数
        /// </summary>
        public uint CurRightGlassParameter;

        public int LeftTotalTime { get; private set; }

        /// <summary>
        /// 默认镜片组合
        /// </summary> 左23 下456 右789 上1011
        public List<uint> DefaultGlasses { get; private set; }

        /// <summary>
        /// Static, so one value is shared by every view instance.
        /// </summary>
        public static bool IsOpenSpeech { get; private set; }

        /// <summary>
        /// 当前镜片的状态 1正镜片 2 负镜片 3 关闭
        /// </summary>
        public int GlassState { get; private set; }
        public void SetGlassState(int v)
        {
            Logger.Log($"GlassState old:{GlassState},new:{v}");
            GlassState = v;
        }

        public int SetLeftTotalTime(int l)
        {
            LeftTotalTime = l;
            return LeftTotalTime;
        }

       

        public override void SetIsPause(bool v)
        {
            base.SetIsPause(v);
            // Pausing closes answer input and resuming opens it, so answers are ignored while
            // paused.
            if(v)
                CloseSpeech();
            else
                OpenSpeech();
        }

        public void SetDefaultGlasses(uint left, uint down, uint right, uint up)
        {
            List<uint> tList = new List<uint>(4);
            tList.Add(left);
            tList.Add(down);
            tList.Add(right);
            tList.Add(up);
            DefaultGlasses = tList;
        }

        public bool mIsOver = false;


        #region base api
        public override void Init()
        {
            base.Init();
        }

        public override void InitEvent()
        {
            base.InitEvent();
            // RemoveEvent unregisters the same code array, so the two lists must stay the same.
            SQSingleton<BInput>.Instance.Regist(OnReceiveBInput, new ushort[] { 34, 35, 36, 37, 257, 258, 259, 260 });

            PanelEventsCenter.sNotifier.Regist(PanelEvents.B_UPDATE_GLASSSTATE, OnUpdateGlassState);
        }

        public virtual void RemoveEvent()
        {
            SQSingleton<BInput>.Instance.UnRegist(new ushort[] { 34, 35, 36, 37, 257, 258, 259, 260 });
            PanelEventsCenter.sNotifier.Remove(PanelEvents.B_UPDATE_GLASSSTATE, OnUpdateGlassState);
        }


        public override void SetParams<T>(T @params)
        {
            base.SetParams(@params);
            // The view stays paused from SetParams until OnShow resumes it.
            SetIsPause(true);
        }

        public override void OnShow()
        {
            base.OnShow();
            mTempTime = 0f;
            LeftTotalTime = GetLeftTotalTime();
            Logger.Log($"LeftTotalTime:{LeftTotalTime}");
            CurPassTotalTime = 0;
            SetIsPause(false);

            PanelEventsCenter.sNotifier.DispatchCmd(PanelEvents.PANEL_LOADING_OPEN, LoadingPanelParam.Get().Init("数据同步中，请耐心等候", 1, float.MaxValue));
            // Only code 0 starts the check; any other code shows the peripheral error, and its
            // exit button closes both the loading panel and the check panel.
            SQSingleton<Peripheral>.Instance.CallRestB((code, backCMD) =>
            {

                if (code == 0)
                {
                    PanelEventsCenter.sNotifier.DispatchCmd(PanelEvents.PANEL_LOADING_CLOSE);
                    OnBeginTrainingConfirmed();
                }
                else
                {
                    PanelEventsCenter.sNotifier.DispatchCmd(PanelEvents.PANEL_TIP_OPEN, TipPanelParam.Get().Init("提示", PeripheralConfig.GetPeripheralError(code), "退出", () =>
                    {
                        PanelEventsCenter.sNotifier.DispatchCmd(PanelEvents.PANEL_LOADING_CLOSE);
                        PanelEventsCenter.sNotifier.DispatchCmd(PanelEvents.PANEL_CHECK_CLOSE);
                    }));
                }

            });
        }

        public override void OnHide()
        {
            base.OnHide();
            SourceManager.Instance.StopAudio();
            VSingleton<AudioManager>.Instance.StopAudio();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            RemoveEvent();
        }

        public override void Dispose()
        {
            base.Dispose();

        }
        #endregion

        #region B
        public virtual int GetLeftTotalTime()
        {
            return CurrentCheckArg.Time;
        }

        public virtual void OnReceiveBInput(ushort code)
        {
            OnAutoBackResult(BInputConfig.GetOrientation(code));
        }
        public virtual void OnUpdateGlassState(ref EventArguments ea)
        {
            // The event carries the glass state as an IntValue, which is cast to int: 1 positive,
            // 2 negative, 3 closed.
            int glassState = (int)(ea.param as IntValue);
            UpdateGlassState(glassState);
        }
        
        /// <summary>
        /// Hardware input passes two gates, IsPause and IsOpenSpeech, before it counts as an
        /// answer.
        /// </summary>
        public virtual void OnAutoBackResult(ushort index)
        {
            if (IsPause)
            {
                Logger.Log("当前暂停状态，不算");
                return;
            }

            if(!IsOpenSpeech)
            {
                Logger.Log("OnChangeResultByKeyCode 没打开语音，按什么按？");
                return;
            }

            RecognitionIndex = index;
            Logger.Log($"RecognitionIndex:{RecognitionIndex}");
            AfterRecognizeResult(RecognitionIndex);
        }

        /// <summary>
        /// Key主动B传回结果，UI层使用
        /// </summary>
        /// <param name="orientation"></param>
        public virtual void OnChangeResultByKeyCode(ushort orientation)
        {
            if(!IsOpenSpeech)
            {
                Logger.Log("OnChangeResultByKeyCode 没打开语音，按什么按？");
                return;
            }
            Logger.Log($"OnChangeResultByKeyCode orientation:{orientation}");
            RecognitionIndex = orientation;
            AfterRecognizeResult(RecognitionIndex);
        }

        public virtual void OpenSpeech()
        {
            IsOpenSpeech = true;
            Logger.Log($"OpenSpeech IsOpenSpeech:{IsOpenSpeech}");
        }

        /// <summary>
        /// 屏蔽识别结果,目前只有传入方向时获取B反馈不屏蔽
        /// </summary>
        public virtual void CloseSpeech()
        {
            IsOpenSpeech = false;
            Logger.Log($"CloseSpeech IsOpenSpeech:{IsOpenSpeech}");
        }

        /// <summary>
        /// Closing input here means only one answer is taken per symbol until ChangeESign opens it
        /// again.
        /// </summary>
        public virtual void AfterRecognizeResult(ushort index)
        {
            CloseSpeech();
        }

        #endregion

        #region UI

        /// <summary>
        /// The direction is picked before ChangeGlass, and running state 1 then unpauses the view.
        /// </summary>
        public virtual void OnBeginTrainingConfirmed()
        {
            PanelEventsCenter.sNotifier.DispatchCmd(PanelEvents.PANEL_LOADING_CLOSE);
            ChangeESign();
            ChangeGlass();
            OnChangeRunningState(1);

            mIsOver = false;

        }

        public virtual void UpdateYSY(float v)
        {
            Logger.Log($"UpdateYSY dominanteye:{v}");
        }

        /// <summary>
        /// 进入取结果或者取消或者状态变了dispatch神马的，在这里调
        /// </summary>
        /// <param name="state"></param>
        public virtual void OnChangeRunningState(ushort state)
        {
            if (state == 0)
            {
                SetIsPause(true);
            }
            else if (state == 1)
            {
                SetIsPause(false);
            }
            else if (state == 2)
            {
                mIsOver = true;
                CheckOver(true);
            }
        }
        /// <summary>
        /// Redraws until the direction differs from lastDir, e.g. a last direction of 3 leaves only
        /// 1, 2 or 4; lastDir 0 never matches, so the first draw is kept.
        /// </summary>
        public virtual ushort GetRandomDir(ushort lastDir)
        {
            ushort dir = GetDir();
            while ( dir == lastDir)
            {
                dir = GetDir();
            }
            return dir;
        }

        /// <summary>
        /// 电动串口取方向为主，直接刷新当前方向
        /// </summary>
        public virtual void ChangeESign()
        {
            // Replacing the direction reopens answer input for the new symbol.
            CurESignDir = GetRandomDir(CurESignDir);
            OpenSpeech();
        }

        /// <summary>
        /// 判定正确后，根据规则数值变换镜片
        /// </summary>
        public virtual void ChangeGlass(System.Action<bool> callback = null)
        {
            Logger.Log($"virtual ChangeGlass CurLeftGlassParameter:{CurLeftGlassParameter},CurRightGlassParameter:{CurRightGlassParameter},callback!=null:{callback != null}");
            
        }

        /// <summary>
        /// 获取方向
        /// </summary>
        /// <returns></returns>
        public virtual ushort GetDir()
        {
            // Range(1, 101) gives 1..100, so each of the four directions has a 25% chance.
            int randomValue = UnityEngine.Random.Range(1, 101);
            if (randomValue <= 25)
            {
                return 1;
            }
            else if (randomValue <= 50)
            {
                return 2;
            }
            else if (randomValue <= 75)
            {
                return 3;
            }
            return 4;
        }

        /// <summary>
        /// Returns false while paused; subclasses use this to stop their own timing.
        /// </summary>
        public override bool OnUpdate()
        {
            if (IsPause)
            {
                return false;
            }
            else
            {
                return base.OnUpdate();
            }
        }

        public virtual void BackSecond(ushort second)
        {
            Logger.Log($"BackSecond:{second}");
        }

        public override void OnUpdateSecond()
        {
            // LeftTotalTime counts down once per call; the minute hook runs when CurPassTotalTime
            // is a nonzero multiple of 60, such as 60 or 120.
            LeftTotalTime--;
            if (CurPassTotalTime != 0 && CurPassTotalTime % 60 == 0)
            {
                OnUpdateMinute();
            }
        }

        public virtual void OnUpdateMinute()
        {
            
        }

        /// <summary>
        /// 更新镜片状态
        /// </summary>
        /// <param name="glassState">1正镜片 2 负镜片 3 关闭</param>
        public virtual void UpdateGlassState(int glassState)
        {
            SetGlassState(glassState);
            Logger.Log($"UpdateGlassState glassState:{glassState}");
        }

        #endregion
    }
}
