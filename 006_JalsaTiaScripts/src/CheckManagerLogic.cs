/*
 * Connects CheckManagerView to panel commands and to network completion events. Open and close
 * commands are registered in Init and removed in Remove. Refresh, distance, template and
 * check-argument handlers are registered in InitEvent and removed in RemoveEvent, and every Regist
 * has a matching Remove with the same handler. Opening stores the command's MenuCheckControlModel
 * and shows the view with it; the other handlers cast their payload and forward it to the view.
 */
using IxriTro;
using IxriTro.Check;

namespace JalsaTia.Scripts
{
    public class CheckManagerLogic:BasePanelLogic
    {
        private CheckManagerView mCheckManagerView;

        /// <summary>
        /// Set by OnOpen just before Active passes it to ShowPanel.
        /// </summary>
        private MenuCheckControlModel mParam;
        
        public CheckManagerLogic() :
            base(E_LogicName.CheckManager)
        {
        }

        public static E_LogicSceneType LogicType {
            get { return E_LogicSceneType.Training; }
        }
        
        /// <summary>
        /// mCheckManagerView stays null if the shown panel is not a CheckManagerView; some handlers
        /// below check for that.
        /// </summary>
        public override void Active()
        {
            base.Active();
            mView = UIPanelManager.ShowPanel(this, "PANEL_CHECK_MANAGER_VIEW", mParam);
            mCheckManagerView = mView as CheckManagerView;
        }
        
        public override void Init()
        {
            base.Init();
            PanelEventsCenter.sNotifier.Regist("PANEL_CHECK_MANAGER_VIEW_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Regist("PANEL_CHECK_MANAGER_VIEW_CLOSE", OnClose);
        }

        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove("PANEL_CHECK_MANAGER_VIEW_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Remove("PANEL_CHECK_MANAGER_VIEW_CLOSE", OnClose);
        }

        public override void InitEvent()
        {
            base.InitEvent();
            PanelEventsCenter.sNotifier.Regist("PANEL_CHECK_MANAGER_VIEW_REFRESH", OnRefresh);
            PanelEventsCenter.sNotifier.Regist("PANEL_CHECK_MANAGER_NOT_SELECT_VIEW", OnNotSelectMode);
            PanelEventsCenter.sNotifier.Regist("PANEL_CHECK_DISTANCE_CORRECT", OnDistanceSetting);
            VREvent.sPipe.Regist("TCP_CHECK_TEMP_LIST_COMPLETE", OnCheckTempListComplete);
            VREvent.sPipe.Regist("TCP_CHECK_TEMP_INFO_COMPLETE", OnCheckTempInfoComplete);
            VREvent.sPipe.Regist("TCP_PEOPLE_CHECK_PREMISSION_COMPLETE", OnCheckPermissionComplete);
            VREvent.sPipe.Regist("TCP_PEOPLE_CHECKARG_COMPLETE", OnCheckArgComplete);
            VREvent.sPipe.Regist("TCP_PEOPLE_CHECKARG_UP_COMPLETE", OnCheckArgUpComplete);
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
            PanelEventsCenter.sNotifier.Remove("PANEL_CHECK_MANAGER_VIEW_REFRESH", OnRefresh);
            PanelEventsCenter.sNotifier.Remove("PANEL_CHECK_MANAGER_NOT_SELECT_VIEW", OnNotSelectMode);
            PanelEventsCenter.sNotifier.Remove("PANEL_CHECK_DISTANCE_CORRECT", OnDistanceSetting);
            VREvent.sPipe.Remove("TCP_CHECK_TEMP_LIST_COMPLETE", OnCheckTempListComplete);
            VREvent.sPipe.Remove("TCP_CHECK_TEMP_INFO_COMPLETE", OnCheckTempInfoComplete);
            VREvent.sPipe.Remove("TCP_PEOPLE_CHECK_PREMISSION_COMPLETE", OnCheckPermissionComplete);
            VREvent.sPipe.Remove("TCP_PEOPLE_CHECKARG_COMPLETE", OnCheckArgComplete);
            VREvent.sPipe.Remove("TCP_PEOPLE_CHECKARG_UP_COMPLETE", OnCheckArgUpComplete);
        }


        /// <summary>
        /// The payload is cast to a map of int to bool lists, which is null for any other type;
        /// unlike the refresh handlers, this one does not check the view for null.
        /// </summary>
        private void OnDistanceSetting(ref EventArguments ea)
        {
            mCheckManagerView.OnDistanceSetting(ea.param as System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<bool>>);
        }

        /// <summary>
        /// Passes the template list to the view, null when the payload is not a CheckTemplateSuc.
        /// </summary>
        private void OnCheckTempListComplete(ref EventArguments ea)
        {
            CheckTemplateSuc arg = ea.param as CheckTemplateSuc;
            mCheckManagerView.RefreshCheckMode(arg);
        }
        
        /// <summary>
        /// Passes one template's details to the view so it can switch mode.
        /// </summary>
        private void OnCheckTempInfoComplete(ref EventArguments ea)
        {
            CheckTemplateId arg = ea.param as CheckTemplateId;
            mCheckManagerView.ChangeMode(arg);
        }
        
        private void OnCheckPermissionComplete(ref EventArguments ea)
        {
        }
        
        private void OnRefresh(ref EventArguments ea)
        {
            if (mCheckManagerView != null)
            {
                mCheckManagerView.RefreshView();
            }
        }
        
        private void OnCheckArgComplete(ref EventArguments ea)
        {
            PeopleCheckArg arg = ea.param as PeopleCheckArg;
            if (mCheckManagerView != null)
            {
                mCheckManagerView.OnCheckArgSuc(arg);
            }
        }

        /// <summary>
        /// After settings are uploaded, closes the setting panel, shows a one-button tip and calls
        /// CheckArgReq on the view.
        /// </summary>
        private void OnCheckArgUpComplete(ref EventArguments ea)
        {
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_SETTING_VIEW_CLOSE", null);
            CommonTools.OneBtnTip("检查设置成功。");
            if (mCheckManagerView != null)
            {
                mCheckManagerView.CheckArgReq();
            }
        }
        
        /// <summary>
        /// Unboxing to int throws when the payload is null or not a boxed int.
        /// </summary>
        private void OnNotSelectMode(ref EventArguments ea)
        {
            int mode = (int) ea.param;
            if (mCheckManagerView != null)
            {
                mCheckManagerView.OnNotSelectMode();
            }
        }

        /// <summary>
        /// Stores the model first, because Active reads mParam when it shows the panel.
        /// </summary>
        private void OnOpen(ref EventArguments e)
        {
            mParam = e.param as MenuCheckControlModel;
            Active();
        }

        /// <summary>
        /// Destroys whatever mView currently holds.
        /// </summary>
        private void OnClose(ref EventArguments e)
        {
            UIPanelManager.DestroyPanel(mView);
        }
    }
}
