/// <summary>
/// Shared static flag that lives for the whole process, so a value left set carries over into the
/// next use.
/// </summary>
public static class MemoryConfig
{
    /// <summary>
    /// 标记图片可以拖拽，防止点击的时候出现拖拽现象
    /// </summary>
    public static bool MemoryAbilityCheckDrag = false;
}
