/*
 * Runs the login panel. The PANEL_LOGIN_VIEW_OPEN notification shows the view, and showing it
 * immediately dispatches CHECK_UPDATE_COMPLETE, whose handler hides the canvas background and lets
 * the view display its version. From then on, network events drive the flow. CONNECTED hands off
 * to the view's login request, CONNECT_EXCEPTION offers a reconnect-or-quit choice, and
 * TCP_LOGIN_COMPLETE opens the menu with USER_CONTROL content and destroys this panel.
 */
using IxriTro.Account;
using UnityEngine;

namespace JalsaTia.Scripts
{
    public class LoginLogic : BasePanelLogic
    {
        public LoginLogic() : base(E_LogicName.LOGIN)
        {

        }
        public static new E_LogicSceneType LogicType
        {
            get
            {
                return E_LogicSceneType.LOGIN;
            }
        }


        public override void Active()
        {
            base.Active();
            mView = UIPanelManager.ShowPanel(this, "PANEL_LOGIN_VIEW", null);

            mLoginView = mView as LoginView;

            // Dispatched only after mLoginView is assigned, so OnCheckUpdateComplete can update
            // this view; the ?. in that handler still skips the update when no view exists.
            PanelEventsCenter.sNotifier.DispatchCmdInt("CHECK_UPDATE_COMPLETE", 0);
        }


        public override void Init()
        {
            base.Init();
            PanelEventsCenter.sNotifier.Regist("PANEL_LOGIN_VIEW_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Regist("PANEL_LOGIN_VIEW_CLOSE", OnClose);

        }
        public override void InitEvent()
        {
            base.InitEvent();
            PanelEventsCenter.sNotifier.Regist("CHECK_UPDATE_COMPLETE", OnCheckUpdateComplete);
            // --网络
            E_NetMsg.sPipe.Regist("CONNECTED", OnConnected);
            E_NetMsg.sPipe.Regist("CONNECT_FAILED", OnConnectFailed);
            E_NetMsg.sPipe.Regist("CONNECT_EXCEPTION", OnConnectException);
            VREvent.sPipe.Regist("TCP_LOGIN_COMPLETE", OnLoginComplete);
        }
        void OnCheckUpdateComplete(ref EventArguments ea)
        {
            UICanvasManager.Instance.SetBGVisble(false);
            mLoginView?.OnUpdateVersion();
        }

        void OnConnectException(ref EventArguments ea)
        {
            // The exception text arrives as the event param; a param that is not a string gives a
            // null message.
            string des = ea.param as string;

             CommonTools.TwoBtnTip("错误", des, "重连", "退出", () =>
            {
                // A retry goes through LoginServer again, the same call the view's login button
                // makes when it is not connected.
                NetWorkManager.Instance.LoginServer();
            }, () =>
            {
                GameControl.Instance.AppQuit();
            });
        }
        void OnConnectFailed(ref EventArguments ea)
        {
        }
        void OnConnected(ref EventArguments ea)
        {
            // Hands off to the view, which reads the current account and password fields, saves
            // them to the history and sends the login request.
            mLoginView.OnConnectSuccess();
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
            PanelEventsCenter.sNotifier.Remove("CHECK_UPDATE_COMPLETE", OnCheckUpdateComplete);
            // --网络
            E_NetMsg.sPipe.Remove("CONNECTED", OnConnected);
            E_NetMsg.sPipe.Remove("CONNECT_FAILED", OnConnectFailed);
            E_NetMsg.sPipe.Remove("CONNECT_EXCEPTION", OnConnectException);
            VREvent.sPipe.Remove("TCP_LOGIN_COMPLETE", OnLoginComplete);
        }

        void OnLoginComplete(ref EventArguments ea)
        {
            Logger.Log("OnLoginComplete");
            // The menu is opened before this panel is destroyed; OnClose is reused, and it ignores
            // the event args passed to it.
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_MENU_VIEW_OPEN", new MenuBaseModel().Init(MenuEnum.MENU_CONTENT.USER_CONTROL));
            OnClose(ref ea);
        }
        void OnUpdateVersion(ref EventArguments ea)
        {
        }
        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove("PANEL_LOGIN_VIEW_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Remove("PANEL_LOGIN_VIEW_CLOSE", OnClose);
        }

        void OnLogonScuess(ref EventArguments ea)
        {

        }

        void OnOpen(ref EventArguments e)
        {
            Active();

        }

        void OnClose(ref EventArguments e)
        {

            // Only the view is destroyed here; the notification and network handlers are removed
            // separately in Remove and RemoveEvent.
            UIPanelManager.DestroyPanel(mView);
        }
        LoginView mLoginView;
        int mReceiveCount = 0;

    }
}
