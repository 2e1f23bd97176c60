namespace JalsaTia.Scripts
{
    /// <summary>
    /// 界面尺寸的配置
    /// </summary>
    public static class UIConfig
    {
        /// <summary>
        /// 每档 PPI 的宽度，共 15 档（0-14），档位对应屏幕校准提示里能支持的 E 字母阈值
        /// </summary>
        public const float PPI_LEVEL_STEP = 22f;
        public const int MAX_E_LEVEL = 14;

        /// <summary>
        /// 校准值的 PPI 档位；Item1 表示最小的 E 也能显示（到了最高档）
        /// </summary>
        public static (bool, int) FindMaxFitESize(string horizontal, string vertical)
        {
            int level = (int)(GameConfig.GetPPI(horizontal, vertical) / PPI_LEVEL_STEP);
            level = level < 0 ? 0 : level > MAX_E_LEVEL ? MAX_E_LEVEL : level;
            return (level == MAX_E_LEVEL, level);
        }
    }
}
