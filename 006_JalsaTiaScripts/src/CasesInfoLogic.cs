/*
 * Drives the case detail panel. An open notification stores its CheckListItem and shows the panel
 * with it. The image-id-complete network event pushes case image data into the live view. A
 * personal-center page-close tears the panel down when it is on top. Init and Remove pair the open
 * registration, and InitEvent and RemoveEvent pair the other two, so each registration has a
 * matching removal.
 */
using System.Collections.Generic;
using UnityEngine;
namespace JalsaTia.Scripts
{
    public class CasesInfoLogic : BasePanelLogic
    {
        private CasesInfoView mCasesInfoView;
        private IxriTro.Record.CheckListItem mParam;
        public CasesInfoLogic() : base(E_LogicName.CasesInfoLogic)
        { }
        public static E_LogicSceneType LogicType
        {
            get { return E_LogicSceneType.PersonCenter; }
        }

        public override void Active()
        {
            base.Active();
            // mParam must be set before this runs; OnOpen stores it first so the view receives the
            // CheckListItem that its OnShow reads.
            mView = UIPanelManager.ShowPanel(this, "PANEL_CASES_INFO_VIEW", mParam);
            mCasesInfoView = mView as CasesInfoView;
        }

        public override void Init()
        {
            base.Init();            PanelEventsCenter.sNotifier.Regist(CasesInfoConfig.PANEL_CASES_INFO_VIEW_OPEN, new Notifier.Eventhandler(OnOpen));

        }

        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove(CasesInfoConfig.PANEL_CASES_INFO_VIEW_OPEN, new Notifier.Eventhandler(OnOpen));

        }
        public override void InitEvent()
        {
            base.InitEvent();
            PanelEventsCenter.sNotifier.Regist(PersonalCenterConfig.PANEL_PERSONAL_CENTER_PAGE_CLOSE, new Notifier.Eventhandler(OnClose));
            VREvent.sPipe.Regist(PeopleCaseEvent.TCP_PEOPLE_CASE_IMAGE_ID_COMPLETE, OnPeopleCaseImagesIdComplete);
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
            PanelEventsCenter.sNotifier.Remove(PersonalCenterConfig.PANEL_PERSONAL_CENTER_PAGE_CLOSE, new Notifier.Eventhandler(OnClose));
            VREvent.sPipe.Remove(PeopleCaseEvent.TCP_PEOPLE_CASE_IMAGE_ID_COMPLETE, OnPeopleCaseImagesIdComplete);
        }
        private void OnPeopleCaseImagesIdComplete(ref EventArguments ea)
        {
            IxriTro.Account.CaseImagesUp mCaseImagesUp = ea.param as IxriTro.Account.CaseImagesUp;
            // Data that arrives before the panel has been shown is dropped.
            if (mCasesInfoView != null)
            {
                mCasesInfoView.RefreshView(mCaseImagesUp);
            }
        }
        //===============================================================================================================================
        private void OnOpen(ref EventArguments e)
        {
            mParam = e.param as IxriTro.Record.CheckListItem;
            Active();
        }
        private void OnClose(ref EventArguments e)
        {
            // Only the panel on top is destroyed, so a close broadcast leaves this panel alone
            // while another panel covers it.
            if (UIPanelManager.GetFirstShowPanel() != mView)
            {
                return;
            }

            UIPanelManager.DestroyPanel(mView);
        }
    }
}
