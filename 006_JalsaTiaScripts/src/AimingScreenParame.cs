using System;
using IxriTro.Check;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 打开屏幕校准界面的参数：要按校准的 PPI 改写 MAdjust 的检查参数，校准完成后的回调
    /// </summary>
    public class AimingScreenParame
    {
        public NextCheckArgSuc CheckArg;
        public Action Callback;
    }
}
