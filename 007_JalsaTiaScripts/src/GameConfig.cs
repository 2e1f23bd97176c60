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
    }
}
