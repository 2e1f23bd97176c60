using TMPro;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Static panel; mContent is found in the prefab but never written to here.
    /// </summary>
    class CopyRightView : BasePanelAdapter
    {
        private TextMeshProUGUI mContent;
        
        public static string PanelName => "PANEL_COPYRIGHT_VIEW";

        public CopyRightView()
        {
            panelType = EPanelType.Ordinary;
            panelLevel = (int)EPanelLevel.Dialog;
            SetPanelPrefabPath("UI/PersonalCenter/CopyRight/CopyRightPanel");
        }

        public override void Init()
        {
            base.Init();

            mContent = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Content");
        }
    }
}
