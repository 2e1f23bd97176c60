/*
 * Both methods put the numeric code into a fixed message; for example, error code 5 gives
 * 设备返回错误码(5).
 */
namespace JalsaTia.Scripts
{
    /// <summary>
    /// 眼镜返回的错误码和自检状态的提示文字
    /// </summary>
    public static class Error
    {
        public static string GetErrorContent(ushort code)
        {
            return string.Format("设备返回错误码({0})", code);
        }

        public static string GetErrorWithSelfCheck(ushort sysState)
        {
            return string.Format("设备自检异常({0})，请检查设备后重试", sysState);
        }
    }
}
