/*
 * Drives the check record panel. An open event stores the user item and shows the view with it.
 * Close events destroy the view only when it is the first shown panel. List results from the
 * network pipe are forwarded into the view's list refresh. Init and Remove pair the open and close
 * handlers, while InitEvent and RemoveEvent pair the personal-center close and list-complete
 * subscriptions.
 */
using System.Collections.Generic;
using UnityEngine;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 检测记录界面逻辑
    /// </summary>
    public class CheckRecordLogic : BasePanelLogic
    {
        //==视图==
        private CheckRecordView mCheckRecordView;
        //==参数==
        IxriTro.Account.UserItemSuc mParam;
        public CheckRecordLogic() : base(E_LogicName.CheckRecordView)
        {
        }

        /// <summary>
        /// Declared static new, so it hides the base member rather than overriding it; it places
        /// this logic in the main scene.
        /// </summary>
        public static new E_LogicSceneType LogicType
        {
            get
            {
                return E_LogicSceneType.MainScene;
            }
        }

        /// <summary>
        /// 激活
        /// </summary>
        public override void Active()
        {
            base.Active();
            // The mParam set by OnOpen becomes the panel parameter, which CheckRecordView.OnShow
            // reads back as the same user type.
            this.mView = UIPanelManager.ShowPanel(this, CheckRecordView.PanelName, mParam);
            this.mCheckRecordView = this.mView as CheckRecordView;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            PanelEventsCenter.sNotifier.Regist("PANEL_CHECK_RECORD_VIEW_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Regist("PANEL_CHECK_RECORD_VIEW_CLOSE", OnClose);
        }

        /// <summary>
        /// 销毁
        /// </summary>
        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove("PANEL_CHECK_RECORD_VIEW_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Remove("PANEL_CHECK_RECORD_VIEW_CLOSE", OnClose);
        }

        public override void InitEvent()
        {
            base.InitEvent();
            // Closing the personal center also closes this panel, through the same guarded
            // OnClose.
            PanelEventsCenter.sNotifier.Regist("PANEL_PERSONAL_CENTER_PAGE_CLOSE", OnClose);
            VREvent.sPipe.Regist("TCP_PEOPLE_CHECK_RECORD_LIST_COMPLETE", this.OnPeopleCheckRecordListComplete);
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
            PanelEventsCenter.sNotifier.Remove("PANEL_PERSONAL_CENTER_PAGE_CLOSE", OnClose);
            VREvent.sPipe.Remove("TCP_PEOPLE_CHECK_RECORD_LIST_COMPLETE", this.OnPeopleCheckRecordListComplete);
        }

        private void OnPeopleCheckRecordListComplete(ref EventArguments ea)
        {
            IxriTro.Record.CheckListSuc p = ea.param as IxriTro.Record.CheckListSuc;
            mCheckRecordView.RefreshList(p);
        }
        //================================================================================================
        private void OnOpen(ref EventArguments e)
        {
            mParam = e.param as IxriTro.Account.UserItemSuc;
            Active();
        }

        private void OnClose(ref EventArguments e)
        {
            // Destroys the view only when GetFirstShowPanel returns this logic's view; otherwise
            // the event is ignored.
            if (UIPanelManager.GetFirstShowPanel() != mView)
            {
                return;
            }
            UIPanelManager.DestroyPanel(mView);
        }
    }
}
