/*
 * Controls the check record info panel. An open event stores the view data and shows the panel. A
 * close event destroys the panel only when it is the topmost one. A TCP record-complete event
 * pushes the server reply into the view. The open and close handlers are registered in Init and
 * Remove; the personal-centre close and TCP handlers are registered in InitEvent and RemoveEvent.
 */
using IxriTro.Record;
using System.Collections.Generic;

namespace JalsaTia.Scripts
{
    public class CheckRecordInfoLogic : BasePanelLogic
    {

        private CheckRecordInfoView mCheckRecordInfoView;
        private CheckRecordInfoViewData mParam;

        public CheckRecordInfoLogic() : base(E_LogicName.CheckRecordInfo) {
        }

        public static E_LogicSceneType LogicType {
            get {
                return E_LogicSceneType.INS_MENU_CCE;
            }
        }

        public override void Active()
        {
            base.Active();
            // mParam must already be set, as OnOpen does, because it is passed to ShowPanel.
            mView = UIPanelManager.ShowPanel(this, "PANEL_CHECK_RECORD_INFO_VIEW", mParam);
            mCheckRecordInfoView = mView as CheckRecordInfoView;
        }

        public override void Init()
        {
            base.Init();
            PanelEventsCenter.sNotifier.Regist(PanelEventsCenter.PANEL_CHECK_RECORD_INFO_VIEW_OPEN, OnOpen);
            PanelEventsCenter.sNotifier.Regist(PanelEventsCenter.PANEL_CHECK_RECORD_INFO_VIEW_CLOSE, OnClose);
        }

        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove(PanelEventsCenter.PANEL_CHECK_RECORD_INFO_VIEW_OPEN, OnOpen);
            PanelEventsCenter.sNotifier.Remove(PanelEventsCenter.PANEL_CHECK_RECORD_INFO_VIEW_CLOSE, OnClose);

        }

        public override void InitEvent()
        {
            base.InitEvent();
            PanelEventsCenter.sNotifier.Regist(PanelEventsCenter.PANEL_PERSONAL_CENTER_PAGE_CLOSE, OnClose);
            VREvent.sPipe.Regist(VREventEnum.TCP_PEOPLE_CHECK_RECORD_ID_COMPLETE, OnPeopleCheckRecordIdComplete);
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
            PanelEventsCenter.sNotifier.Remove(PanelEventsCenter.PANEL_PERSONAL_CENTER_PAGE_CLOSE, OnClose);
            VREvent.sPipe.Remove(VREventEnum.TCP_PEOPLE_CHECK_RECORD_ID_COMPLETE, OnPeopleCheckRecordIdComplete);
        }

        #region callback
        /// <summary>
        /// 最终检查信息更新
        /// </summary>
        /// <param name="ea"></param>
        private void OnPeopleCheckRecordIdComplete(ref EventArguments ea)
        {
            // mCheckRecordInfoView is assigned only in Active.
            CheckIdSuc mAck = ea.param as CheckIdSuc;

            mCheckRecordInfoView.RefreshView(mAck);

        }

        private void OnOpen(ref EventArguments e)
        {
            mParam = e.param as CheckRecordInfoViewData;
            Active();
        }

        private void OnClose(ref EventArguments e)
        {
            // Any close event is ignored while another panel is in front, so closing the personal
            // centre page destroys this panel only if it is frontmost.
            if (UIPanelManager.GetFirstShowPanel() != mView)
            {
                return;
            }
            UIPanelManager.DestroyPanel(mView);
        }
        #endregion
    }

}
