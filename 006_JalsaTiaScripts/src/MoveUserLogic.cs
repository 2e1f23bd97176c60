/*
 * Opens and closes MoveUserView and feeds it network results. The open event calls Active, which
 * shows the panel and caches the view, and only then stores the event's string in the view's
 * mCheckId, so the order inside OnOpen matters. Search results go to RefreshList, and a finished
 * import triggers RefreshView. The open and move-close handlers are registered from Init to
 * Remove, the others from InitEvent to RemoveEvent.
 */
using System.Collections.Generic;
using UnityEngine;

namespace JalsaTia.Scripts
{
  class MoveUserLogic : BasePanelLogic
    {
       public static E_LogicSceneType LogicType { get { return E_LogicSceneType.LOGIN_SCENE; } }
        MoveUserView mMoveUserView;

        public MoveUserLogic() : base( E_LogicName.MOVE_USER)
        {
        }
        public override void Active()
        {
            base.Active();
            mView = UIPanelManager.ShowPanel(this, MoveUserView.PanelName);
            mMoveUserView = mView as MoveUserView;
        }
        public override void Init()
        {
            base.Init();
            PanelEventsCenter.sNotifier.Regist(PanelEvent.PANEL_MOVE_USER_OPEN, OnOpen);
            PanelEventsCenter.sNotifier.Regist(PanelEvent.PANEL_MOVE_USER_ClOSE, OnMoveClose);
        }

        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove(PanelEvent.PANEL_MOVE_USER_OPEN, OnOpen);
            PanelEventsCenter.sNotifier.Remove(PanelEvent.PANEL_MOVE_USER_ClOSE, OnMoveClose);
        }


        public override void InitEvent()
        {
            base.InitEvent();
            PanelEventsCenter.sNotifier.Regist(PanelEvent.PANEL_PERSONAL_CENTER_PAGE_CLOSE, OnClose);
            VREvent.sPipe.Regist(NetEvent.TCP_USER_SEARCH_COMPLETE, OnUserSearchComplete);
            VREvent.sPipe.Regist(NetEvent.TCP_USER_IMPORT_COMPLETE, OnUserImportComplete);
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
            PanelEventsCenter.sNotifier.Remove(PanelEvent.PANEL_PERSONAL_CENTER_PAGE_CLOSE, OnClose);
            VREvent.sPipe.Remove(NetEvent.TCP_USER_SEARCH_COMPLETE, OnUserSearchComplete);
            VREvent.sPipe.Remove(NetEvent.TCP_USER_IMPORT_COMPLETE, OnUserImportComplete);
        }
        void OnUserSearchComplete(ref EventArguments ea)
        {
            mMoveUserView.RefreshList(ea.param as IxriTro.Account.UserListSuc);
        }
        void OnUserImportComplete(ref EventArguments ea)
        {
            // A finished import reruns the current search and rebuilds the pager.
            mMoveUserView.RefreshView();
        }

        void OnOpen(ref EventArguments e)
        {
            Active();
            var checkId= e.param as string;
            mMoveUserView.mCheckId = checkId;
        }

        /// <summary>
        /// The view's own close, sent after it opens the second panel on top of it.
        /// </summary>
        void OnMoveClose(ref EventArguments e)
        {
            UIPanelManager.DestroyPanel(mView);
        }

        /// <summary>
        /// The personal-center close event is shared; this panel is destroyed only when
        /// GetFirstShowPanel returns it, and otherwise the event is ignored here.
        /// </summary>
        void OnClose(ref EventArguments e)
        {
             if (UIPanelManager.GetFirstShowPanel() != mView) return;
            UIPanelManager.DestroyPanel(mView);
            
        }

    }
}
