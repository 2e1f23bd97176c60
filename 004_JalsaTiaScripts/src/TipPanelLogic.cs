/*
 * Opens and closes the tip dialog in response to notifications: Init registers handlers for
 * PANEL_TIP_OPEN and PANEL_TIP_CLOSE, and Remove unregisters them. An open event stores its
 * TipPanelParam and calls Active, which pops TipPanelView on top with that param; a close event
 * hides the current view.
 */
namespace JalsaTia.Scripts
{
    public class TipPanelLogic : BasePanelLogic
    {
        private TipPanelParam param;
        private TipPanelView mTipView;

        public TipPanelLogic() : base(E_LogicName.Panel_TipPanel)
        {
        }

        public static E_LogicSceneType LogicType
        {
            get { return E_LogicSceneType.NULL; }
        }


        public override void Active()
        {
            base.Active();
            SetIsNeedUpdate(true);
            // Uses the param stored by OnOpen, so this relies on OnOpen having run first.
            mView = UIPanelManager.PopTopPanel(this, TipPanelView.PanelName, param);
            mTipView = mView as TipPanelView;
        }

        public override void Init()
        {
            base.Init();
            PanelEventsCenter.sNotifier.Regist("PANEL_TIP_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Regist("PANEL_TIP_CLOSE", OnClose);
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
            PanelEventsCenter.sNotifier.Remove("PANEL_TIP_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Remove("PANEL_TIP_CLOSE", OnClose);
        }
        
        private void OnOpen(ref EventArguments e)
        {
            param = e.param as TipPanelParam;
            // Open events that carry no TipPanelParam are ignored.
            if (param == null) return;
            Active();
        }

        private void OnClose(ref EventArguments e)
        {
            UIPanelManager.HidePanel(mView, true);
        }

        /// <summary>
        /// These forward to the view's button handlers and do nothing before a view exists.
        /// </summary>
        private void OnConfirm(ushort code)
        {
            mTipView?.OnSure();
        }

        private void OnCancel(ushort code)
        {
            mTipView?.OnCancel();
        }
    }
}
