/*
 * Converts server Unix seconds to local DateTime and back, formats and ages from them, and
 * pattern-checks phone numbers.
 */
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
            // A DateTime of Unspecified kind is treated as local time here, matching what
            // GetDateTime returns.
            return new DateTimeOffset(time).ToUnixTimeSeconds();
        }

        /// <summary>
        /// 手机号码：1 开头的 11 位数字
        /// </summary>
        public static bool CheckPhoneIsAble(string phone)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(phone, "^1[3-9][0-9]{9}$");
        }

        /// <summary>
        /// 秒数转成本地时间的字符串
        /// </summary>
        public static string GetDateStr(long seconds, string format)
        {
            return GetDateTime(seconds).ToString(format);
        }

        /// <summary>
        /// 出生秒数到今天的周岁（生日未到少一岁）
        /// </summary>
        public static int GetAge(long seconds)
        {
            DateTime birth = GetDateTime(seconds);
            int age = DateTime.Today.Year - birth.Year;
            // Example: born in June and today is March, 24 years later; the year difference is 24,
            // but this year's birthday is still ahead, so the age is 23.
            if (DateTime.Today < birth.Date.AddYears(age)) age--;
            return age;
        }
    }
}
