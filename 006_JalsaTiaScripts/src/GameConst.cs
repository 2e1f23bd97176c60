namespace JalsaTia.Scripts
{
    /// <summary>
    /// 全局常量
    /// </summary>
    public static class GameConst
    {
        /// <summary>
        /// 账号类型名称，按 Peopletype 索引：0 检查，1 视弱，2 双眼，3 居家，4 专业，5 感知
        /// </summary>
        public static readonly string[] ACCOUNT_TYPE_NAME = { "检查账号", "视弱训练", "双眼视训练", "居家训练", "专业训练", "感知训练" };
    }
}
