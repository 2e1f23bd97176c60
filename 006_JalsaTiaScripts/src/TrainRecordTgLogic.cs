/*
 * Opens the TG record view when PANEL_TRAIN_RECORD_TG_VIEW_OPEN arrives with a UserItemSuc. It
 * then passes each TCP_PEOPLE_TG_TRAIN_RECORD_COMPLETE reply's TrainTgRecordSuc into that view's
 * list. Init and Remove pair the open and close handlers for the logic's whole lifetime. InitEvent
 * and RemoveEvent pair the personal-center close handler and the server reply handler for the
 * view's lifetime. OnOpen stores the parameter before Active, which hands it to ShowPanel.
 */
using IxriTro.Account;
using IxriTro.Record;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Opens the TG training-record panel and passes the server's record list to it.
    /// </summary>
    public class TrainRecordTgLogic : BasePanelLogic
    {
        private TrainTgRecordView mTrainTgRecordView;

        /// <summary>
        /// Holds the param of the last open event; it is null if that event carried another type,
        /// because the cast uses as.
        /// </summary>
        private UserItemSuc mParam;

        public TrainRecordTgLogic() : base(E_LogicName.TRAIN_RECORD_TG)
        {
        }

        public override void Active()
        {
            base.Active();
            mView = UIPanelManager.ShowPanel(this, TrainTgRecordView.PanelName, mParam);
            mTrainTgRecordView = mView as TrainTgRecordView;
        }

        public override void Init()
        {
            base.Init();
            PanelEventsCenter.sNotifier.Regist(PanelEventsCenter.PANEL_TRAIN_RECORD_TG_VIEW_OPEN, OnOpen);
            PanelEventsCenter.sNotifier.Regist("PANEL_TRAIN_RECORD_TG_VIEW_CLOSE", OnClose);
        }

        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove(PanelEventsCenter.PANEL_TRAIN_RECORD_TG_VIEW_OPEN, OnOpen);
            PanelEventsCenter.sNotifier.Remove("PANEL_TRAIN_RECORD_TG_VIEW_CLOSE", OnClose);
        }

        public override void InitEvent()
        {
            base.InitEvent();
            PanelEventsCenter.sNotifier.Regist("PANEL_PERSONAL_CENTER_PAGE_CLOSE", OnClose);
            VREvent.sPipe.Regist("TCP_PEOPLE_TG_TRAIN_RECORD_COMPLETE", OnPeopleTrainRecordListComplete);
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
            PanelEventsCenter.sNotifier.Remove("PANEL_PERSONAL_CENTER_PAGE_CLOSE", OnClose);
            VREvent.sPipe.Remove("TCP_PEOPLE_TG_TRAIN_RECORD_COMPLETE", OnPeopleTrainRecordListComplete);
        }

        private void OnPeopleTrainRecordListComplete(ref EventArguments ea)
        {
            // If the reply param is not a TrainTgRecordSuc, the view receives null.
            mTrainTgRecordView.RefreshList(ea.param as TrainTgRecordSuc);
        }

        private void OnOpen(ref EventArguments e)
        {
            mParam = e.param as UserItemSuc;
            Active();
        }

        private void OnClose(ref EventArguments e)
        {
            // Both close events come through here. The view is destroyed only when
            // GetFirstShowPanel returns it; otherwise the event is ignored and the panel stays.
            if (UIPanelManager.GetFirstShowPanel() != mView)
            {
                return;
            }
            UIPanelManager.DestroyPanel(mView);
        }
    }
}
