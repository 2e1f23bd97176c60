using UnityEngine;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 蓝牙的事件集合
    /// </summary>
    public class Bluetooth_Event
    {
        /// <summary>
        /// 刷新扫描列表
        /// </summary>
        public const string BLUETOOTH_UPDATE_SCANEDDEVICE = "BLUETOOTH_UPDATE_SCANEDDEVICE";

        /// <summary>
        /// 扫描结束
        /// </summary>
        public const string BLUETOOTH_SCANEDOVER = "BLUETOOTH_SCANEDOVER";

        /// <summary>
        /// 收到蓝牙信息
        /// </summary>
        public const string BLUETOOTH_RECEIVEDMSG = "BLUETOOTH_RECEIVEDMSG";

        /// <summary>
        /// 断开一个蓝牙连接
        /// </summary>
        public const string BLUETOOTH_ONE_BLUETOOTH_DISCONNECTED_WHILE = "BLUETOOTH_ONE_BLUETOOTH_DISCONNECTED_WHILE";

        /// <summary>
        /// 连接蓝牙成功
        /// </summary>
        public const string BLUETOOTH_CONNECTED_DEVICE_PARAMS = "BLUETOOTH_CONNECTED_DEVICE_PARAMS";

        /// <summary>
        /// 收到蓝牙信息
        /// </summary>
        public const string BLUETOOTH_RECEIVE_DATA = "BLUETOOTH_RECEIVE_DATA";

        /// <summary>
        /// 收到错误的蓝牙信息
        /// </summary>
        public const string BLUETOOTH_RECEIVE_BAD_DATA = "BLUETOOTH_RECEIVE_BAD_DATA";
        /// <summary>
        /// This is a separate notifier from PanelEventsCenter.sNotifier. Handlers for these
        /// constants, such as BLUETOOTH_RECEIVE_BAD_DATA raised by DataHolderBT, must subscribe
        /// here. BluetoothDataManager's own events go to the panel notifier.
        /// </summary>
        public static readonly Notifier sNotifier = new Notifier();
    }
}
