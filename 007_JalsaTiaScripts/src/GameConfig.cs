namespace JalsaTia.Scripts
{
    /// <summary>
    /// 游戏配置，Entry.Start 从 APPVersionConfig 填入
    /// </summary>
    public class GameConfig
    {
        /// <summary>
        /// 屏幕校准（AimingScreen）的两个值是标尺的 1 英寸在屏幕上横向、纵向占的像素，PPI 取两者的平均
        /// </summary>
        public static float GetPPI(float horizontal, float vertical)
        {
            return (horizontal + vertical) / 2f;
        }

        public static float GetPPI(string horizontal, string vertical)
        {
            float.TryParse(horizontal, out float h);
            float.TryParse(vertical, out float v);
            return GetPPI(h, v);
        }

        /// <summary>
        /// E 字的宽（画布单位）：picSize 级的 E 在 40 cm 处张角 5 角分的 picSize + 1 倍，按 ppi 换成像素，再乘画布缩放 scale
        /// </summary>
        public static float GetRealESize(float ppi, int picSize, float scale)
        {
            double mm = 400 * System.Math.Tan(5 / 60.0 * System.Math.PI / 180) * (picSize + 1);
            return (float)(mm / 25.4 * ppi * scale);
        }

        /// <summary>
        /// 校准值的 PPI 档位（UIConfig.FindMaxFitESize）不低于 minLevel 时适合检查
        /// </summary>
        public static (bool, int) IsFitDevice(string horizontal, string vertical, int minLevel)
        {
            int level = UIConfig.FindMaxFitESize(horizontal, vertical).Item2;
            return (level >= minLevel, level);
        }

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
