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
    }
}
