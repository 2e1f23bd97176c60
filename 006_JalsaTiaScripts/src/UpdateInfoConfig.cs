namespace JalsaTia.Scripts
{
    /// <summary>
    /// Event names of the update information page.
    /// </summary>
    public class UpdateInfoConfig
    {
        public const string PANEL_UPDATE_INFO_VIEW_OPEN = "PANEL_UPDATE_INFO_VIEW_OPEN";
        public const string PANEL_UPDATE_INFO_VIEW_CLOSE = "PANEL_UPDATE_INFO_VIEW_CLOSE";
    }
}
