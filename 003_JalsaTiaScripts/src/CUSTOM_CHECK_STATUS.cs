namespace JalsaTia.Scripts
{
    /// <summary>
    /// TypeBaseView.OnChangeRunningState 的运行状态：扩展检查开始（1，取消暂停）
    /// </summary>
    public enum CUSTOM_CHECK_STATUS
    {
        ExtendCheckBegin = 1,
    }
}
