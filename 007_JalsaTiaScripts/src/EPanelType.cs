namespace JalsaTia.Scripts
{
    /// <summary>
    /// The kind of panel a view declares; the views use several spellings of the same kinds.
    /// </summary>
    public enum EPanelType
    {
        Normal,
        NORMAL,
        Ordinary,
        Page,
        FullScreen,
        Base,
        UGUI_BG,
        Common,
        Fixed,
        Fix,
        Popup,
        TopDialog,
    }
}
