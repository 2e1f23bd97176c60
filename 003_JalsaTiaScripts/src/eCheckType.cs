/*
 * Members take their values from SubCheckEnum.CHECK_TYPE, so a cast between the two enums keeps
 * the check type.
 */
namespace JalsaTia.Scripts
{
    /// <summary>
    /// 调节灵敏度检查的三种检查类型（值同 SubCheckEnum.CHECK_TYPE）
    /// </summary>
    public enum eCheckType
    {
        AdjustLeft = SubCheckEnum.CHECK_TYPE.AdjustLeftEyeCheck,
        AdjustRight = SubCheckEnum.CHECK_TYPE.AdjustRightEyeCheck,
        AdjustBoth = SubCheckEnum.CHECK_TYPE.AdjustBothEyeCheck,
    }
}
