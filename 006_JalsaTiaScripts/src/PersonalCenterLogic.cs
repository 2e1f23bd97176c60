/*
 * Controls the personal-center page: it shows the page on its open event, destroys it on its close
 * event and asks the view to redraw on a refresh event. Closing also dispatches a page-close
 * command, so panels tied to the page can close as well.
 */
using IxriTro.Account;
using UnityEngine;

namespace JalsaTia.Scripts
{
    public class PersonalCenterLogic : BasePanelLogic
    {
        PersonalCenterView mPersonalCenterView;
        public PersonalCenterLogic() : base(E_LogicName.PersonalCenter) { }
        public static E_LogicSceneType LogicType { get { return E_LogicSceneType.Hot; } }

        public override void Active()
        {
            base.Active();
            // Uses a literal panel name rather than a view's PanelName property; if the shown
            // panel is not a PersonalCenterView, the cast leaves mPersonalCenterView null.
            mView = UIPanelManager.ShowPanel(this, "PANEL_PERSONMIAN_VIEW", null);
            mPersonalCenterView = mView as PersonalCenterView;
        }
      
        public override void Init()
        {
            base.Init();
            //注册面板事件
            PanelEventsCenter.sNotifier.Regist(PanelEvent.PanelPersonalCenterViewOpen, OnOpen);
            PanelEventsCenter.sNotifier.Regist(PanelEvent.PanelPersonalCenterViewClose, OnClose);
        }
        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove(PanelEvent.PanelPersonalCenterViewOpen, OnOpen);
            PanelEventsCenter.sNotifier.Remove(PanelEvent.PanelPersonalCenterViewClose, OnClose);
        }
        public override void InitEvent()
        {
            base.InitEvent();
            //注册相关事件
            PanelEventsCenter.sNotifier.Regist(PanelEvent.PanelPersonalCenterViewRefresh, OnRefresh);
          
        }
        public override void RemoveEvent()
        {
            base.RemoveEvent();
            //删除相关事件注册
            PanelEventsCenter.sNotifier.Remove(PanelEvent.PanelPersonalCenterViewRefresh, OnRefresh);
            
        }

        void OnRefresh(ref EventArguments ea)
        {
            // Relies on Active having assigned the view.
            mPersonalCenterView.RefreshView();
        }

        void OnOpen(ref EventArguments e)
        {
            this.Active();
        }

        void OnClose(ref EventArguments e)
        {
            UIPanelManager.DestroyPanel(mView);
            // Dispatched after the page is destroyed, so listeners react once the page is already
            // gone.
            PanelEventsCenter.sNotifier.DispatchCmd(PersonalCenterConfig.PANEL_PERSONAL_CENTER_PAGE_CLOSE, null);
        }
    }
}
