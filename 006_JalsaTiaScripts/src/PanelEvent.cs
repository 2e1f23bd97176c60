namespace JalsaTia.Scripts
{
    /// <summary>
    /// Panel event names of the personal center and user moving pages; each value is the name the
    /// other files use for the same event.
    /// </summary>
    public class PanelEvent
    {
        public const string PanelPersonalCenterViewOpen = "PANEL_PERSONAL_CENTER_VIEW_OPEN";
        public const string PanelPersonalCenterViewClose = "PANEL_PERSONAL_CENTER_VIEW_CLOSE";
        public const string PanelPersonalCenterViewRefresh = "PANEL_PERSONAL_CENTER_VIEW_REFRESH";
        public const string PanelPersonalCenterPageClose = "PANEL_PERSONAL_CENTER_PAGE_CLOSE";
        public const string PANEL_PERSONAL_CENTER_PAGE_CLOSE = "PANEL_PERSONAL_CENTER_PAGE_CLOSE";
        public const string PanelInstructionOpen = "PANEL_INSTRUCTION_OPEN";
        public const string PanelInstructionClose = "PANEL_INSTRUCTION_CLOSE";
        public const string PanelEditPhoneSecondOpen = "PANEL_EDIT_PHONE_SECOND_VIEW_OPEN";
        public const string PanelEditPhoneSecondClose = "PANEL_EDIT_PHONE_SECOND_VIEW_CLOSE";
        public const string PANEL_MOVE_USER_OPEN = "PANEL_MOVE_USER_OPEN";
        public const string PANEL_MOVE_USER_ClOSE = "PANEL_MOVE_USER_CLOSE";
        public const string PANEL_SECOND_MOVE_USER_OPEN = "PANEL_SECOND_MOVE_USER_OPEN";
    }
}
