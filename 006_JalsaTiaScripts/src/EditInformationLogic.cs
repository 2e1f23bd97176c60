/*
 * Shows the edit-information panel on its open command and destroys it on close. The view sends
 * the update, and the reply comes back here as TCP_USER_INFO_UPDATE_COMPLETE on VREvent.sPipe. The
 * handler then closes the panel, stores the returned info in UserManager and asks the
 * personal-center view to refresh.
 */
namespace JalsaTia.Scripts
{
    public class EditInformationLogic : BasePanelLogic
    {
        private EditInformationView mEditInformationView;

        public static E_LogicSceneType LogicType => E_LogicSceneType.E_Remote;

        public EditInformationLogic() : base(E_LogicName.EditInformationLogic)
        {
            
        }

        public override void Active()
        {
            base.Active();

            mView = UIPanelManager.ShowPanel(this, "PANEL_CHANGEDATA_VIEW", null, null);

            mEditInformationView = mView as EditInformationView;
        }

        public override void Init()
        {
            base.Init();
            PanelEventsCenter.sNotifier.Regist("PANEL_EDIT_INFORMATION_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Regist("PANEL_EDIT_INFORMATION_CLOSE", OnClose);
        }

        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove("PANEL_EDIT_INFORMATION_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Remove("PANEL_EDIT_INFORMATION_CLOSE", OnClose);
        }

        public override void InitEvent()
        {
            base.InitEvent();
            // The update reply comes on VREvent.sPipe rather than PanelEventsCenter, and it is
            // listened for only between InitEvent and RemoveEvent.
            VREvent.sPipe.Regist("TCP_USER_INFO_UPDATE_COMPLETE", OnUserInfoUpComplete);
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
            VREvent.sPipe.Remove("TCP_USER_INFO_UPDATE_COMPLETE", OnUserInfoUpComplete);
        }

        private void OnUserInfoUpComplete(ref EventArguments ea)
        {
            UIPanelManager.DestroyPanel(mView);
            // UserManager is updated before the refresh command is dispatched, so the
            // personal-center view reads the new values.
            UserManager.Instance.ChangeUserInfo(ea.param as IxriTro.Account.UserInfoUp);
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_PERSONAL_CENTER_VIEW_REFRESH", null);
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
