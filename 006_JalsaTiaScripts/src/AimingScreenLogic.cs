/*
 * Runs the aiming-screen panel. The PANEL_AIMINGSCREEN_OPEN notification stores the caller's
 * parameter and shows the view, and the view's show callback sends command 10411/20411 with the
 * current user id. The 20411 reply fills the view and dispatches PANEL_LOADING_CLOSE. The 20401
 * reply copies the returned horizontal and vertical values into the parameter, may show a warning
 * tip about the supported E-letter threshold, and then has the view show the screen. After that
 * the parameter's callback runs and the panel is destroyed. Registrations made in Init and
 * InitEvent are undone with the same delegates in Remove and RemoveEvent.
 */
using IxriTro.Account;
using System.Collections.Generic;
using UnityEngine;

namespace JalsaTia.Scripts
{
    public class AimingScreenLogic : BasePanelLogic
    {
        public AimingScreenLogic() : base(E_LogicName.AIMINGSCREEN)
        {

        }
        /// <summary>
        /// Hides the base static LogicType with new, so code that reads it through this type gets
        /// LOGIN.
        /// </summary>
        public static new E_LogicSceneType LogicType
        {
            get
            {
                return E_LogicSceneType.LOGIN;
            }
        }
        public override void Active()
        {
            base.Active();
            // The request is sent from the show callback, so the reply handled in OnPPIGet arrives
            // after the view exists; mParame must already be set by OnOpen, because it is passed
            // in here.
            mView = UIPanelManager.ShowPanel(this, "PANEL_AIMINGSCREEN_VIEW", mParame, () =>
            {
                EmptyReturn msgcs = new EmptyReturn();
                msgcs.Userid = UserManager.Instance.UserID;
                NetWorkManager.Instance.SendCmd(10411, 20411, msgcs);
            });

            // Kept as the concrete view type because OnPPIGet and ShowScreenAndClose call
            // view-specific methods on it.
            mAimingScreenView = mView as AimingScreenView;
        }

        public override void Init()
        {
            base.Init();
            PanelEventsCenter.sNotifier.Regist("PANEL_AIMINGSCREEN_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Regist("PANEL_AIMINGSCREEN_CLOSE", OnClose);

        }
        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove("PANEL_AIMINGSCREEN_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Remove("PANEL_AIMINGSCREEN_CLOSE", OnClose);
        }
        public override void InitEvent()
        {
            base.InitEvent();
            // These pairs must match the removals in RemoveEvent delegate for delegate, or the
            // handlers keep receiving replies after the panel is gone.
            Bridge.Instance.Regist(20411u, OnPPIGet);
            Bridge.Instance.Regist(20401u, OnChargeScreenargSuc);
        }
        public override void RemoveEvent()
        {
            base.RemoveEvent();
            Bridge.Instance.Remove(20411u, OnPPIGet);
            Bridge.Instance.Remove(20401u, OnChargeScreenargSuc);
        }
        /// <summary>
        /// 获得PPI返回
        /// </summary>
        /// <param name="obj"></param>
        void OnPPIGet(Google.Protobuf.IMessage obj)
        {
            UserPpiBind getppi = obj as UserPpiBind;
            // The view is refreshed from the reply first, and only then is the loading panel told
            // to close.
            mAimingScreenView.RefreshValue(getppi);
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_LOADING_CLOSE");
        }
        /// <summary>
        /// 用PPI充值精度阈值成功
        /// </summary>
        /// <param name="obj"></param>
        void OnChargeScreenargSuc(Google.Protobuf.IMessage obj)
        {
            UserPpiBind msg = obj as UserPpiBind;
            // The values are written into the parameter before the threshold check, so the caller
            // sees them whether or not the warning appears.
            mParame.CheckArg.MAdjust.Horizontal = msg.Horizontal;
            mParame.CheckArg.MAdjust.Vertical = msg.Vertical;
            // When Item1 is false, the warning is shown and Item2 picks its threshold label from
            // strList; otherwise the screen is shown at once.
            var value = UIConfig.FindMaxFitESize(msg.Horizontal, msg.Vertical);
            if (!value.Item1)
            {
                // Fifteen labels at indexes 0 to 14, and Item2 must fall in that range. For
                // example, an Item2 of 7 gives "20/40" and an Item2 of 12 gives "20/15".
                string[] strList = { "20/50", "20/50", "20/50", "20/50", "20/50", "20/50", "20/50", "20/40", "20/30", "20/30", "20/20", "20/20", "20/15", "20/10", "20/5" };
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN", TipPanelParam.Get().Init("提示", "您当前设备的PPI(单位像素密度值)能支持的E字母阈值为" + strList[value.Item2] + ",如您有更高的要求，请更换PPI更大的设备", "确定", () =>
                {
                    // The screen is shown only after the tip is confirmed, so the panel stays open
                    // while the warning is up.
                    ShowScreenAndClose();

                }));

            }
            else
            {
                ShowScreenAndClose();
            }

        }
        void OnConfirm(ushort obj)
        {
            // Ignores the input while a tip panel is open, so the tip on top gets it instead of
            // this view; OnCancle below follows the same rule.
            if (UIPanelManager.IsOpen("PANEL_TIP_VIEW"))
            {
                return;
            }
            if (mView != null)
            {
                (mView as AimingScreenView).OnConfirm();
            }
        }
        void OnCancle(ushort obj)
        {
            if (UIPanelManager.IsOpen("PANEL_TIP_VIEW"))
            {
                return;
            }
            if (mView != null)
            {
                (mView as AimingScreenView).OnCancel();
            }
        }
        void OnOpen(ref EventArguments e)
        {
            // The parameter is stored before Active runs, because Active passes mParame to
            // ShowPanel and later reply handlers read it.
            mParame = e.param as AimingScreenParame;
            Active();
        }

        void OnClose(ref EventArguments e)
        {
            // This only destroys the view; the handlers stay registered until Remove and
            // RemoveEvent run.
            UIPanelManager.DestroyPanel(mView);
        }
        AimingScreenView mAimingScreenView;
        AimingScreenParame mParame = null;
        void ShowScreenAndClose()
        {

            // The callback runs inside the view's ShowScreen completion, before the panel is
            // destroyed; a null parameter or a null callback skips straight to destruction.
            mAimingScreenView.ShowScreen(() =>
            {
                if (mParame != null)
                {
                    if (mParame.Callback != null)
                    {
                        mParame.Callback();
                    }
                }

                UIPanelManager.DestroyPanel(mAimingScreenView);
            });
        }
    }
}
