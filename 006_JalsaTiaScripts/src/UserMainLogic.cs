/*
 * Drives the user list panel: it opens, hides and refreshes PANEL_USERMAIN_VIEW on panel commands
 * and passes server results to it. A user-list result hands its UserListSuc to RefreshList, while
 * a delete result or a PANEL_USERMAIN_REFRESH command calls RefreshView. Each result handler first
 * checks that a view exists, so results that arrive before the panel is first shown are dropped.
 */
using System.Collections.Generic;
using UnityEngine;

namespace JalsaTia.Scripts
{
    public class UserMainLogic : BasePanelLogic
    {
        public UserMainLogic()
                    : base(E_LogicName.UserMain)
        {
        }

        public static E_LogicSceneType LogicType
        {
            get { return E_LogicSceneType.ClientTwo; }
        }

        public override void Active()
        {
            base.Active();
            // Shown with no parameter; the list content arrives later through OnUserListComplete.
            mView = UIPanelManager.ShowPanel(this, "PANEL_USERMAIN_VIEW", null);
        }

        public override void Init()
        {
            base.Init();


            PanelEventsCenter.sNotifier.Regist("PANEL_USERMAIN_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Regist("PANEL_USERMAIN_CLOSE", OnClose);
            PanelEventsCenter.sNotifier.Regist("PANEL_USERMAIN_REFRESH", OnRefresh);
        }
        public override void Remove()
        {
            base.Remove();

            PanelEventsCenter.sNotifier.Remove("PANEL_USERMAIN_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Remove("PANEL_USERMAIN_CLOSE", OnClose);
            PanelEventsCenter.sNotifier.Remove("PANEL_USERMAIN_REFRESH", OnRefresh);
        }

        public override void InitEvent()
        {
            base.InitEvent();
            VREvent.sPipe.Regist("TCP_USER_LIST_COMPLETE", OnUserListComplete);
            VREvent.sPipe.Regist("TCP_USER_DELETE_COMPLETE", OnUserDelComplete);
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
            VREvent.sPipe.Remove("TCP_USER_LIST_COMPLETE", OnUserListComplete);
            VREvent.sPipe.Remove("TCP_USER_DELETE_COMPLETE", OnUserDelComplete);
        }

        private void OnUserListComplete(ref EventArguments ea)
        {
            if (mView != null)
                (mView as UserMainView).RefreshList((ea.param as IxriTro.Account.UserListSuc));
        }

        /// <summary>
        /// UserInformationLogic also handles TCP_USER_DELETE_COMPLETE. The list refreshes here,
        /// while that logic destroys the information panel.
        /// </summary>
        private void OnUserDelComplete(ref EventArguments ea)
        {
            if (mView != null)
                (mView as UserMainView).RefreshView();
        }

        private void OnOpen(ref EventArguments e)
        {
            Active();
        }

        private void OnClose(ref EventArguments e)
        {
            // mView is not cleared here, so later results and refresh commands still call into the
            // view.
            UIPanelManager.HidePanel(mView, true);
        }

        private void OnRefresh(ref EventArguments ea)
        {
            if (mView != null)
                (mView as UserMainView).RefreshView();
        }
    }
}
