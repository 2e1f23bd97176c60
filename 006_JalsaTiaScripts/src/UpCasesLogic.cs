/*
 * Controls the case-upload popup. An open command registered in Init stores its NewCheckPeople
 * parameter and shows the view with it. While events are registered, an upload-complete event
 * closes the loading indicator and shows a success result. A personal-center close command
 * destroys the view only when it is the topmost panel.
 */
using IxriTro.Account;

namespace JalsaTia.Scripts
{
    public class UpCasesLogic : BasePanelLogic
    {
        public static E_LogicSceneType LogicType
        {
            get { return E_LogicSceneType.POPUP; }
        }

        private UpCasesView mUpCasesView;
        private NewCheckPeople mParam;

        public UpCasesLogic() : base(E_LogicName.UpCases)
        {
        }

        public override void Active()
        {
            base.Active();
            mView = UIPanelManager.ShowPanel(this, "PANEL_UP_CASES_VIEW", mParam);
            mUpCasesView = mView as UpCasesView;
        }

        public override void Init()
        {
            base.Init();
            PanelEventsCenter.sNotifier.Regist("PANEL_UP_CASES_VIEW_OPEN", OnOpen);
        }

        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove("PANEL_UP_CASES_VIEW_OPEN", OnOpen);
        }


        public override void InitEvent()
        {
            base.InitEvent();
            PanelEventsCenter.sNotifier.Regist("PANEL_PERSONAL_CENTER_PAGE_CLOSE", OnClose);

            VREvent.sPipe.Regist("TCP_PEOPLE_CASE_IMAGES_UP_COMPLETE",
                OnPeopleCaseImagesUpComplete);
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
            PanelEventsCenter.sNotifier.Remove("PANEL_PERSONAL_CENTER_PAGE_CLOSE", OnClose);
            VREvent.sPipe.Remove("TCP_PEOPLE_CASE_IMAGES_UP_COMPLETE",
                OnPeopleCaseImagesUpComplete);
        }

        private void OnPeopleCaseImagesUpComplete(ref EventArguments ea)
        {
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_LOADING_CLOSE");
            // The null-conditional skips the result when no view has been shown yet.
            mUpCasesView?.ShowUpCasesResult(true);
        }

        private void OnOpen(ref EventArguments e)
        {
            // Stored before Active because Active passes mParam to ShowPanel.
            mParam = e.param as NewCheckPeople;
            Active();
        }

        private void OnClose(ref EventArguments e)
        {
            // Leaves other panels stacked above this one untouched; the view is destroyed only
            // when it is the first shown panel.
            if (UIPanelManager.GetFirstShowPanel() != mView) return;
            UIPanelManager.DestroyPanel(mView);
        }
    }
}
