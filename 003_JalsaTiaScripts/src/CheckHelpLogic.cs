
/*
 * Panel logic that shows and destroys the check help panel in response to two panel events. Init
 * subscribes the open and close handlers, and Remove unsubscribes the same ones. The open event
 * carries a CheckHelpModel, which Active passes to the panel it shows. The close event destroys
 * the panel if one is up.
 */
namespace JalsaTia.Scripts
{
    internal class CheckHelpLogic : BasePanelLogic
    {

        public static E_LogicSceneType LogicType
        {
            get { return E_LogicSceneType.Check_SCENE; }
        }

        private CheckHelpView mCheckHelpView;

        private CheckHelpModel mCheckHelpModel;


        public CheckHelpLogic()
            : base(E_LogicName.TIP_PANEL)
        {
        }

        public override void Active()
        {
            base.Active();
            mView = UIPanelManager.ShowPanel(this, "PANEL_CHECK_HELP_VIEW", mCheckHelpModel);
            mCheckHelpView = mView as CheckHelpView;
        }

        public override void Init()
        {
            base.Init();

            PanelEventsCenter.sNotifier.Regist("PANEL_CHECK_HELP_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Regist("PANEL_CHECK_HELP_CLOSE", OnClose);
        }

        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove("PANEL_CHECK_HELP_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Remove("PANEL_CHECK_HELP_CLOSE", OnClose);
        }
        public override void InitEvent()
        {
            base.InitEvent();
            
        }
        public override void RemoveEvent()
        {
            base.RemoveEvent();
        }

        private void OnOpen(ref EventArguments e)
        {
            // The model must be stored before Active runs, because Active hands it to ShowPanel; a
            // param of any other type becomes null here.
            mCheckHelpModel = e.param as CheckHelpModel;
            Active();
        }

        private void OnClose(ref EventArguments e)
        {

            Logger.Log(string.Format("OnClose TrainingPanelLogic {0}", mView != null));

            // Closing when no panel was shown does nothing.
            if (mView != null)
            {
                UIPanelManager.DestroyPanel(mView);
            }
        }
    }
}
