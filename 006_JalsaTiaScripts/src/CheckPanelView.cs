/*
 * Hosts one check view at a time, built by CheckViewFactory from the NextCheckArgSuc parameters.
 * Each OnShow hides the previous check and creates, configures and shows a new one under this
 * panel's transform. Update forwards every frame to that check. OnHide hides it, while OnDestroy
 * and Dispose call its own cleanup, and each of these clears the reference so no later call
 * reaches an old view.
 */
using IxriTro.Check;
using UnityEngine;

namespace JalsaTia.Scripts
{
    public class   CheckPanelView : BasePanelAdapter
    {
        public static string PanelName => "PANEL_CHECK_VIEW";
        private NextCheckArgSuc mCurCheckArg;
        private SubCheckEnum.CHECK_TYPE mCurrentCheckType;
        private CheckTypeBaseView mCheckTypeBaseView;

        public CheckPanelView()
        {
            panelType = EPanelType.Normal;
            panelLevel = 1;
            SetPanelPrefabPath("UI/Check/CheckPanel");
        }
        
        public override void Init()
        {
            base.Init();
        }

        public override void InitEvent()
        {
            base.InitEvent();
        }

        public override void SetParams<T>(T @params)
        {
            base.SetParams(@params);
            // Parameters that are not a NextCheckArgSuc give null, and OnShow then throws when it
            // reads Checktype.
            mCurCheckArg = @params as NextCheckArgSuc;
        }

        public override void OnShow()
        {
            var checktypeInt = mCurCheckArg.Checktype;
            // The integer from the argument is cast straight to CHECK_TYPE, with no range check.
            mCurrentCheckType = (SubCheckEnum.CHECK_TYPE)checktypeInt;
            // The run's next check opens on the panel still shown: hide the check before it.
            mCheckTypeBaseView?.HidePanel();
            // A null result from the factory leaves the panel empty; the null-conditional calls
            // skip it.
            mCheckTypeBaseView = SQSingleton<CheckViewFactory>.Instance.Create(mCurCheckArg);
            mCheckTypeBaseView?.SetParams(mCurCheckArg);
            mCheckTypeBaseView?.ShowPanel(Transf);
        }

        /// <summary>
        /// Forwards the frame to the active check and always returns true.
        /// </summary>
        public override bool Update()
        {
            mCheckTypeBaseView?.OnUpdate();
            return true;
        }

        /// <summary>
        /// Clearing the reference stops the next OnShow from hiding this view a second time.
        /// </summary>
        public override void OnHide()
        {
            base.OnHide();
            if (mCheckTypeBaseView != null)
            {
                mCheckTypeBaseView.HidePanel();
                mCheckTypeBaseView = null;
            }
        }

        /// <summary>
        /// Destroys the hosted check and clears the reference, so a later Dispose skips it.
        /// </summary>
        public override void OnDestroy()
        {
            base.OnDestroy();
            if (mCheckTypeBaseView != null)
            {
                mCheckTypeBaseView.OnDestroy();
                mCheckTypeBaseView = null;
            }
        }

        public override void Dispose()
        {
            base.Dispose();
            if (mCheckTypeBaseView != null) { 
                mCheckTypeBaseView.Dispose(); 
                mCheckTypeBaseView = null;
            }
        }
    }
}
