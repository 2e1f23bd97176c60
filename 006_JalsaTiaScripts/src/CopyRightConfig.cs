namespace JalsaTia.Scripts
{
    /// <summary>
    /// Event names of the copyright page.
    /// </summary>
    public class CopyRightConfig
    {
        public const string PANEL_COPY_RIGHT_VIEW_OPEN = "PANEL_COPY_RIGHT_VIEW_OPEN";
    }
}
