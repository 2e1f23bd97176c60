namespace JalsaTia.Scripts
{
    /// <summary>
    /// Event names of the password change page.
    /// </summary>
    public class EditPasswordConfig
    {
        public const string PANEL_EDIT_PASSWORD_VIEW_OPEN = "PANEL_EDIT_PASSWORD_VIEW_OPEN";
    }
}
