/*
 * Opens RechargeRecordView for the UserItemSuc carried by the open event and hands each TCP
 * record-list reply to the view's RefreshList. The personal-center close event is registered in
 * InitEvent, separately from the open/close pair in Init, so closing that page also closes this
 * one through the same OnClose. OnClose destroys the panel only when it is the first shown panel.
 */
using System.Collections.Generic;
using IxriTro.Account;
using IxriTro.Record;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 充值记录界面逻辑
    /// </summary>
    public class RechargeRecordLogic : BasePanelLogic
    {
        private RechargeRecordView mRechargeRecordView;
        private UserItemSuc mParam;
        public RechargeRecordLogic()
           : base(E_LogicName.RechargeRecord)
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
               RechargeRecordView.PanelName, mParam);
            // Typed reference used by OnPeopleRechargeRecordComplete; it is assigned only here, so
            // Active must run before record replies are handled.
            mRechargeRecordView = (mView as RechargeRecordView);
        }

        public override void Init()
        {
            base.Init();
            PanelEventsCenter.sNotifier.Regist(PanelEventsCenter.PANEL_RECHARGE_RECORD_VIEW_OPEN, OnOpen);
            PanelEventsCenter.sNotifier.Regist(PanelEventsCenter.PANEL_RECHARGE_RECORD_VIEW_CLOSE, OnClose);
        }

        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove(PanelEventsCenter.PANEL_RECHARGE_RECORD_VIEW_OPEN, OnOpen);
            PanelEventsCenter.sNotifier.Remove(PanelEventsCenter.PANEL_RECHARGE_RECORD_VIEW_CLOSE, OnClose);
        }
        public override void InitEvent()
        {
            base.InitEvent();
            // Registered together with the TCP handler so it follows the same
            // InitEvent/RemoveEvent lifetime.
            PanelEventsCenter.sNotifier.Regist(PanelEventsCenter.PANEL_PERSONAL_CENTER_PAGE_CLOSE, OnClose);
            VREvent.sPipe.Regist(TcpEvent.TCP_PEOPLE_RECHARGE_RECORD_COMPLETE, OnPeopleRechargeRecordComplete);
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
            PanelEventsCenter.sNotifier.Remove(PanelEventsCenter.PANEL_PERSONAL_CENTER_PAGE_CLOSE, OnClose);
            VREvent.sPipe.Remove(TcpEvent.TCP_PEOPLE_RECHARGE_RECORD_COMPLETE, OnPeopleRechargeRecordComplete);

        }
        private void OnPeopleRechargeRecordComplete(ref EventArguments ea)
        {
            // Each reply carries one page of records plus the total count that the view uses for
            // paging.
            RghRecordSuc rghRecordSuc = (ea.param as RghRecordSuc);
            mRechargeRecordView.RefreshList(rghRecordSuc);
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
