/*
 * Opens and closes the update information panel in response to notifications. OnOpen shows the
 * panel with no parameter. Its own close notification and the personal-center page-close both
 * destroy it through OnClose. Init and Remove pair the open and close registrations, and InitEvent
 * and RemoveEvent pair the page-close one.
 */
using System.Collections.Generic;
using UnityEngine;
namespace JalsaTia.Scripts
{
    public class UpdateInfoLogic : BasePanelLogic
    {
        private UpdateInfoView mUpdateInfoView;
        public UpdateInfoLogic() : base(E_LogicName.UpdateInfoLogic)
        { }
        public static E_LogicSceneType LogicType
        {
            get { return E_LogicSceneType.PersonCenter; }
        }

        public override void Active()
        {
            base.Active();
            // No parameter is passed, so the view sets up its contents on its own when shown.
            mView = UIPanelManager.ShowPanel(this, "PANEL_UPDATEINFO_VIEW");
            mUpdateInfoView = mView as UpdateInfoView;
        }

        public override void Init()
        {
            base.Init();
            PanelEventsCenter.sNotifier.Regist(UpdateInfoConfig.PANEL_UPDATE_INFO_VIEW_OPEN, new Notifier.Eventhandler(OnOpen));
            PanelEventsCenter.sNotifier.Regist(UpdateInfoConfig.PANEL_UPDATE_INFO_VIEW_CLOSE, new Notifier.Eventhandler(OnClose));
        }

        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove(UpdateInfoConfig.PANEL_UPDATE_INFO_VIEW_OPEN, new Notifier.Eventhandler(OnOpen));
            PanelEventsCenter.sNotifier.Remove(UpdateInfoConfig.PANEL_UPDATE_INFO_VIEW_CLOSE, new Notifier.Eventhandler(OnClose));

        }
        public override void InitEvent()
        {
            base.InitEvent();
            PanelEventsCenter.sNotifier.Regist(PersonalCenterConfig.PANEL_PERSONAL_CENTER_PAGE_CLOSE, new Notifier.Eventhandler(OnClose));
          
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
            PanelEventsCenter.sNotifier.Remove(PersonalCenterConfig.PANEL_PERSONAL_CENTER_PAGE_CLOSE, new Notifier.Eventhandler(OnClose));
        }
      
       
        //===============================================================================================================================
        private void OnOpen(ref EventArguments e)
        {
            Active();
        }
        private void OnClose(ref EventArguments e)
        {
            // Unlike the case panels' handlers, this destroys the view without checking which
            // panel is on top, so a page-close removes it even while another panel covers it.
            UIPanelManager.DestroyPanel(mView);
        }
    }
}
