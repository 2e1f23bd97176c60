namespace JalsaTia.Scripts
{
    /// <summary>
    /// A panel that lives inside another panel's view, shown with ShowPanel(parent) and hidden with
    /// HidePanel(); it is never on UIPanelManager's page stack.
    /// </summary>
    public class ComponentPanel : BasePanelAdapter
    {
    }
}
