namespace JalsaTia.Scripts
{
    /// <summary>
    /// Event names of the tip and loading panels, the check panel and the glasses' state; each
    /// value is the name the other files use for the same event.
    /// </summary>
    public class PanelEvents
    {
        public const string PANEL_TIP_OPEN = "PANEL_TIP_OPEN";
        public const string PANEL_LOADING_OPEN = "PANEL_LOADING_OPEN";
        public const string PANEL_LOADING_CLOSE = "PANEL_LOADING_CLOSE";
        public const string PANEL_CHECK_CLOSE = "PANEL_CHECK_CLOSE";
        //眼镜状态变化
        public const string B_UPDATE_GLASSSTATE = "B_UPDATE_GLASSSTATE";
    }
}
