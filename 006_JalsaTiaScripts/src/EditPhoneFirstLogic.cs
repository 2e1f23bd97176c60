/*
 * Controls the first step of the phone-change flow. It opens and destroys EditPhoneFirstView on
 * two named panel events, and it forwards the verification code from the server reply to that
 * view, which compares it with what the user types.
 */
using IxriTro.Account;
using System.Security.Cryptography;
namespace JalsaTia.Scripts
{
    public class EditPhoneFirstLogic : BasePanelLogic
    {
        EditPhoneFirstView mEditPhoneFirstView;
        public EditPhoneFirstLogic() : base(E_LogicName.PEditPhone) { }
        public static E_LogicSceneType LogicType { get { return E_LogicSceneType.Hot; } }

        public override void Active()
        {
            base.Active();
            mView = UIPanelManager.ShowPanel(this, EditPhoneFirstView.PanelName, null);
            mEditPhoneFirstView = mView as EditPhoneFirstView;
            // Turns on per-frame updating. Of the logics shown, only this one does so, and its
            // view is the only one shown with an Update override.
            SetIsNeedUpdate(true);
        }

        public override void Init()
        {
            base.Init();
            //注册面板相关的全局事件
            PanelEventsCenter.sNotifier.Regist("PANEL_EDIT_PHONE_FIRST_VIEW_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Regist("PANEL_EDIT_PHONE_FIRST_VIEW_CLOSE", OnClose);

        }
        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove("PANEL_EDIT_PHONE_FIRST_VIEW_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Remove("PANEL_EDIT_PHONE_FIRST_VIEW_CLOSE", OnClose);
        }

        public override void InitEvent()
        {
            base.InitEvent();
            //注册相关事件
            VREvent.sPipe.Regist(ALLPipeEventsName.TCP_TELPHONE_CODE_COMPLETE, OnTelphoneCodeComplete);
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
            //删除相关事件注册
            VREvent.sPipe.Remove(ALLPipeEventsName.TCP_TELPHONE_CODE_COMPLETE, OnTelphoneCodeComplete);
        }

        void OnTelphoneCodeComplete(ref EventArguments ea)
        {
            // mEditPhoneFirstView is assigned only in Active, so this handler expects the panel to
            // have been opened.
            Telphone rep = ea.param as Telphone;
            mEditPhoneFirstView.SetTelphoneCode(rep.Code);
        }
        void OnOpen(ref EventArguments e)
        {
            this.Active();
        }

        void OnClose(ref EventArguments e)
        {
            UIPanelManager.DestroyPanel(mView);
        }


    }
}
