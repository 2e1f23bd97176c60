namespace JalsaTia.Scripts
{
    /// <summary>
    /// Event names of the edit information dialog.
    /// </summary>
    public class EditInformationConfig
    {
        public const string PANEL_EDIT_INFORMATION_OPEN = "PANEL_EDIT_INFORMATION_OPEN";
    }
}
