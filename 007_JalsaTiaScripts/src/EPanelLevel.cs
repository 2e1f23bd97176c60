namespace JalsaTia.Scripts
{
    /// <summary>
    /// Named panel levels; cast to int for BasePanelAdapter.panelLevel. Dialogs share level 3 with
    /// the other dialogs, which set it as a plain 3.
    /// </summary>
    public enum EPanelLevel
    {
        Dialog = 3,
    }
}
