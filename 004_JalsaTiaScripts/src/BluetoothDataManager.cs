using Q;
using System;
using UnityEngine;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 蓝牙设备基本信息
    /// </summary>
    public class BluetoothBaseData
    {
        /// <summary>
        /// This ID keys mDiscoveredDevices and becomes ConnectedDeviceID once connected.
        /// </summary>
        public string DeviceID { get; private set; }

        public BluetoothBaseData(string deviceID)
        {
            DeviceID = deviceID;
        }
    }

    /// <summary>
    /// 找到的设备数据
    /// </summary>
    public class BluetoothFoundData : BluetoothBaseData
    {
        /// <summary>
        /// 设备的名字
        /// </summary>
        public string DeviceName { get; private set; }

        public BluetoothFoundData(string deviceID, string deviceName) : base(deviceID)
        {
            DeviceName = deviceName;
        }
    }

    /// <summary>
    /// 连接失败的数据
    /// </summary>
    public class BluetoothFailData : BluetoothBaseData
    {
        /// <summary>
        /// 连接失败的原因
        /// </summary>
        public string Reason { get; private set; }

        public BluetoothFailData(string deviceID, string reason) : base(deviceID)
        {
            Reason = reason;
        }
    }

    /// <summary>
    /// 连接成功的数据
    /// </summary>
    public class BluetoothConnectedData : BluetoothBaseData
    {
        /// <summary>
        /// 设备的名字
        /// </summary>
        public string DeviceName { get; private set; }

        public BluetoothConnectedData(string deviceID, string deviceName) : base(deviceID)
        {
            DeviceName = deviceName;
        }
    }

    /// <summary>
    /// 蓝牙收到的数据
    /// </summary>
    public class BluetoothDataManager : TSingleton<BluetoothDataManager>
    {
        /// <summary>
        /// 蓝牙扫描搜索到的设备
        /// </summary>
        private XDictionary<string, BluetoothFoundData> mDiscoveredDevices = new XDictionary<string, BluetoothFoundData>();

        public XDictionary<string, BluetoothFoundData> GetDiscoveredDevices
        {
            get => mDiscoveredDevices;
        }

        /// <summary>
        /// 清空蓝牙列表
        /// </summary>
        public void ClearDiscoveredDevices()
        {
            this.mDiscoveredDevices?.Clear();
            // Sent even when the list was already empty.
            PanelEventsCenter.sNotifier.DispatchCmd("BLUETOOTH_CLEAR_DEVICE", null);
        }

        /// <summary>
        /// 添加一个蓝牙设备到字典里面
        /// </summary>
        /// <param name="data"></param>
        public void AddDiscoveredDevice(BluetoothFoundData data)
        {
            if (data == null) return;
            // Only the first report of an ID is stored and announced. Later reports with the same
            // ID, even with a different name, are ignored and raise no event.
            if (!this.mDiscoveredDevices.ContainsKey(data.DeviceID))
            {
                mDiscoveredDevices[data.DeviceID] = data;

                PanelEventsCenter.sNotifier.DispatchCmd(
                    "BLUETOOTH_FOUND_ONE_DEVICE", data);
            }
        }

        /// <summary>
        /// 蓝牙扫描结束
        /// </summary>
        public void ScanOver()
        {
            PanelEventsCenter.sNotifier.DispatchCmd("BLUETOOTH_FOUND_OVER", null);
        }

        /// <summary>
        /// 通过设备id 得到 设备名字
        /// </summary>
        /// <param name="deviceID"></param>
        /// <returns></returns>
        public string GetFoundDeviceNameByDeviceID(string deviceID)
        {
            if (this.mDiscoveredDevices.TryGetValue(deviceID, out var data))
            {
                return data.DeviceName;
            }
            else
            {
                Logger.LogError("GetFoundDeviceNameByDeviceID deviceID:" + deviceID + " NOT FOUND DEVICE FROM mDiscoveredDevices");
                // Unknown IDs give an empty name rather than null, so ConnectedSucc still builds
                // connection data for a device missing from the scan list.
                return "";
            }
        }

        /// <summary>
        /// 蓝牙连接成功
        /// </summary>
        /// <param name="deviceId"></param>
        public void ConnectedSucc(string deviceId)
        {
            // Setting ConnectedDeviceData also sets the connected ID, so no separate assignment is
            // needed.
            TempConnectedDeviceID = null;
            ConnectedDeviceData = new BluetoothConnectedData(deviceId, this.GetFoundDeviceNameByDeviceID(deviceId));
            PanelEventsCenter.sNotifier.DispatchCmd("BLUETOOTH_CONNECTED_SUCC", deviceId);
        }

        /// <summary>
        /// 蓝牙连接失败
        /// </summary>
        /// <param name="deviceId"></param>
        /// <param name="reason"></param>
        public void ConnectedFail(string deviceId, string reason)
        {
            // A failure clears both any earlier connection and the pending ID before listeners are
            // told.
            ConnectedDeviceData = null;
            TempConnectedDeviceID = null;
            PanelEventsCenter.sNotifier.DispatchCmd("BLUETOOTH_CONNECTED_FAIL",
                new BluetoothFailData(deviceId, reason));
        }

        private BluetoothConnectedData mBluetoothConnectedData = null;

        /// <summary>
        /// 是否有连接成功的设备
        /// </summary>
        /// <returns></returns>

        public bool HadConnectedDevice()
        {
            // Tested on the connection data, not on the ID string.
            return this.mBluetoothConnectedData != null;
        }

        // 仅仅是一个 显示而已 不要在这里面搞事情
        public BluetoothConnectedData ConnectedDeviceData
        {
            get => mBluetoothConnectedData;

            // Keeps mConnectedDeviceID in step: the device's ID, or null when cleared. It writes
            // the field directly, so unlike the ConnectedDeviceID setter this is not logged.
            set
            {
                this.mBluetoothConnectedData = value;
                if (this.mBluetoothConnectedData != null)
                {
                    this.mConnectedDeviceID = this.mBluetoothConnectedData.DeviceID;
                }
                else
                {
                    this.mConnectedDeviceID = null;
                }
            }
        }

        /// <summary>
        /// 临时连接设备的id 匹配成功之后会设置这个字段 如果连接的过程中 失败 这个字段会重置id
        /// </summary>
        private string mTempConnectedDeviceID = "";
        public string TempConnectedDeviceID
        {
            get => this.mTempConnectedDeviceID;
            set
            {
                this.mTempConnectedDeviceID = value;
                Logger.Log("mTempConnectedMac:" + this.mTempConnectedDeviceID);
            }
        }


        /// <summary>
        /// 连接的硬件id 连接成功的终点 是匹配连接成功 拿到了连接的id
        /// 断开连接或者 重置为空
        /// </summary>
        private string mConnectedDeviceID = "";
        public string ConnectedDeviceID
        {
            get => this.mConnectedDeviceID;
            set
            {
                this.mConnectedDeviceID = value;
                Logger.Log("mConnectedDeviceID:" + this.mConnectedDeviceID);
            }
        }

        /// <summary>
        /// 接受数据的分发
        /// </summary>
        private DataHolderBT Holder = new DataHolderBT();
        public void DispatachReceiveData(byte[] data, Action<byte[]> callback)
        {
            try
            {
                // Only a chunk that starts a packet (nothing buffered) is read as a length header:
                // four bytes or fewer is at most a bare header with no payload.
                if (Holder.Count == 0 && data.Length <= 4)
                {
                    Logger.Log("传过来一个数据，这个数据长度<=4，不允许传递进去");
                    return;
                }

                // A starting chunk whose first four bytes read as zero or negative is dropped before
                // reaching Holder. A later piece of a split packet is buffered whole, whatever its
                // size or first bytes.
                DataStream mLengthStream = new DataStream(data, true);
                var length = Holder.Count == 0 ? (int) mLengthStream.ReadInt32() : data.Length;
                mLengthStream.Close();

                if (length <= 0)
                {
                    Logger.Log("传过来一个数据，这个数据长度是0，不允许传递进去");
                    return;
                }
                
                Holder.PushData(data, data.Length);
                // One chunk may complete several packets. Each one is passed to callback, then
                // removed from the front, until none is complete. A partial packet stays buffered
                // for the next call.
                while (Holder.IsFinished())
                {
                    Logger.Log("DealWithReceiveData IsFinished");
                    callback.Invoke(Holder.mRecvData);
                    Holder.RemoveFromHead();
                }
            }
            catch (Exception e)
            {
                // Errors from parsing or from callback are logged here and do not reach the
                // caller.
                Logger.LogError(e);
            }
        }

        /// <summary>
        /// 蓝牙和设备断开 数据重制
        /// </summary>
        public void DeviceDisconnected(string mCurConnectedDeviceID)
        {
            // This nulls the ID through the setter. The next line then makes it empty, so after a
            // disconnect ConnectedDeviceID is "", while after ConnectedFail it is null.
            ConnectedDeviceData = null;
            ConnectedDeviceID = string.Empty;
            TempConnectedDeviceID = null;
            PanelEventsCenter.sNotifier.DispatchCmd("BLUETOOTH_DISCONNECTED", mCurConnectedDeviceID);
        }
    }
}
