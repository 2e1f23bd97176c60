/*
 * Controls the import-user panel. Init subscribes to the panel open and close commands, InitEvent
 * to the TCP search and import completion events, and Remove and RemoveEvent drop the same
 * handlers. Opening calls Active, which shows the panel and keeps it as mImportUserView; closing
 * destroys that panel. Search results are handed to the view's RefreshList, and a finished import
 * makes the view refresh itself.
 */
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class ImportUserLogic: BasePanelLogic
    {
        public static E_LogicSceneType LogicType => E_LogicSceneType.TrainingVideoLearn;

        ImportUserView mImportUserView;

        public ImportUserLogic() : base(E_LogicName.TrainingVideoLearn)
        {

        }

        public override void Active()
        {
            base.Active();
            // mView is cast with as, so mImportUserView is null if the panel shown is not an
            // ImportUserView.
            mView = UIPanelManager.ShowPanel(this, "PANEL_IMPORT_USER_VIEW");
            mImportUserView = mView as ImportUserView;
        }

        public override void Init()
        {
            base.Init();
            PanelEventsCenter.sNotifier.Regist("PANEL_IMPORT_USER_VIEW_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Regist("PANEL_IMPORT_USER_VIEW_CLOSE", OnClose);
        }

        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove("PANEL_IMPORT_USER_VIEW_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Remove("PANEL_IMPORT_USER_VIEW_CLOSE", OnClose);
        }

        public override void InitEvent()
        {
            base.InitEvent();
            VREvent.sPipe.Regist("TCP_USER_SEARCH_COMPLETE", OnUserSearchComplete);
            VREvent.sPipe.Regist("TCP_USER_IMPORT_COMPLETE", OnUserImportComplete);

        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
            VREvent.sPipe.Remove("TCP_USER_SEARCH_COMPLETE", OnUserSearchComplete);
            VREvent.sPipe.Remove("TCP_USER_IMPORT_COMPLETE", OnUserImportComplete);

        }
        /// <summary>
        /// 用户查询完成
        /// </summary>
        /// <param name="ea"></param>
        void OnUserSearchComplete(ref EventArguments ea)
        {
            // The payload is cast with as, so any payload that is not a UserListSuc reaches
            // RefreshList as null.
            mImportUserView.RefreshList(ea.param as IxriTro.Account.UserListSuc);
        }
        /// <summary>
        /// 用户导入成功
        /// </summary>
        /// <param name="ea"></param>
        void OnUserImportComplete(ref EventArguments ea)
        {
            mImportUserView.RefreshView();
        }

        void OnOpen(ref EventArguments e)
        {
            Active();
        }
        void OnClose(ref EventArguments e)
        {
            UIPanelManager.DestroyPanel(mView);
        }

    }
}
