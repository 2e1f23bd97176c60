namespace JalsaTia.New.Scripts
{
    /// <summary>
    /// 服务器上的版本信息（VersionCtr 从 APPVersionConfig.VersionUrl 取得）
    /// </summary>
    public class VersionConfig
    {
        /// <summary>
        /// 官网下载页，空时 UpdateView 用默认地址
        /// </summary>
        public string OfficialUrl;
        public ConfigInfo Config;

        public class ConfigInfo
        {
            public ApkInfo Apk;
        }

        public class ApkInfo
        {
            public string Version;
            public string ApkDownloadUrl;
            public string UpdateMsg;
            /// <summary>
            /// 1 强制更新，不能返回
            /// </summary>
            public int ForceUpdate;
            /// <summary>
            /// 安装包的 CRC32，文本同 CRC32Tool.GetFileCRC32
            /// </summary>
            public string Crc;
        }
    }
}
