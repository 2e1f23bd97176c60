/*
 * Drives the Bluetooth device-picker panel. An open command stores the caller's model and shows
 * the panel, and the panel's ready callback starts a scan through PlatformProxy. Scan, connect,
 * disconnect and clear notifications from PanelEventsCenter are passed on to the view, which
 * redraws its device rows. Switching from a connected device to a new one takes two steps: the
 * target ID is parked in mNeedConnectDeviceID, the current device is disconnected, and the
 * disconnect notification then starts the real connect. BluetoothDataManager is the state shared
 * with the view; its connected data and in-progress ID decide which rows are redrawn.
 */
using System;

namespace JalsaTia.Scripts
{
    public class BluetoothConnectLogic : BasePanelLogic
    {
        /// <summary>
        /// Cast from mView on each Active. It is null if the shown panel is not a
        /// BluetoothConnectView, which is why every view call below goes through ?. and does
        /// nothing in that case.
        /// </summary>
        private BluetoothConnectView mBtConnectView;

        /// <summary>
        /// Device waiting to be connected once the current one has disconnected; empty when nothing
        /// is waiting. It is set in OnConnectting and read once, then cleared, in OnDisconnected.
        /// </summary>
        private string mNeedConnectDeviceID;

        /// <summary>
        /// Options the open command supplies, handed to the panel so the view can run the caller's
        /// success and cancel callbacks; may be null.
        /// </summary>
        private BluetoothConnectModel mConnectModel;

        public static E_LogicSceneType LogicType => E_LogicSceneType.E_Remote;

        public BluetoothConnectLogic() : base(E_LogicName.BluetoothConnectLogic)
        {
        }

        public override void Active()
        {
            base.Active();

            // The scan runs from the callback handed to ShowPanel. ScanBegin reaches the view
            // through mBtConnectView, which is assigned on the line below once ShowPanel returns.
            mView = UIPanelManager.ShowPanel(this, "PANEL_BLUETOOTHCONNECT_VIEW", mConnectModel, () =>
            {
                ScanNearbyDevices();
            });

            mBtConnectView = mView as BluetoothConnectView;
        }

        private void ScanNearbyDevices()
        {
            // Shows the spinner before asking the platform to scan. Results come back through
            // OnFoundDevice for each device and OnFoundOver at the end.
            mBtConnectView?.ScanBegin();
            TSingleton<PlatformProxy>.Instance.ScanNearbyDevices();
        }

        public override void Init()
        {
            base.Init();
            // Open and close stay registered for the logic's whole lifetime (undone in Remove), so
            // the panel can be reopened. The device events are tied to InitEvent and RemoveEvent
            // instead.
            PanelEventsCenter.sNotifier.Regist("PANEL_BLUETOOTH_CONNECT_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Regist("PANEL_BLUETOOTH_CONNECT_CLOSE", OnClose);
        }

        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove("PANEL_BLUETOOTH_CONNECT_OPEN", OnOpen);
            PanelEventsCenter.sNotifier.Remove("PANEL_BLUETOOTH_CONNECT_CLOSE", OnClose);
        }

        public override void InitEvent()
        {
            base.InitEvent();

            // Each registration here has a matching Remove in RemoveEvent with the same name and
            // handler; adding one without the other leaves a handler attached.
            PanelEventsCenter.sNotifier.Regist("BLUETOOTH_FOUND_ONE_DEVICE", OnFoundDevice);
            PanelEventsCenter.sNotifier.Regist("BLUETOOTH_FOUND_OVER", OnFoundOver);

            PanelEventsCenter.sNotifier.Regist("BLUETOOTH_CONNECTED_SUCC", OnConnectedSucc);
            PanelEventsCenter.sNotifier.Regist("BLUETOOTH_CONNECTED_FAIL", OnConnectedFail);
            PanelEventsCenter.sNotifier.Regist("BLUETOOTH_CONNECTED_CONFIRM_SUCC", OnConnectedConfirmSucc);
            PanelEventsCenter.sNotifier.Regist("PANEL_CONNECTION_TRAIN_CONNECTED_REFRESH", OnConnectting);
            PanelEventsCenter.sNotifier.Regist("BLUETOOTH_CLEAR_DEVICE", OnClearDiscoverDevices);
            PanelEventsCenter.sNotifier.Regist("BLUETOOTH_DISCONNECTED", OnDisconnected);
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
            PanelEventsCenter.sNotifier.Remove("BLUETOOTH_FOUND_ONE_DEVICE", OnFoundDevice);
            PanelEventsCenter.sNotifier.Remove("BLUETOOTH_FOUND_OVER", OnFoundOver);
            PanelEventsCenter.sNotifier.Remove("BLUETOOTH_CONNECTED_SUCC", OnConnectedSucc);
            PanelEventsCenter.sNotifier.Remove("BLUETOOTH_CONNECTED_FAIL", OnConnectedFail);
            PanelEventsCenter.sNotifier.Remove("BLUETOOTH_CONNECTED_CONFIRM_SUCC", OnConnectedConfirmSucc);
            PanelEventsCenter.sNotifier.Remove("PANEL_CONNECTION_TRAIN_CONNECTED_REFRESH", OnConnectting);
            PanelEventsCenter.sNotifier.Remove("BLUETOOTH_CLEAR_DEVICE", OnClearDiscoverDevices);
            PanelEventsCenter.sNotifier.Remove("BLUETOOTH_DISCONNECTED", OnDisconnected);
        }

        /// <summary>
        /// 连接设备所有操作完成
        /// </summary>
        /// <param name="ea"></param>
        private void OnConnectedConfirmSucc(ref EventArguments ea)
        {
            string connectedDeviceID = ea.param as string;

            // Connected does not read the ID it is given; it redraws rows from
            // BluetoothDataManager, runs the success callback and closes the panel.
            mBtConnectView?.Connected(connectedDeviceID);
        }

        /// <summary>
        /// 隐藏所有已搜索到的设备
        /// </summary>
        /// <param name="ea"></param>
        private void OnClearDiscoverDevices(ref EventArguments ea)
        {
            mBtConnectView?.ClearDiscoverDevices();
        }

        /// <summary>
        /// 连接中
        /// </summary>
        /// <param name="ea"></param>
        private void OnConnectting(ref EventArguments ea)
        {
            BluetoothFoundData deviceFound = ea.param as BluetoothFoundData;
            string connectDeviceID = deviceFound.DeviceID;
            string connectDeviceName = deviceFound.DeviceName;
            bool isConnected = TSingleton<BluetoothDataManager>.Instance.HadConnectedDevice();
            // Reconnecting to the device that is already connected only shows a tip and returns; a
            // different device causes the current one to be disconnected first, and it is connected
            // once the disconnect completes (OnDisconnected).
            if (isConnected)
            {
                BluetoothConnectedData connectedData = TSingleton<BluetoothDataManager>.Instance.ConnectedDeviceData;
                //连接相同设备
                if (connectedData.DeviceID == connectDeviceID)
                {
                    // Same device: a one-button tip with an empty confirm action, and no
                    // connection state changes.
                    PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN",
                        TipPanelParam.Get().Init("提示", "您已连接当前蓝牙设备，请勿重复连接", "确定", () =>
                        {
                        }));
                    return;
                }

                // Example: A is connected and the user picks B. mNeedConnectDeviceID becomes B and
                // A is disconnected; when BLUETOOTH_DISCONNECTED arrives, OnDisconnected connects
                // B.
                mNeedConnectDeviceID = connectDeviceID;
                TSingleton<PlatformProxy>.Instance.Disconnect(connectedData.DeviceID);
                return;
            }

            // A direct connect drops any pending ID, so a later disconnect does not connect it.
            mNeedConnectDeviceID = string.Empty;
            // The device is marked as in progress before Connect, so RefreshDeviceStatus redraws
            // that row in its connecting state.
            TSingleton<BluetoothDataManager>.Instance.TempConnectedDeviceID = connectDeviceID;
            mBtConnectView?.RefreshDeviceStatus();
            TSingleton<PlatformProxy>.Instance.Connect(connectDeviceID);
        }

        /// <summary>
        /// 断开完成：连接等待中的设备
        /// </summary>
        /// <param name="ea"></param>
        private void OnDisconnected(ref EventArguments ea)
        {
            // A disconnect with nothing parked, such as one not started by OnConnectting, is
            // ignored here.
            if (string.IsNullOrEmpty(mNeedConnectDeviceID)) return;
            string connectDeviceID = mNeedConnectDeviceID;
            // Cleared before the deferred connect, so a second disconnect event arriving before
            // the action runs does not connect again.
            mNeedConnectDeviceID = string.Empty;
            // Peripheral resets the platform on this same event, so the connect waits for a later frame.
            GameControl.Instance.AddActionToMainThread(() =>
            {
                TSingleton<BluetoothDataManager>.Instance.TempConnectedDeviceID = connectDeviceID;
                mBtConnectView?.RefreshDeviceStatus();
                TSingleton<PlatformProxy>.Instance.Connect(connectDeviceID);
            });
        }

        /// <summary>
        /// 连接失败
        /// </summary>
        /// <param name="ea"></param>
        private void OnConnectedFail(ref EventArguments ea)
        {
            BluetoothFailData failurData = ea.param as BluetoothFailData;
            // ConnectFail does not use the failure data; it only redraws rows from the data
            // manager's current IDs.
            mBtConnectView?.ConnectFail(failurData);
        }

        /// <summary>
        /// 蓝牙连接成功；确认由眼镜连上后发来的 15000 触发（Peripheral.OnConnectedConfirmed），这里不再确认第二次
        /// </summary>
        /// <param name="ea"></param>
        private void OnConnectedSucc(ref EventArguments ea)
        {
        }

        /// <summary>
        /// 查找完成
        /// </summary>
        /// <param name="ea"></param>
        private void OnFoundOver(ref EventArguments ea)
        {
            mBtConnectView?.ScanOver();
            // The count comes from BluetoothDataManager's discovered list, not from the rows the
            // view holds.
            int num = TSingleton<BluetoothDataManager>.Instance.GetDiscoveredDevices.Count;
            TipsControler.Instance.ShowTips(string.Format("蓝牙搜索完成，共找到{0}个设备", num), 1f);

            // An empty result starts another scan, and this repeats after each scan that ends with
            // zero devices.
            if (TSingleton<BluetoothDataManager>.Instance.GetDiscoveredDevices.Count <= 0)
            {
                TipsControler.Instance.ShowTips("蓝牙设备未找到，正在自动帮您搜索蓝牙设备", 1f);
                ScanNearbyDevices();
            }
        }

        private void OnFoundDevice(ref EventArguments ea)
        {
            BluetoothFoundData deviceFound = ea.param as BluetoothFoundData;
            // The view reuses the row for a known DeviceID or creates one for a new ID.
            mBtConnectView?.RefreshOneDevice(deviceFound);
        }

        /// <summary>
        /// 监听界面打开
        /// </summary>
        /// <param name="e"></param>
        private void OnOpen(ref EventArguments e)
        {
            // Stored before Active so that ShowPanel receives this open's model. A param that is
            // not a BluetoothConnectModel stores null, and closing then asks for no confirmation.
            mConnectModel = e.param as BluetoothConnectModel;
            Active();
        }

        /// <summary>
        /// 监听界面关闭
        /// </summary>
        /// <param name="e"></param>
        private void OnClose(ref EventArguments e)
        {
            // Destroys whichever panel the last Active showed.
            UIPanelManager.DestroyPanel(mView);
        }
    }
}
