namespace JalsaTia.Scripts
{
    /// <summary>
    /// Panel levels named by screen kind; cast to int for BasePanelAdapter.panelLevel. Main pages
    /// sit on level 2 and the pages opened from them on level 3, as the views that set plain
    /// numbers do.
    /// </summary>
    public enum UIPanelLayerLevel
    {
        普通界面 = 2,
        测试界面 = 3,
    }
}
