namespace JalsaTia.Scripts
{
    /// <summary>
    /// Event names of the side menu.
    /// </summary>
    public class MenuConfig
    {
        public const string PANEL_MENU_VIEW_CLOSE = "PANEL_MENU_VIEW_CLOSE";
    }
}
