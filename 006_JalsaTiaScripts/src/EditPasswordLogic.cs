/*
 * Shows the change-password panel on its open command and destroys it on close. The result comes
 * back on VREvent.sPipe as a UserInfo. UserManager's stored password changes only when the error
 * code is zero, and the panel is destroyed in either case, so a failed change closes it with
 * nothing changed locally.
 */
namespace JalsaTia.Scripts
{
    public class EditPasswordLogic : BasePanelLogic
    {
        private EditPasswordView mEditPasswordView;

        public static E_LogicSceneType LogicType => E_LogicSceneType.E_Remote;

        public EditPasswordLogic() : base(E_LogicName.EditPasswordLogic)
        {
            
        }

        public override void Active()
        {
            base.Active();

            mView = UIPanelManager.ShowPanel(this, "PANEL_PCHANGEPASSWORD_VIEW", null, null);

            mEditPasswordView = mView as EditPasswordView;
        }

        public override void Init()
        {
            base.Init();

            PanelEventsCenter.sNotifier.Regist("PANEL_EDIT_PASSWORD_VIEW_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Regist("PANEL_EDIT_PASSWORD_VIEW_CLOSE", OnClose);
        }

        public override void Remove()
        {
            base.Remove();

            PanelEventsCenter.sNotifier.Remove("PANEL_EDIT_PASSWORD_VIEW_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Remove("PANEL_EDIT_PASSWORD_VIEW_CLOSE", OnClose);
        }

        public override void InitEvent()
        {
            base.InitEvent();
            // Listened for only between InitEvent and RemoveEvent, while the logic's events are
            // active.
            VREvent.sPipe.Regist("TCP_NEW_PASSWORD_COMPLETE", OnNewPasswordComplete);
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
            VREvent.sPipe.Remove("TCP_NEW_PASSWORD_COMPLETE", OnNewPasswordComplete);
        }

        private void OnNewPasswordComplete(ref EventArguments ea)
        {
            // A successful change makes the new password the one the next change is checked against.
            IxriTro.Account.UserInfo rep = ea.param as IxriTro.Account.UserInfo;
            if (rep.Errorcode == 0)
            {
                UserManager.Instance.ChangePassword(rep.Password);
            }
            // Runs whatever the error code, so the panel closes on both success and failure.
            UIPanelManager.DestroyPanel(mView);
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
