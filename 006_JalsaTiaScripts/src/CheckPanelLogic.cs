/*
 * Opens the check panel when a PANEL_CHECK_OPEN command arrives, passing the NextCheckArgSuc it
 * carries, and destroys the panel on PANEL_CHECK_CLOSE. Active turns on per-frame updates, which
 * CheckPanelView forwards to its current check, and RemoveEvent turns them off again.
 */
using IxriTro.Check;
using UnityEngine;

namespace JalsaTia.Scripts
{
    public class CheckPanelLogic: BasePanelLogic
    {
        private CheckPanelView mCheckPanelView;
        private NextCheckArgSuc mCurCheckArg;
        private string mCheckIP = string.Empty;
        
        public CheckPanelLogic() :
            base(E_LogicName.CheckPanel)
        {
        }
        
        public static E_LogicSceneType LogicType {
            get { return E_LogicSceneType.Training; }
        }
        public override void Active()
        {
            base.Active();
            // Shows the panel with the argument stored by OnOpen.
            mView = UIPanelManager.ShowPanel(this, CheckPanelView.PanelName,mCurCheckArg);

            mCheckPanelView = mView as CheckPanelView;
            // Per-frame updates stay on until RemoveEvent switches them off.
            SetIsNeedUpdate(true);
            Logger.Log($"mTrainingPanelView:{mCheckPanelView}");
        }
        
        public override void Init()
        {
            base.Init();
            PanelEventsCenter.sNotifier.Regist("PANEL_CHECK_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Regist("PANEL_CHECK_CLOSE", OnClose);
        }

        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove("PANEL_CHECK_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Remove("PANEL_CHECK_CLOSE", OnClose);
        }

        public override void InitEvent()
        {
            base.InitEvent();
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
            SetIsNeedUpdate(false);
        }

        private void OnOpen(ref EventArguments e)
        {
            // Stores the argument before Active, which passes it to ShowPanel.
            mCurCheckArg = e.param as NextCheckArgSuc;
            Active();
        }

        /// <summary>
        /// Destroys the panel only if one has been shown.
        /// </summary>
        private void OnClose(ref EventArguments e)
        {
            Logger.Log($"OnClose TrainingPanelLogic {(mView != null)}");
            if (mView != null)
            {
                UIPanelManager.DestroyPanel(mView);
            }
        }
    }
}
