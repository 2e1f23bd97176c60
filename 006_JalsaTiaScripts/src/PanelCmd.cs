namespace JalsaTia.Scripts
{
    /// <summary>
    /// Panel commands dispatched on PanelEventsCenter.sNotifier.
    /// </summary>
    public class PanelCmd
    {
        public const string PANEL_LOADING_CLOSE = "PANEL_LOADING_CLOSE";
    }
}
