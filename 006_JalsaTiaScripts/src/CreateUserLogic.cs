/*
 * Controls the add-or-edit person panel through event commands. Init and Remove pair the open and
 * close registrations, and InitEvent and RemoveEvent pair the personal-centre close with the two
 * network completion events. Opening stores the NewCheckPeople argument before Active shows the
 * panel with it. A completion closes loading, destroys the panel and asks the user list to
 * refresh; an edit also re-requests that person's data.
 */
using Google.Protobuf;
using IxriTro.Account;
using SpringGUI;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class CreateUserLogic : BasePanelLogic
    {
        CreateUserView mCreateUserView;
        /// <summary>
        /// Set only by OnOpen. The edit completion reads its ids, so an open must come first.
        /// </summary>
        private NewCheckPeople mParam;

        public CreateUserLogic() : base(E_LogicName.AddUserLogic)
        {
        }

        public static E_LogicSceneType LogicType
        {
            get
            {
                return E_LogicSceneType.User_Manager;
            }
        }

        public override void Active()
        {
            base.Active();

            // Shows the panel with the mParam stored by OnOpen and takes a fresh view reference on
            // each activation.
            mView = UIPanelManager.ShowPanel(this, "PANEL_USERADDPARAME_VIEW",mParam);
            mCreateUserView = mView as CreateUserView;

        }

        public override void Init()
        {
            base.Init();

            PanelEventsCenter.sNotifier.Regist("PANEL_ADD_USER_OPEN", OnOpen);

            PanelEventsCenter.sNotifier.Regist("PANEL_ADD_USER_CLOSE", OnClose);
        }

        public override void Remove()
        {
            base.Remove();

            PanelEventsCenter.sNotifier.Remove("PANEL_ADD_USER_OPEN", OnOpen);

            PanelEventsCenter.sNotifier.Remove("PANEL_ADD_USER_CLOSE", OnClose);
        }

        public override void InitEvent()
        {
            base.InitEvent();
            //大厅点击 关闭人员详情
            PanelEventsCenter.sNotifier.Regist("PANEL_PERSONAL_CENTER_PAGE_CLOSE", OnClose);
            VREvent.sPipe.Regist("TCP_NEW_CHECK_PEOPLE_COMPLETE", OnNewCheckPeopleComplete);
            VREvent.sPipe.Regist("TCP_PEOPLE_INFO_CHANGE_COMPLETE", OnPeopleInfoChangeComplete);

        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
            PanelEventsCenter.sNotifier.Remove("PANEL_PERSONAL_CENTER_PAGE_CLOSE", OnClose);
            VREvent.sPipe.Remove("TCP_PEOPLE_INFO_CHANGE_COMPLETE", OnPeopleInfoChangeComplete);
            VREvent.sPipe.Remove("TCP_NEW_CHECK_PEOPLE_COMPLETE", OnNewCheckPeopleComplete);

        }

        private void OnNewCheckPeopleComplete(ref EventArguments ea)
        {
            //关闭loading
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_LOADING_CLOSE");
            //关闭新建用户
            UIPanelManager.DestroyPanel(mView);
            //刷新列表
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_USERMAIN_REFRESH");
        }
        //修改人员,TCP回调
        private void OnPeopleInfoChangeComplete(ref EventArguments ea)
        {
            //关闭loading
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_LOADING_CLOSE");
            //发送数据
            UserImportItem param = new UserImportItem()
            {
                Userid = SQSingleton<UserManager>.Instance.UserID,
                Peopleid = mParam.Peopleid,
                Peopletype = mParam.Peopletype,
            };
            // The request pairs the logged-in user's id with the edited person's id and type from
            // mParam.
            NetWorkManager.Instance.SendCmd((ushort)EClientCommand.CMD_C2S_USER_PEOPLE_DATA_REQ, (ushort)EServerCommand.CMD_S2C_USER_PEOPLE_DATA_SUC, param);
            //关闭新建用户
            UIPanelManager.DestroyPanel(mView);
            //刷新列表
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_USERMAIN_REFRESH");

        }

        void OnOpen(ref EventArguments e)
        {
            mParam = e.param as NewCheckPeople;
            Active();
        }

        void OnClose(ref EventArguments e)
        {
            // Closes only when this panel is the top shown one, so close commands that arrive
            // while another panel is in front are ignored.
            if (UIPanelManager.GetFirstShowPanel() != mView) return;
            UIPanelManager.DestroyPanel(mView);
        }
    }
}
