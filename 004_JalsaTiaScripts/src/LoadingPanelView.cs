/*
 * Loading overlay that shows a message over a white background whose alpha comes from
 * LoadingPanelParam, and animates three balls by rotating three sizes among them. OnShow resets
 * the animation state and registers OnUpdate with the global timer, removing any earlier
 * registration first; OnHide and OnDestroy remove it again. OnUpdate swaps sizes every 0.18
 * seconds and returns true once elapsed time reaches the param's Time.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class LoadingPanelView : BasePanelAdapter
    {
        public static string PanelName
        {
            get { return "PANEL_LOADING_VIEW"; }
        }

        /// <summary>
        /// Seconds between size swaps; OnShow also uses it as the first swap deadline.
        /// </summary>
        private const float MAX_CHANGE_TIME = 0.18f;

        private Image mBg;

        private TextMeshProUGUI mText;

        private RectTransform mLeftBall;
        private RectTransform mCenterBall;
        private RectTransform mRightBall;

        /// <summary>
        /// 大球
        /// </summary>
        private readonly Vector2 mBigSize = new Vector2(30, 30);

        /// <summary>
        /// 标准球
        /// </summary>
        private readonly Vector2 mNormalSize = new Vector2(21, 21);

        /// <summary>
        /// 小球
        /// </summary>
        private readonly Vector2 mSmallSize = new Vector2(15, 15);

        /// <summary>
        /// 停留时间
        /// </summary>
        private float mDelayAutoTime;

        /// <summary>
        /// 帧计时
        /// </summary>
        private float mTempTime;

        /// <summary>
        /// 帧切换时机
        /// </summary>
        private float mMaxChangeTime = 1;

        /// <summary>
        /// 起始index
        /// </summary>
        private int mIndex;

        /// <summary>
        /// Same order as the big, normal and small size fields; RefreshSize indexes it modulo 3.
        /// </summary>
        private readonly List<Vector2> SIZE_LIST = new List<Vector2>()
            { new Vector2(30, 30), new Vector2(21, 21), new Vector2(15, 15) };


        public LoadingPanelView()
        {
            panelType = EPanelType.Common;
            panelLevel = 1;
            SetPanelPrefabPath("UI/Common/LoadingPanel");
            mIsFinishUpdate = false;
        }

        public override void Init()
        {
            base.Init();
            mBg = GameObjectTool.GetChildUIScript<Image>(Root, "Bg");
            mText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Parent/Text");
            mLeftBall = GameObjectTool.GetChildUIScript<RectTransform>(Root, "Parent/AnimationGo/YellowImg");
            mCenterBall = GameObjectTool.GetChildUIScript<RectTransform>(Root, "Parent/AnimationGo/RedImg");
            mRightBall = GameObjectTool.GetChildUIScript<RectTransform>(Root, "Parent/AnimationGo/BlueImg");
        }


        private bool mIsFinishUpdate;

        /// <summary>
        /// mMaxChangeTime is the next swap deadline and is pushed forward by 0.18 instead of being
        /// reset, so swaps fall at 0.18, 0.36, 0.54 s of elapsed time; a long frame that passes
        /// several deadlines still advances only one step per call.
        /// </summary>
        private bool OnUpdate(float delTime)
        {
            mTempTime += Time.deltaTime;
            if (mTempTime >= mMaxChangeTime)
            {
                mMaxChangeTime += MAX_CHANGE_TIME;
                RefreshSize();
                mIndex++;
                mIsFinishUpdate = false;
            }

            // A Time of 0, as left by a reset param, turns auto-finish off; the default
            // float.MaxValue is in practice never reached.
            if (mDelayAutoTime > 0 && mTempTime >= mDelayAutoTime)
            {
                mIsFinishUpdate = true;
            }

            return mIsFinishUpdate;
        }

        private LoadingPanelParam mLoadingPanelParam;

        public override void OnShow()
        {
            base.OnShow();
            mIsFinishUpdate = false;
            // The panel must be shown with a LoadingPanelParam, since the cast result is read
            // right away.
            mLoadingPanelParam = m_params as LoadingPanelParam;
            mDelayAutoTime = mLoadingPanelParam.Time;
            mBg.color = new Color(1, 1, 1, mLoadingPanelParam.NeedBg);
            mText.text = mLoadingPanelParam.Content;
            mIndex = 0;
            mTempTime = 0;
            mMaxChangeTime = MAX_CHANGE_TIME;
            RefreshSize();
            // Removing before adding keeps a repeated show from registering OnUpdate twice.
            if (GlobalFunction.GTimer.HaveUpdateHandler(OnUpdate))
            {
                GlobalFunction.GTimer.RemoveUpdateHandler(OnUpdate);
            }

            GlobalFunction.GTimer.AddUpdateHandler(OnUpdate);
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            GlobalFunction.GTimer.RemoveUpdateHandler(OnUpdate);
        }

        public override void Dispose()
        {
            base.Dispose();
        }


        public override void OnHide()
        {
            base.OnHide();
            mIsFinishUpdate = false;
            GlobalFunction.GTimer.RemoveUpdateHandler(OnUpdate);
        }

        /// <summary>
        /// Example: mIndex 0 gives left 30, center 21, right 15; mIndex 1 gives left 21, center 15,
        /// right 30; mIndex 2 gives left 15, center 30, right 21.
        /// </summary>
        private void RefreshSize()
        {
            // Skips resizing until Init has looked up the ball transforms.
            if (mLeftBall == null) return;
            mLeftBall.sizeDelta = SIZE_LIST[mIndex % 3];
            mCenterBall.sizeDelta = SIZE_LIST[(mIndex + 1) % 3];
            mRightBall.sizeDelta = SIZE_LIST[(mIndex + 2) % 3];
        }
    }
}
