namespace JalsaTia.Scripts
{
    /// <summary>
    /// 游戏配置，Entry.Start 从 APPVersionConfig 填入
    /// </summary>
    public class GameConfig
    {
        /// <summary>
        /// 服务器地址和端口，NetWorkManager.LoginServer 连接它
        /// </summary>
        public static string SERVER_IP;
        public static int SERVER_PORT;

        /// <summary>
        /// 本地程序版本（APPVersionConfig.Version）
        /// </summary>
        public static string APKVersion;

        public static string GetAPKVersion()
        {
            return APKVersion;
        }

        /// <summary>
        /// 本地数据目录（病例图片等），以 / 结尾
        /// </summary>
        public static string BaseDataPath;

        /// <summary>
        /// 售后 SFTP 服务器
        /// </summary>
        public static JalsaTia.New.Scripts.AfterSalesUrlConfig AfterSalesUrlConfig;

        /// <summary>
        /// 屏幕 DPI（检查前的设备日志、AimingScreen 绑定 PPI 时上报）
        /// </summary>
        public static float GetDPI()
        {
            return UnityEngine.Screen.dpi;
        }
    }
}
