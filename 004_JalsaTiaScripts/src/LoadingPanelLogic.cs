namespace JalsaTia.Scripts
{
    /// <summary>
    /// Shows the loading overlay when PANEL_LOADING_OPEN carries a LoadingPanelParam and hides it
    /// on PANEL_LOADING_CLOSE, handing the param back to its pool.
    /// </summary>
    public class LoadingPanelLogic : BasePanelLogic
    {
        private LoadingPanelParam param;

        public LoadingPanelLogic() : base(E_LogicName.Panel_LoadingPanel)
        {
        }

        public static new E_LogicSceneType LogicType
        {
            get { return E_LogicSceneType.NULL; }
        }

        public override void Active()
        {
            base.Active();
            mView = UIPanelManager.PopTopPanel(this, LoadingPanelView.PanelName, param);
        }

        public override void Init()
        {
            base.Init();
            PanelEventsCenter.sNotifier.Regist("PANEL_LOADING_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Regist("PANEL_LOADING_CLOSE", OnClose);
        }

        public override void InitEvent()
        {
            base.InitEvent();
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
        }

        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove("PANEL_LOADING_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Remove("PANEL_LOADING_CLOSE", OnClose);
        }

        private void OnOpen(ref EventArguments e)
        {
            param = e.param as LoadingPanelParam;
            // Events that carry no LoadingPanelParam are ignored, and no overlay opens.
            if (param == null) return;
            Active();
        }

        private void OnClose(ref EventArguments e)
        {
            UIPanelManager.HidePanel(mView, true);
            LoadingPanelParam.Put(param);
            param = null;
        }
    }
}
