using System;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 时间工具：服务器的时间是 1970-01-01 起的秒数
    /// </summary>
    public static class Tool
    {
        /// <summary>
        /// 秒数转成本地时间
        /// </summary>
        public static DateTime GetDateTime(long seconds)
        {
            return DateTimeOffset.FromUnixTimeSeconds(seconds).LocalDateTime;
        }

        /// <summary>
        /// 本地时间转成秒数（GetDateTime 的反向）
        /// </summary>
        public static long GetSecondByDateTime(DateTime time)
        {
            return new DateTimeOffset(time).ToUnixTimeSeconds();
        }

        /// <summary>
        /// 秒数转成本地时间的文字，format 同 DateTime.ToString
        /// </summary>
        public static string GetDateStr(long seconds, string format)
        {
            return GetDateTime(seconds).ToString(format);
        }
    }
}
