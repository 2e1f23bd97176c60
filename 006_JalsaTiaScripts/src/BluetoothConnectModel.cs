/*
 * Carries what the Bluetooth connect panel needs: the pending check argument and its two
 * callbacks. The private setters mean they are set once, through the constructor.
 */
using System;
using IxriTro.Check;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 打开蓝牙连接界面的参数：等待连接的检查参数，连接成功后开始检查的回调，放弃连接时上传检查数据的回调
    /// </summary>
    public class BluetoothConnectModel
    {
        public NextCheckArgSuc CheckArg { get; private set; }
        public Action SuccCallback { get; private set; }
        /// <summary>
        /// The caller that cancels must supply the CheckUpReq this callback receives.
        /// </summary>
        public Action<CheckUpReq> CancelCallback { get; private set; }

        public BluetoothConnectModel(NextCheckArgSuc checkArg, Action succCallback, Action<CheckUpReq> cancelCallback)
        {
            CheckArg = checkArg;
            SuccCallback = succCallback;
            CancelCallback = cancelCallback;
        }
    }
}
