namespace JalsaTia.Scripts
{
    /// <summary>
    /// Event names of the case record page.
    /// </summary>
    public class CasesRecordConfig
    {
        public const string PANEL_CASES_RECORD_VIEW_OPEN = "PANEL_CASES_RECORD_VIEW_OPEN";
        public const string PANEL_CASES_RECORD_VIEW_CLOSE = "PANEL_CASES_RECORD_VIEW_CLOSE";
    }
}
