namespace JalsaTia.Scripts
{
    /// <summary>
    /// Event names of the first phone change page.
    /// </summary>
    public class EditPhoneFirstConfig
    {
        public const string PANEL_EDIT_PHONE_FIRST_VIEW_OPEN = "PANEL_EDIT_PHONE_FIRST_VIEW_OPEN";
    }
}
