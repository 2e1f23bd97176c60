/*
 * Controls the second phone-change step. It opens EditPhoneSecondView when EditPhoneFirstView
 * dispatches the second-step open event, and destroys it on the matching close event. When the
 * new-phone reply event arrives, it shows a success tip whose callback closes the panel and
 * updates the stored phone number.
 */
using IxriTro.Account;

namespace JalsaTia.Scripts
{
    public class EditPhoneSecondLogic : BasePanelLogic
    {
        EditPhoneSecondView mEditPhoneSecondView;
        public EditPhoneSecondLogic() : base(E_LogicName.PEditPhoneSecond) { }
        public static E_LogicSceneType LogicType { get { return E_LogicSceneType.Hot; } }

        public override void Active()
        {
            base.Active();
            mView = UIPanelManager.ShowPanel(this, EditPhoneSecondView.PanelName, null);
            mEditPhoneSecondView = mView as EditPhoneSecondView;
        }

        public override void Init()
        {
            base.Init();
            //注册面板相关的全局事件
            PanelEventsCenter.sNotifier.Regist(PanelEvent.PanelEditPhoneSecondOpen, OnOpen);
            PanelEventsCenter.sNotifier.Regist(PanelEvent.PanelEditPhoneSecondClose, OnClose);

        }
        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove(PanelEvent.PanelEditPhoneSecondOpen, OnOpen);
            PanelEventsCenter.sNotifier.Remove(PanelEvent.PanelEditPhoneSecondClose, OnClose);
        }

        public override void InitEvent()
        {
            base.InitEvent();
            //注册相关事件
            VREvent.sPipe.Regist(ALLPipeEventsName.TCP_NEW_TELPHONE_COMPLETE, OnNewTelphoneComplete);
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
            //删除相关事件注册
            VREvent.sPipe.Remove(ALLPipeEventsName.TCP_NEW_TELPHONE_COMPLETE, OnNewTelphoneComplete);
        }

        void OnNewTelphoneComplete(ref EventArguments ea)
        {
            Telphone rep = ea.param as Telphone;
            // Destroying the panel and updating the local phone number both wait until the user
            // dismisses the tip; until then the account still holds the old number.
            CommonTools.OneBtnTip("修改成功！！", () =>
            {
                UIPanelManager.DestroyPanel(mView);  
                UserManager.Instance.ChangeTelphone(rep.Telphone_);
            });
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
