/*
 * Drives the case record list panel. An open notification stores a UserItemSuc and shows the panel
 * with it. The image-list-complete network event feeds a CheckListSuc into the view's RefreshList.
 * Both its own close notification and the personal-center page-close go through OnClose. Init and
 * Remove pair the open and close registrations, and InitEvent and RemoveEvent pair the other two.
 */
using System.Collections.Generic;
using UnityEngine;
namespace JalsaTia.Scripts
{
    public class CasesRecordLogic : BasePanelLogic
    {
        private CasesRecordView mCasesRecordView;
        private IxriTro.Account.UserItemSuc mParam;
        public CasesRecordLogic() : base(E_LogicName.CasesRecordLogic)
        { }
        public static E_LogicSceneType LogicType
        {
            // Unlike the other logic classes here, this one reports ConfigManager as its scene
            // type.
            get { return E_LogicSceneType.ConfigManager; }
        }

        public override void Active()
        {
            base.Active();
            // The UserItemSuc stored by OnOpen is passed through to the view as its parameter.
            mView = UIPanelManager.ShowPanel(this, "PANEL_CASES_RECORD_VIEW", mParam);
            mCasesRecordView = mView as CasesRecordView;
        }

        public override void Init()
        {
            base.Init();
            PanelEventsCenter.sNotifier.Regist(CasesRecordConfig.PANEL_CASES_RECORD_VIEW_OPEN, new Notifier.Eventhandler(OnOpen));
            PanelEventsCenter.sNotifier.Regist(CasesRecordConfig.PANEL_CASES_RECORD_VIEW_CLOSE, new Notifier.Eventhandler(OnClose));

        }

        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove(CasesRecordConfig.PANEL_CASES_RECORD_VIEW_OPEN, new Notifier.Eventhandler(OnOpen));
            PanelEventsCenter.sNotifier.Remove(CasesRecordConfig.PANEL_CASES_RECORD_VIEW_CLOSE, new Notifier.Eventhandler(OnClose));

        }
        public override void InitEvent()
        {
            base.InitEvent();
            PanelEventsCenter.sNotifier.Regist(PersonalCenterConfig.PANEL_PERSONAL_CENTER_PAGE_CLOSE, new Notifier.Eventhandler(OnClose));
            VREvent.sPipe.Regist(PeopleCaseEvent.TCP_PEOPLE_CASE_IMAGE_LIST_COMPLETE, OnPeopleCaseImageListComplete);
        }

        public override void RemoveEvent()
        {

            base.RemoveEvent();
            PanelEventsCenter.sNotifier.Remove(PersonalCenterConfig.PANEL_PERSONAL_CENTER_PAGE_CLOSE, new Notifier.Eventhandler(OnClose));
            VREvent.sPipe.Remove(PeopleCaseEvent.TCP_PEOPLE_CASE_IMAGE_LIST_COMPLETE, OnPeopleCaseImageListComplete);
        }
        private void OnPeopleCaseImageListComplete(ref EventArguments ea)
        {
            IxriTro.Record.CheckListSuc mCheckListSu = ea.param as IxriTro.Record.CheckListSuc;
            // The payload is cast with as, so a payload of any other type reaches RefreshList as
            // null.
            mCasesRecordView.RefreshList(mCheckListSu);
        }
        //===============================================================================================================================
        private void OnOpen(ref EventArguments e)
        {
            mParam = e.param as IxriTro.Account.UserItemSuc;
            Active();
        }
        private void OnClose(ref EventArguments e)
        {
            // Both close events land here, and the panel is destroyed only when it is the one on
            // top.
            if (UIPanelManager.GetFirstShowPanel() != mView)
            {
                return;
            }

            UIPanelManager.DestroyPanel(mView);
        }
    }
}
