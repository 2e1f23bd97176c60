/*
 * Each direction has two key codes that give the same result; for example, 36 and 259 both return
 * UP.
 */
namespace JalsaTia.Scripts
{
    /// <summary>
    /// 遥控按键码对应的方向（PeripheralConfig.E_SIGN_DIR：1 左 2 右 3 上 4 下）：34-37 与 257-260 两组按键依次是左右上下
    /// </summary>
    public static class BInputConfig
    {
        public static ushort GetOrientation(ushort code)
        {
            switch (code)
            {
                case 34:
                case 257:
                    return (ushort)PeripheralConfig.E_SIGN_DIR.LEFT;
                case 35:
                case 258:
                    return (ushort)PeripheralConfig.E_SIGN_DIR.RIGHT;
                case 36:
                case 259:
                    return (ushort)PeripheralConfig.E_SIGN_DIR.UP;
                case 37:
                case 260:
                    return (ushort)PeripheralConfig.E_SIGN_DIR.DOWN;
            }
            // Any code outside the two groups, such as 38 or 0, returns 0.
            return 0;
        }
    }
}
