/*
 * Displays the update panel. Init finds the no-update and update-dialog nodes, plus the dialog's
 * content text, percent text and progress slider, by child paths under Root. OnShow then switches
 * the panel to its dialog state.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;
namespace JalsaTia.Scripts
{
    class UpdateInfoView : BasePanelAdapter
    {
        private TextMeshProUGUI mContent;
        private TextMeshProUGUI mProcessPercent;
        private Slider mProcessBar;

        private GameObject mNoUpdate;
        private GameObject mUpdateDailog;

        public static string PanelName
        {
            get { return "PANEL_UPDATEINFO_VIEW"; }
        }

        public UpdateInfoView()
        {
            // 设置面板需要加载的asset bundle
            panelType = EPanelType.Normal;
            // Sits on the same 测试界面 layer as CasesInfoView, above the personal center page's 普通界面
            // layer.
            panelLevel = (int)UIPanelLayerLevel.测试界面;
            SetPanelPrefabPath("UI/PersonalCenter/UpdateInfo/UpdateInfoPanel");
        }

        public override void Init()
        {
            base.Init();

            mNoUpdate = GameObjectTool.FindChildObj(Root, "NoUpdate");
            mUpdateDailog = GameObjectTool.FindChildObj(Root, "UpdateDailog");
            mContent = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "UpdateDailog/Content");
            mProcessPercent = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "UpdateDailog/ProcessPercent");
            mProcessBar = GameObjectTool.GetChildUIScript<Slider>(Root, "UpdateDailog/Processbar");

        }

        public override void OnShow()
        {
            base.OnShow();
            // Every show resets to the dialog with the no-update node hidden, whatever state the
            // panel was left in.
            GameObjectTool.SetActiveSelf(mUpdateDailog, true);
            GameObjectTool.SetActiveSelf(mNoUpdate, false);
        }

        public override void OnBack()
        {
            base.OnBack();
        }

        public override void OnHide()
        {
            base.OnHide();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }
        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
