/*
 * Serializable holder for the device's platform, model, name and version strings, with no
 * behavior.
 */
using System;
using UnityEngine;


namespace JalsaTia.Scripts
{
    /// <summary>
    /// 设备信息
    /// </summary>
    [Serializable]
    public class DeviceInfo
    {
        public string platform;
        public string deviceModel;
        public string deviceName;
        public string versionInfo;
    }
}
