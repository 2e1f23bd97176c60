/*
 * Opens and closes the polarization calibration panel in response to notifier commands. Init
 * registers PANEL_POLARIZING_OPEN and PANEL_POLARIZING_CLOSE, and Remove unregisters them. A
 * finished people check-argument upload also dispatches the close command. Opening shows
 * BoolPositivePolarizingView through UIPanelManager, and closing destroys it.
 */
namespace JalsaTia.Scripts
{
    public class BoolPositivePolarizingLogic : BasePanelLogic
    {
        private BoolPositivePolarizingView mBoolPositivePolarizingView;

        public BoolPositivePolarizingLogic() : base(E_LogicName.LOGIC_NONE)
        {
        }

        /// <summary>
        /// Reports this logic as a panel-type scene logic.
        /// </summary>
        public static E_LogicSceneType LogicType
        {
            get
            {
                return E_LogicSceneType.LOGIC_SCENE_PANEL;
            }
        }

        /// <summary>
        /// 激活逻辑
        /// </summary>
        public override void Active()
        {
            base.Active();

            // Keeps a typed reference alongside mView; OnClose destroys the panel through mView.
            mView = UIPanelManager.ShowPanel(this, BoolPositivePolarizingView.PanelName);
            mBoolPositivePolarizingView = mView as BoolPositivePolarizingView;
        }

        public override void Init()
        {
            base.Init();
            PanelEventsCenter.sNotifier.Regist("PANEL_POLARIZING_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Regist("PANEL_POLARIZING_CLOSE", OnClose);


        }





        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove("PANEL_POLARIZING_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Remove("PANEL_POLARIZING_CLOSE", OnClose);

        }
        public override void InitEvent()
        {
            base.InitEvent();
            // The upload-complete event closes the panel through the same command that other
            // callers use.
            VREvent.sPipe.Regist("TCP_PEOPLE_CHECKARG_UP_COMPLETE", OnChangepolarizedtype);
        }
        private void OnChangepolarizedtype(ref EventArguments ea)
        {
            Logger.Log("OnChangepolarizedtype");
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_POLARIZING_CLOSE");
        }
        public override void RemoveEvent()
        {
            base.RemoveEvent();
            VREvent.sPipe.Remove("TCP_PEOPLE_CHECKARG_UP_COMPLETE", OnChangepolarizedtype);
        }
        private void OnOpen(ref EventArguments e)
        {
            Active();

        }

        private void OnClose(ref EventArguments e)
        {
            // A close before any open leaves mView null, and the check skips the destroy.
            if (mView != null)
                UIPanelManager.DestroyPanel(mView);
        }
    }
}
