namespace JalsaTia.Scripts
{
    /// <summary>
    /// Event names of the personal center.
    /// </summary>
    public class PersonalCenterConfig
    {
        public const string PANEL_PERSONAL_CENTER_VIEW_CLOSE = "PANEL_PERSONAL_CENTER_VIEW_CLOSE";
        public const string PANEL_PERSONAL_CENTER_PAGE_CLOSE = "PANEL_PERSONAL_CENTER_PAGE_CLOSE";
    }
}
