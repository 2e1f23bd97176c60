/*
 * Small helpers for elapsed time, the device description sent at login, and number-to-text
 * formatting.
 */
using System;
using UnityEngine;

namespace JalsaTia.Scripts
{
    public static class GameTool
    {
        /// <summary>
        /// time 到现在是否已超过 sec 秒
        /// </summary>
        public static bool IsOverTm(DateTime time, int sec)
        {
            // TotalSeconds is fractional and the test is strict. Exactly sec seconds gives false,
            // and a time in the future gives a negative span, so also false.
            return (DateTime.Now - time).TotalSeconds > sec;
        }

        /// <summary>
        /// 设备信息（DeviceInfo 的 json），登录时发给服务器
        /// </summary>
        public static string GetDeviceInfo()
        {
            DeviceInfo info = new DeviceInfo
            {
                platform = Application.platform.ToString(),
                deviceModel = SystemInfo.deviceModel,
                deviceName = SystemInfo.deviceName,
                versionInfo = SystemInfo.operatingSystem,
            };
            // JsonUtility writes the DeviceInfo fields it can serialize as one flat json object.
            return JsonUtility.ToJson(info);
        }

        /// <summary>
        /// 秒数转成 分:秒，如 75 -> 01:15
        /// </summary>
        public static string sec_to_ms(int sec)
        {
            // Minutes never roll over into hours, so 3725 becomes 62:05.
            return string.Format("{0:D2}:{1:D2}", sec / 60, sec % 60);
        }

        /// <summary>
        /// 小数字符串转成百分比，如 "0.856" -> 85.6%（不随系统区域）；空或非数字为 ""
        /// </summary>
        public static string GetPercentText(string fraction)
        {
            float value;
            // NumberStyles.Float also accepts exponents, so "1e-3" gives 0.1%. "0.##" drops
            // trailing zeros, so "0.5" gives 50%.
            return float.TryParse(fraction, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value)
                ? (value * 100f).ToString("0.##") + "%" : "";
        }
    }
}
