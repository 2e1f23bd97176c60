namespace JalsaTia.Scripts
{
    /// <summary>
    /// Event names of the case image page.
    /// </summary>
    public class CasesInfoConfig
    {
        public const string PANEL_CASES_INFO_VIEW_OPEN = "PANEL_CASES_INFO_VIEW_OPEN";
    }
}
