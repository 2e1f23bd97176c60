namespace JalsaTia.Scripts
{
    public class CopyRightLogic : BasePanelLogic
    {
        private CopyRightView mCopyRightView;

        public static E_LogicSceneType LogicType => E_LogicSceneType.E_Remote;

        public CopyRightLogic() : base(E_LogicName.CopyRightLogic)
        {
            
        }

        public override void Active()
        {
            base.Active();

            // Passes no model and no ready callback, because the panel only displays content.
            mView = UIPanelManager.ShowPanel(this, "PANEL_COPYRIGHT_VIEW", null, null);

            mCopyRightView = mView as CopyRightView;
        }

        public override void Init()
        {
            base.Init();
            PanelEventsCenter.sNotifier.Regist("PANEL_COPY_RIGHT_VIEW_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Regist("PANEL_COPY_RIGHT_VIEW_CLOSE", OnClose);
        }

        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove("PANEL_COPY_RIGHT_VIEW_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Remove("PANEL_COPY_RIGHT_VIEW_CLOSE", OnClose);
        }

        public override void InitEvent()
        {
            base.InitEvent();

            // Reuses OnClose, so closing the personal-center page also destroys this panel.
            PanelEventsCenter.sNotifier.Regist("PANEL_PERSONAL_CENTER_PAGE_CLOSE", OnClose);
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
            PanelEventsCenter.sNotifier.Remove("PANEL_PERSONAL_CENTER_PAGE_CLOSE", OnClose);
        }

        private void OnOpen(ref EventArguments e)
        {
            Active();
        }

        private void OnClose(ref EventArguments e)
        {
            UIPanelManager.DestroyPanel(mView);
        }
    }
}
