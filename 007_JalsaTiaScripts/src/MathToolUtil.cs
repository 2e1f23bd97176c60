/*
 * Collects unrelated static helpers: a low-memory check, shared-read file loading,
 * digit-to-numeral lookup, line splitting, array copy and concatenation, CRC-32 hashing,
 * regex-based string checks, and time and IP formatting. The CRC table built once at type
 * initialization is the only precomputed state. AwaysSmallMem is a writable flag that overrides
 * the memory check.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;


namespace JalsaTia.Scripts
{
    public static class MathToolUtil
    {


        /// <summary>
        /// When set to true, IsSmallMem returns true regardless of the device.
        /// </summary>
        public static bool AwaysSmallMem = false;
        //手机是否小内存机型
        public static bool IsSmallMem()
        {
            // Unity reports systemMemorySize in megabytes, so devices reporting 550 MB or less
            // count as small.
            return AwaysSmallMem || SystemInfo.systemMemorySize <= 550;
        }

       
        public static string ReadAllText(string path)
        {
            // FileShare.ReadWrite lets the file be read while another handle has it open for
            // writing.
            using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                // Decodes as UTF-16 little-endian, but StreamReader still honours a byte order
                // mark, so a file with a UTF-8 BOM is read as UTF-8.
                using (var sr = new StreamReader(fs, Encoding.Unicode))
                {
                    return sr.ReadToEnd();
                }
            }
        }


        /// <summary>
        /// Entry i is the numeral for digit i, so only 0 to 9 are covered.
        /// </summary>
        public static string[] BIG_NUM_ARRAY = new string[] { "零", "一", "二", "三", "四", "五", "六", "七", "八", "九" };


        /// <summary>
        /// For example, 3 returns entry 3, while 10 or -1 return an empty string instead of
        /// throwing.
        /// </summary>
        public static string ToBigNum(int num)
        {
            var bigN = "";
            if (num >= BIG_NUM_ARRAY.Length || num < 0)
            {
                return bigN;
            }
            return BIG_NUM_ARRAY[num];
        }

        /// <summary>
        /// ReadLine splits on \n, \r or \r\n, and a trailing newline adds no empty last line, so
        /// "a\nb\n" gives ["a","b"].
        /// </summary>
        public static List<string> StrToLines(string content)
        {
            List<string> tableStrList = new List<string>();
            using (StringReader stringReader = new StringReader(content))
            {
                string line = null;
                while ((line = stringReader.ReadLine()) != null)
                {
                    tableStrList.Add(line);
                }
            }
            return tableStrList;
        }




        /// <summary>
        /// Shallow copy: reference elements are shared with the source.
        /// </summary>
        public static T[] ArrayClone<T>(this T[] srcArr)
        {
            T[] result = new T[srcArr.Length];
            for (int i = 0; i < srcArr.Length; i++)
            {
                result[i] = srcArr[i];
            }
            return result;
        }


        /// <summary>
        /// A null addArr yields a plain copy of srcArr. For lengths 2 and 3, the result has 5
        /// slots, with addArr's items placed at indexes 2 to 4.
        /// </summary>
        public static T[] ArrayConcat<T>(this T[] srcArr, T[] addArr)
        {
            bool isNull = false;
            if (addArr == null) isNull = true;
            T[] newArr;
            if (isNull)
            {
                newArr = new T[srcArr.Length];
            }
            else
            {
                newArr = new T[srcArr.Length + addArr.Length];
            }

            for (int i = 0; i < srcArr.Length; i++)
            {
                newArr[i] = srcArr[i];
            }
            if (!isNull)
            {
                for (int i = 0; i < addArr.Length; i++)
                {
                    newArr[i + srcArr.Length] = addArr[i];
                }
            }

            return newArr;
        }


    #region 字符串验证、解析相关

        /// <summary>
        /// Builds the byte lookup table for the reflected CRC-32 polynomial 0xEDB88320 by shifting
        /// each byte value eight times.
        /// </summary>
        private static uint[] MakeCRC32Table()
        {
            uint[] uiCrcTable = new uint[256];
            for (uint i = 0; i < 256; i++)
            {
                uint uiCurData = i;
                for (int j = 0; j < 8; j++)
                {
                    if ((uiCurData % 2) == 0)
                    {
                        uiCurData >>= 1;
                    }
                    else
                    {
                        uiCurData = (uiCurData >> 1) ^ 0xEDB88320;
                    }

                    // This runs inside the inner loop, but the value stored after the eighth shift
                    // is the one that remains.
                    uiCrcTable[i] = uiCurData;
                }
            }
            return uiCrcTable;
        }

        private static readonly uint[] CRC32_TABLE = MakeCRC32Table();


        /// <summary>
        /// Standard CRC-32 starts from all ones and complements the result at the end, so the ASCII
        /// bytes of "123456789" give CBF43926.
        /// </summary>
        public static uint CRC32(byte[] bytes)
        {
            uint uiCrcValue = 0xFFFFFFFF;
            for (int i = 0; i < bytes.Length; i++)
                uiCrcValue = (uiCrcValue >> 8) ^ CRC32_TABLE[(uiCrcValue & 0xFF) ^ bytes[i]];
            return ~uiCrcValue;
        }

        public static string CRC32String(byte[] bytes)
        {
            // Uppercase hex without padding, so leading zeros are dropped: 0x0000ABCD becomes
            // "ABCD".
            return CRC32(bytes).ToString("X");
        }
        /// <summary>
        /// 判断是否为手机号
        /// </summary>
        private static bool __IsPhoneNumber(string str)
        {
            if (string.IsNullOrEmpty(str)) return false;
            // Early exit only; the regex below also fixes the length at exactly 11 characters.
            if (11 > str.Length) return false;
            var regex = new System.Text.RegularExpressions.Regex(@"^1[3|4|5|7|8][0-9]\d{8}$");
            return regex.IsMatch(str);
        }
        /// <summary>
        /// 判断是否为邮箱
        /// </summary>
        private static bool __IsEmail(string str)
        {
            if (string.IsNullOrEmpty(str)) return false;
            var regex = new System.Text.RegularExpressions.Regex(@"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$");
            return regex.IsMatch(str);
        }

        public static bool IsIP(string ip)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(ip, @"^((2[0-4]\d|25[0-5]|[01]?\d\d?)\.){3}(2[0-4]\d|25[0-5]|[01]?\d\d?)$");
        }

        private static bool __IsURL(string str)
        {
            if (string.IsNullOrEmpty(str)) return false;
            var regex = new System.Text.RegularExpressions.Regex(@"^[a-zA-Z]+://(\w+(-\w+)*)(\.(\w+(-\w+)*))*(\?\S*)?$");
            return regex.IsMatch(str);
        }


        /// <summary>
        /// Built once and reused. The lazy group captures the inner text of the first anchor tag
        /// only.
        /// </summary>
        private static readonly System.Text.RegularExpressions.Regex s_HrefRegex = new System.Text.RegularExpressions.Regex(@"<a\s*[^>]*>([\s\S]+?)</a>", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
        /// <summary>
        /// For example, "&lt;a href='x'&gt;Hi&lt;/a&gt;" returns "Hi"; null, empty or unmatched
        /// input returns an empty string.
        /// </summary>
        public static string GetHyperlink(string str) {
            string result = string.Empty;
            if (!string.IsNullOrEmpty(str))
            {
                var m = s_HrefRegex.Match(str);
                if (m.Success)
                {
                     result = m.Result("$1");
                }
            }
            return result;
        }

        
        /// <summary>
        /// 判断是否为密码
        /// </summary>
        private static bool __IsPassWord(string str)
        {
            if (string.IsNullOrEmpty(str)) return false;
            // The length is limited to 6 to 18 characters.
            var regex = new System.Text.RegularExpressions.Regex(@"^[0-9a-zA-Z`~!@#$%\^&*()_+-={}|\[\]:\"";'<>?,.]{6,18}$");
            return regex.IsMatch(str);
        }
        /// <summary>
        /// 判断是否为验证码
        /// </summary>
        private static bool __IsVerifyCode(string str)
        {
            if (string.IsNullOrEmpty(str)) return false;
            // Only the length is checked, so any four characters, digits or not, pass.
            if (4 != str.Length) return false;

            return true;
        }

        private static bool __IsChinese(string str)
        {
            //纯中文字符
            if (string.IsNullOrEmpty(str)) return false;
            // Accepts only characters from the listed CJK range, with at least one required.
            var regex = new System.Text.RegularExpressions.Regex("^[\u4E00-\u9FBB]+$");
            return regex.IsMatch(str);
        }

        #endregion



        //浮点数时间转字符串
        public static string FloatToTime(float t)
        {
            // The fraction is truncated, so 3725.9 becomes "01:02:05"; a day or more gains a day
            // prefix, as in "1.00:00:00".
            System.TimeSpan ts = new System.TimeSpan(0, 0, (int)t);
            return ts.ToString();
        }



        public static string IntToIp(long ipInt)
        {
            var sb = new System.Text.StringBuilder();
            sb.Append((ipInt & 0xFF)).Append(".");
            sb.Append((ipInt >> 8) & 0xFF).Append(".");
            sb.Append((ipInt >> 16) & 0xFF).Append(".");
            sb.Append((ipInt >> 24) & 0xFF);
            return sb.ToString();
        }
    }
}
