/*
 * Opens and closes the user information panel on panel commands and feeds it server results.
 * PANEL_USERINFORMATION_VIEW_OPEN stores the passed UserItemSuc and shows the panel with it. A
 * later people-info result refreshes that view, and a user-delete result destroys it and asks the
 * user list to refresh. Close commands destroy the panel only when it is the first shown panel.
 */
using IxriTro.Account;
using System.Collections.Generic;
using UnityEngine;

namespace JalsaTia.Scripts
{
    public class UserInformationLogic : BasePanelLogic
    {
        /// <summary>
        /// Set in Active. OnPeopleInfoComplete uses it, so that event is expected only after the
        /// panel has been shown.
        /// </summary>
        private UserInformationView mUserInformationView;
        private UserItemSuc mParam;
        public UserInformationLogic()
            : base(E_LogicName.UserInformation)
        {
        }

        public static E_LogicSceneType LogicType
        {
            get { return E_LogicSceneType.ClientTwo; }
        }

        public override void Active()
        {
            base.Active();

            // mParam must already be set here; OnOpen stores it before it calls Active.
            mView = UIPanelManager.ShowPanel(this, UserInformationView.PanelName, mParam);
            mUserInformationView = mView as UserInformationView;
        }

        public override void Init()
        {
            base.Init();


            PanelEventsCenter.sNotifier.Regist("PANEL_USERINFORMATION_VIEW_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Regist("PANEL_USERINFORMATION_VIEW_CLOSE", OnClose);
        }
        public override void Remove()
        {
            base.Remove();

            PanelEventsCenter.sNotifier.Remove("PANEL_USERINFORMATION_VIEW_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Remove("PANEL_USERINFORMATION_VIEW_CLOSE", OnClose);
        }

        public override void InitEvent()
        {
            base.InitEvent();

            PanelEventsCenter.sNotifier.Regist("PANEL_PERSONAL_CENTER_PAGE_CLOSE", OnClose);
            VREvent.sPipe.Regist("TCP_PEOPLE_INFO_COMPLETE", OnPeopleInfoComplete);
            VREvent.sPipe.Regist("TCP_USER_DELETE_COMPLETE", OnUserDelComplete);
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();

            PanelEventsCenter.sNotifier.Remove("PANEL_PERSONAL_CENTER_PAGE_CLOSE", OnClose);
            VREvent.sPipe.Remove("TCP_PEOPLE_INFO_COMPLETE", OnPeopleInfoComplete);
            VREvent.sPipe.Remove("TCP_USER_DELETE_COMPLETE", OnUserDelComplete);
        }

        void OnPeopleInfoComplete(ref EventArguments ea)
        {
            mUserInformationView.RefreshView(ea.param as NewCheckPeople);
        }

        void OnUserDelComplete(ref EventArguments ea)
        {
            UIPanelManager.DestroyPanel(mView);
            // UserMainLogic handles this command by calling RefreshView on the user list.
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_USERMAIN_REFRESH", null);
        }

        private void OnOpen(ref EventArguments e)
        {
            this.mParam = e.param as UserItemSuc;
            Active();
        }

        private void OnClose(ref EventArguments e)
        {
            // PANEL_PERSONAL_CENTER_PAGE_CLOSE also reaches this handler, so this check leaves the
            // panel alone whenever another panel is first.
            if (UIPanelManager.GetFirstShowPanel() != mView)
                return;

            UIPanelManager.DestroyPanel(mView);
        }
    }
}
