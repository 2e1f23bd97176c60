/*
 * Holds the local settings read with JsonUtility; Entry.Start copies the server, version and
 * after-sales values into GameConfig.
 */
using System;

namespace JalsaTia.New.Scripts
{
    /// <summary>
    /// 本地配置 StreamingAssets/APPVersionConfig.json：本地版本、版本信息地址、服务器地址端口、售后 SFTP。
    /// 字段要公开，JsonUtility 才会读写。
    /// </summary>
    [Serializable]
    public class APPVersionConfig
    {
        public string Version;
        public string VersionUrl;
        public string ServerIP;
        public int ServerPort;
        public AfterSalesUrlConfig AfterSalesUrlConfig;
    }
}
