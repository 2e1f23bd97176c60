/*
 * Runs the menu panel. The open event stores the incoming MenuBaseModel and shows MenuView with
 * it, and the close event destroys the view. Two select events switch the view's tab: tab
 * selection uses the model sent with the event, while user-control selection builds a fresh model
 * set to USER_CONTROL. Both are skipped while no view exists. Every handler is registered in Init
 * and removed in Remove.
 */
using System.Collections.Generic;
using IxriTro.Record;
using UnityEngine;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 菜单界面逻辑
    /// </summary>
    public class MenuLogic : BasePanelLogic
    {


        //==视图==
        private MenuView mMenuView;
        //=== 参数===
        private MenuBaseModel mMenuBaseModel;

        public MenuLogic() : base(E_LogicName.MenuView)
        {
        }

        /// <summary>
        /// Declared static new, so it hides the base member; it ties this logic to the Menu scene
        /// type.
        /// </summary>
        public static new E_LogicSceneType LogicType
        {
            get
            {
                return E_LogicSceneType.Menu;
            }
        }

        /// <summary>
        /// 激活
        /// </summary>
        public override void Active()
        {
            base.Active();
            // The model stored by OnOpen becomes the panel parameter.
            this.mView = UIPanelManager.ShowPanel(this, MenuView.PanelName, mMenuBaseModel);
            this.mMenuView = this.mView as MenuView;
        }

        /// <summary>
        /// 初始化
        /// </summary>
        public override void Init()
        {
            base.Init();
            PanelEventsCenter.sNotifier.Regist("PANEL_MENU_VIEW_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Regist("PANEL_MENU_VIEW_CLOSE", OnClose);
            PanelEventsCenter.sNotifier.Regist("PANEL_MENU_SELECT_TAB", OnSelectTab);
            PanelEventsCenter.sNotifier.Regist("PANEL_MENU_SELECT_USER_CONTROL", OnSelectUserControl);
        }

        /// <summary>
        /// 销毁
        /// </summary>
        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove("PANEL_MENU_VIEW_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Remove("PANEL_MENU_VIEW_CLOSE", OnClose);
            PanelEventsCenter.sNotifier.Remove("PANEL_MENU_SELECT_TAB", OnSelectTab);
            PanelEventsCenter.sNotifier.Remove("PANEL_MENU_SELECT_USER_CONTROL", OnSelectUserControl);
        }

        public override void InitEvent()
        {
            base.InitEvent();
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
        }
        //================================================================================================

        private void OnOpen(ref EventArguments e)
        {
            mMenuBaseModel = e.param as MenuBaseModel;
            Active();
        }

        private void OnClose(ref EventArguments e)
        {
            // Destroys the view without checking which panel is shown first.
            UIPanelManager.DestroyPanel(mView);
        }

        private void OnSelectTab(ref EventArguments e)
        {
            // A param that is not a MenuBaseModel arrives as null and is passed on to SelectTab
            // unchanged.
            MenuBaseModel data = e.param as MenuBaseModel;
            if (mMenuView != null)
            {
                mMenuView.SelectTab(data);
            }
        }

        private void OnSelectUserControl(ref EventArguments e)
        {
            // The event's param is ignored; this model always targets the user-control tab.
            MenuUserControlModel data = new MenuUserControlModel();
            data.Init(MenuEnum.MENU_CONTENT.USER_CONTROL);
            if (mMenuView != null)
            {
                mMenuView.SelectTab(data);
            }
        }

    }
}
