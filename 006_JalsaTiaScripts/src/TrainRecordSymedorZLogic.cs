/*
 * Connects panel and network events to the training-record panel. An open notification stores the
 * person it carries, then shows the panel with that value as its parameter. Two network replies
 * are passed to the shown view: one as a list refresh and one as a person-info refresh.
 * Init/Remove and InitEvent/RemoveEvent register and unregister the same handler pairs, so every
 * subscription added here has a matching removal.
 */
using IxriTro.Record;
using IxriTro.Account;

namespace JalsaTia.Scripts
{
    public class TrainRecordSymedorZLogic : BasePanelLogic
    {
        public static E_LogicSceneType LogicType
        {
            get { return E_LogicSceneType.Remote; }
        }

        private TrainSymedorZRecordView mTrainSymedorZRecordView;

        /// <summary>
        /// OnOpen sets this before Active runs, because Active passes it to ShowPanel as the
        /// panel's parameter.
        /// </summary>
        private UserItemSuc mParam;

        public TrainRecordSymedorZLogic() : base(E_LogicName.TRAIN_RECORD_JSFKZ)
        {

        }

        public override void Active()
        {
            base.Active();
            // The view's OnShow reads this parameter back, so it must be set before the panel is
            // shown.
            mView = UIPanelManager.ShowPanel(this, TrainSymedorZRecordView.PanelName, mParam, null);
            mTrainSymedorZRecordView = mView as TrainSymedorZRecordView;
        }

        public override void Init()
        {
            base.Init();
            PanelEventsCenter.sNotifier.Regist("PANEL_TRAIN_RECORD_JSFKZ_VIEW_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Regist("PANEL_TRAIN_RECORD_JSFKZ_VIEW_CLOSE", OnClose);
        }
        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove("PANEL_TRAIN_RECORD_JSFKZ_VIEW_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Remove("PANEL_TRAIN_RECORD_JSFKZ_VIEW_CLOSE", OnClose);
        }

        public override void InitEvent()
        {
            base.InitEvent();
            PanelEventsCenter.sNotifier.Regist("PANEL_PERSONAL_CENTER_PAGE_CLOSE", OnClose);
            VREvent.sPipe.Regist("TCP_JSFKPRO_PEOPLE_TRAININFO_COMPLETE", OnPeopleTrainRecordListComplete);
            VREvent.sPipe.Regist("TCP_PEOPLE_INFO_COMPLETE", OnPeopleInfo);
        }
        public override void RemoveEvent()
        {
            base.RemoveEvent();
            PanelEventsCenter.sNotifier.Remove("PANEL_PERSONAL_CENTER_PAGE_CLOSE", OnClose);
            VREvent.sPipe.Remove("TCP_JSFKPRO_PEOPLE_TRAININFO_COMPLETE", OnPeopleTrainRecordListComplete);
            VREvent.sPipe.Remove("TCP_PEOPLE_INFO_COMPLETE", OnPeopleInfo);
        }

        /// <summary>
        /// Casts the payload with as and forwards it to the view captured in Active.
        /// </summary>
        private void OnPeopleTrainRecordListComplete(ref EventArguments ea)
        {
            SymedorProTrainInfoSuc m = ea.param as SymedorProTrainInfoSuc;
            mTrainSymedorZRecordView.RefreshList(m);
        }

        private void OnPeopleInfo(ref EventArguments ea)
        {
            NewCheckPeople a = ea.param as NewCheckPeople;
            mTrainSymedorZRecordView.RefreshInfo(a);
        }

        private void OnOpen(ref EventArguments e)
        {
            // The order matters: the parameter is stored first so that Active shows the panel for
            // this person.
            mParam = e.param as UserItemSuc;
            Active();
        }

        private void OnClose(ref EventArguments e)
        {
            // Destroys the panel only when GetFirstShowPanel returns this logic's view. Otherwise
            // the close notification, including the personal-center close, is ignored.
            if (UIPanelManager.GetFirstShowPanel() != mView)
            {
                return;
            }
            UIPanelManager.DestroyPanel(mView);
        }
    }
}
