/*
 * Opens RechargeView for the UserItemSuc carried by the open event and reports the server's answer
 * when the recharge-complete TCP event arrives. An empty or null Reason in the RechargeReq reply
 * counts as success: a one-button tip is shown and its callback destroys the panel. Any other
 * Reason is shown as the tip text and the panel stays open for another attempt. The close event
 * destroys the panel only when it is the first shown panel.
 */
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using IxriTro.Account;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 充值逻辑
    /// </summary>
    public class RechargeLogic : BasePanelLogic
    {
        private RechargeView mRechargeView;
        /// <summary>
        /// User whose account is recharged; OnOpen captures it before Active so the view receives
        /// it.
        /// </summary>
        private UserItemSuc mParam;
        public RechargeLogic()
           : base(E_LogicName.Recharge)
        {
        }

        public new static E_LogicSceneType LogicType
        {
            get
            {
                return E_LogicSceneType.UserManage;
            }
        }
        public override void Active()
        {
            base.Active();
            mView = UIPanelManager.ShowPanel(this,
               RechargeView.PanelName, mParam);
            mRechargeView = (mView as RechargeView);
        }

        public override void Init()
        {
            base.Init();
            PanelEventsCenter.sNotifier.Regist(PanelEventsCenter.PANEL_RECHARGE_OPEN, OnOpen);
            PanelEventsCenter.sNotifier.Regist(PanelEventsCenter.PANEL_RECHARGE_CLOSE, OnClose);
        }

        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove(PanelEventsCenter.PANEL_RECHARGE_OPEN, OnOpen);
            PanelEventsCenter.sNotifier.Remove(PanelEventsCenter.PANEL_RECHARGE_CLOSE, OnClose);
        }
        public override void InitEvent()
        {
            base.InitEvent();
            VREvent.sPipe.Regist(TcpEvent.TCP_PEOPLE_RECHARGE_COMPLETE, OnPeopleRechargeComplete);
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
            VREvent.sPipe.Remove(TcpEvent.TCP_PEOPLE_RECHARGE_COMPLETE, OnPeopleRechargeComplete);
        }
        private void OnPeopleRechargeComplete(ref EventArguments ea)
        {
            RechargeReq rechargeReq = (ea.param as RechargeReq);
            // Success is signalled by the absence of a Reason; a non-empty Reason is the message
            // to show.
            if ("" == rechargeReq.Reason || rechargeReq.Reason.IsNullOrEmpty())
            {
                CommonTools.OneBtnTip("充值成功！！", () =>
                {
                    UIPanelManager.DestroyPanel(mView);
                });
            }
            else
            {
                CommonTools.OneBtnTip(rechargeReq.Reason);
            }
        }

        #region 监听事件
        private void OnOpen(ref EventArguments e)
        {
            mParam = e.param as UserItemSuc;
            Active();
        }
        private void OnClose(ref EventArguments e)
        {
            //当前栈顶不是此界面
            if (UIPanelManager.GetFirstShowPanel() != this.mView)
                return;
            UIPanelManager.DestroyPanel(mView);
        }

        #endregion
    }
}
