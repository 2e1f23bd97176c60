namespace JalsaTia.Scripts
{
    /// <summary>
    /// Event names of the login page.
    /// </summary>
    public class LoginConfig
    {
        public const string PANEL_LOGIN_VIEW_OPEN = "PANEL_LOGIN_VIEW_OPEN";
    }
}
