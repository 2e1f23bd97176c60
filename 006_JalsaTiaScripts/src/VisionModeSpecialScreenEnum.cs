/*
 * The explicit values 0 and 1 keep the int form of each member fixed even if members are
 * reordered.
 */
namespace JalsaTia.Scripts
{
    /// <summary>
    /// 屏幕校准的结果：左右是否镜像（检查按它把左右眼的视标位置互换）
    /// </summary>
    public enum VisionModeSpecialScreenEnum
    {
        ReverseNone = 0,
        ReverseLeftRight = 1,
    }
}
