/*
 * Opens and closes the check setting panel in response to notifier events. Init registers the OPEN
 * and CLOSE handlers and Remove unregisters them. OnOpen stores the event's CheckItem and calls
 * Active, which shows the panel with that item, while OnClose destroys the current panel.
 */
using System.Collections.Generic;

namespace JalsaTia.Scripts
{
    public class CheckSettingLogic : BasePanelLogic
    {
        private CheckSettingView mCheckSettingView;
        private CheckItem mParam;

        public static E_LogicSceneType LogicType
        {
            get { return E_LogicSceneType.PLCVIEW; }
        }

        public CheckSettingLogic() : base(E_LogicName.CheckSetting)
        {

        }

        public override void Active()
        {
            base.Active();
            mView = UIPanelManager.ShowPanel(this, "PANEL_CHECK_SETTING_VIEW", mParam, null);
            mCheckSettingView = mView as CheckSettingView;
        }

        public override void Init()
        {
            base.Init();

            PanelEventsCenter.sNotifier.Regist("PANEL_CHECK_SETTING_VIEW_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Regist("PANEL_CHECK_SETTING_VIEW_CLOSE", OnClose);
        }

        public override void Remove()
        {
            base.Remove();

            // Removes the same handlers that Init registered, so this logic no longer reacts to
            // these events once removed.
            PanelEventsCenter.sNotifier.Remove("PANEL_CHECK_SETTING_VIEW_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Remove("PANEL_CHECK_SETTING_VIEW_CLOSE", OnClose);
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
            // The as cast leaves mParam null when the event param is not a CheckItem, and that
            // null is then passed to ShowPanel.
            mParam = e.param as CheckItem;
            Active();
        }

        private void OnClose(ref EventArguments e)
        {
            UIPanelManager.DestroyPanel(mView);
        }
    }
}
