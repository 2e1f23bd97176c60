/*
 * Controls the record-save panel: an open event stores its data and shows the panel, and a close
 * event hides it. Both handlers are registered in Init and removed in Remove. InitEvent and
 * RemoveEvent add nothing beyond the base class.
 */
using System.Collections.Generic;
namespace JalsaTia.Scripts
{
    public class CheckRecordInfoSaveLogic : BasePanelLogic
    {
        private CheckRecordInfoSaveViewData param;

        public CheckRecordInfoSaveLogic() : base(E_LogicName.CheckRecordInfoSave) {
        }

        public static E_LogicSceneType LogicType {
            get {
                return E_LogicSceneType.CCE;
            }
        }

        public override void Active()
        {
            base.Active();
            mView = UIPanelManager.ShowPanel(this, "PANEL_CHECK_RECORD_INFO_SAVE_VIEW", param);
        }

        public override void Init()
        {
            base.Init();
            PanelEventsCenter.sNotifier.Regist(PanelEventsCenter.PANEL_CHECK_RECORD_INFO_SAVE_VIEW_OPEN, OnOpen);
            PanelEventsCenter.sNotifier.Regist(PanelEventsCenter.PANEL_CHECK_RECORD_INFO_SAVE_VIEW_CLOSE, OnClose);

        }

        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove(PanelEventsCenter.PANEL_CHECK_RECORD_INFO_SAVE_VIEW_OPEN, OnOpen);
            PanelEventsCenter.sNotifier.Remove(PanelEventsCenter.PANEL_CHECK_RECORD_INFO_SAVE_VIEW_CLOSE, OnClose);
        }

        public override void InitEvent()
        {
            base.InitEvent();

        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
        }


        #region callback
        private void OnOpen(ref EventArguments e)
        {
            // param is stored before Active because Active passes it to ShowPanel. A parameter of
            // any other type becomes null through the as cast.
            param = e.param as CheckRecordInfoSaveViewData;
            Active();
        }

        private void OnClose(ref EventArguments e)
        {
            // Unlike the info logic, this hides the panel rather than destroying it, and does not
            // check which panel is in front.
            UIPanelManager.HidePanel(mView, true);
        }
        #endregion
    }

}
