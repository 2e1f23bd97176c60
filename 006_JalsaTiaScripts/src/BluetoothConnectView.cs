/*
 * Panel that lists discovered Bluetooth devices, one BluetoothConnectItemView per device ID in
 * mItemViewDict. BluetoothConnectLogic calls its public methods as platform events arrive.
 * ScanBegin and ScanOver toggle the spinner, RefreshOneDevice adds or reuses a row, and
 * RefreshDeviceStatus redraws rows using the connected and in-progress IDs held in
 * BluetoothDataManager. Connected runs the caller's success callback and destroys the panel. The
 * refresh button rescans through PlatformProxy, and the close button asks for confirmation only
 * when a model was supplied.
 */
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    class BluetoothConnectView : BasePanelAdapter
    {
        private Button mRefreshButton;

        /// <summary>
        /// Spinner under the refresh button. ScanBegin shows it; ScanOver, Connected and every
        /// RefreshDeviceStatus hide it.
        /// </summary>
        private GameObject mLoading;

        private Button mCloseButton;

        private Transform mScrollContent;

        /// <summary>
        /// Rows keyed by device ID. A row is added only when its Init callback runs, and clearing
        /// hides rows without removing them.
        /// </summary>
        private XDictionary<string, BluetoothConnectItemView> mItemViewDict;

        public static string PanelName => "PANEL_BLUETOOTHCONNECT_VIEW";


        /// <summary>
        /// Null when the panel opens without a model. Closing then needs no confirmation and no
        /// callbacks run.
        /// </summary>
        private BluetoothConnectModel mConnectModel;

        public BluetoothConnectView()
        {
            panelType = EPanelType.Normal;
            panelLevel = (int)EPanelLevel.Dialog;
            SetPanelPrefabPath("UI/Peripheral/Bluetooth/BluetoothConnectPanel");
        }

        public override void Init()
        {
            base.Init();

            mRefreshButton = GameObjectTool.GetChildUIScript<Button>(Root, "Bg_White/RefreshButton");
            mLoading = GameObjectTool.FindChildObj(Root, "Bg_White/RefreshButton/Loading");
            mCloseButton = GameObjectTool.GetChildUIScript<Button>(Root, "Bg_White/CloseButton");
            mScrollContent = GameObjectTool.FindChildTran(Root, "Bg_White/Scroll View/Viewport/Content");

            mItemViewDict = new XDictionary<string, BluetoothConnectItemView>();
        }

        public void ScanBegin()
        {
            Logger.Log("ScanBegin");
            GameObjectTool.SetActiveSelf(mLoading, true);
        }

        public override void SetParams<T>(T @params)
        {
            base.SetParams(@params);
            // A null param leaves the earlier model in place.
            if (@params != null)
            {
                mConnectModel = @params as BluetoothConnectModel;
            }
        }

        public override void InitEvent()
        {
            base.InitEvent();
            mRefreshButton.onClick.AddListener(OnRefresh);
            mCloseButton.onClick.AddListener(OnClose);
        }

        /// <summary>
        /// 刷新一个搜索到的蓝牙设备
        /// </summary>
        /// <param name="deviceFound"></param>
        public void RefreshOneDevice(BluetoothFoundData deviceFound)
        {
            if(deviceFound == null)
            {
                return;
            }

            string deviceID = deviceFound.DeviceID;

            // For a known device, the same row gets the new data and is shown again, which also
            // brings back rows hidden by ClearDiscoverDevices.
            if (mItemViewDict.ContainsKey(deviceID))
            {
                BluetoothConnectItemView itemView = mItemViewDict[deviceID];
                itemView.SetParams(deviceFound);
                itemView.Show();
            }
            else
            {
                BluetoothConnectItemView itemView = new BluetoothConnectItemView();
                // The row enters the dictionary only inside the Init callback, once its objects
                // exist under the scroll content.
                itemView.Init(mScrollContent, () =>
                {
                    mItemViewDict.Add(deviceID, itemView);
                    itemView.SetParams(deviceFound);
                    itemView.Show();
                });
            }
        }

        public void ScanOver()
        {
            Logger.Log("ScanOver");
            GameObjectTool.SetActiveSelf(mLoading, false);
        }

        public void Connected(string connectedDeviceID)
        {
            GameObjectTool.SetActiveSelf(mLoading, false);
            RefreshDeviceStatus();

            // The order is: redraw rows, run the success callback, show a tip (only when
            // BluetoothDataManager has connected data), then destroy this panel.
            if (mConnectModel != null)
            {
                mConnectModel.SuccCallback?.Invoke();
            }
            BluetoothConnectedData data = TSingleton<BluetoothDataManager>.Instance.ConnectedDeviceData;
            if (data != null)
            {
                TipsControler.Instance.ShowTips("当前已经连接设备:" + data.DeviceName, 1.5f);
            }
            UIPanelManager.DestroyPanel(this);
        }

        public void ConnectFail(BluetoothFailData data)
        {
            RefreshDeviceStatus();
        }

        /// <summary>
        /// 刷新设备状态
        /// </summary>
        public void RefreshDeviceStatus()
        {
            GameObjectTool.SetActiveSelf(mLoading, false);
            string connectedDeviceID = TSingleton<BluetoothDataManager>.Instance.ConnectedDeviceID;
            string tempConnectedDeviceID = TSingleton<BluetoothDataManager>.Instance.TempConnectedDeviceID;
            Logger.Log("RefreshDeviceStatus connectedDeviceID:" + connectedDeviceID + ",tempConnecttingDeviceID:" + tempConnectedDeviceID);
            // When neither ID is set, every row is refreshed. Otherwise only the matching rows
            // are: with A connected and B in progress, rows A and B refresh and all others keep
            // what they last drew. An ID with no row is skipped.
            if (string.IsNullOrWhiteSpace(connectedDeviceID) && string.IsNullOrWhiteSpace(tempConnectedDeviceID))
            {
                foreach (var item in mItemViewDict)
                {
                    BluetoothConnectItemView view = item.Value;
                    view.Refresh();
                }
            }
            else
            {
                if (!string.IsNullOrWhiteSpace(connectedDeviceID))
                {
                    if (mItemViewDict.TryGetValue(connectedDeviceID, out BluetoothConnectItemView connectedItemView))
                    {
                        connectedItemView.Refresh();
                    }
                }
                if (!string.IsNullOrWhiteSpace(tempConnectedDeviceID))
                {
                    if (mItemViewDict.TryGetValue(tempConnectedDeviceID, out BluetoothConnectItemView tempConnectedItemView))
                    {
                        tempConnectedItemView.Refresh();
                    }
                }
            }
        }
        /// <summary>
        /// 隐藏所有已搜索到的设备
        /// </summary>
        public void ClearDiscoverDevices()
        {
            // Rows stay in the dictionary, so a later RefreshOneDevice for the same ID shows the
            // row again.
            foreach (var item in mItemViewDict)
            {
                BluetoothConnectItemView view = item.Value;
                view.Hide();
            }
        }

        private void OnClose()
        {
            // With a model, closing means going on without Bluetooth. The confirm button runs
            // CancelCallback with check data built from CheckArg and then destroys the panel; the
            // cancel button does nothing.
            if (mConnectModel != null)
            {
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN",
                    TipPanelParam.Get().Init("提示", "当前需要连接蓝牙才能进行正常的检查，确定是否退出？", "确定", "取消", () =>
                    {
                        mConnectModel.CancelCallback?.Invoke(SubCheckCondition.Instance.StructureCheckUpData(mConnectModel.CheckArg));
                        UIPanelManager.DestroyPanel(this);
                    }, () =>
                    {

                    }));
            }
            else
            {
                UIPanelManager.DestroyPanel(this);
            }
        }

        private void OnRefresh()
        {
            // Rescans without calling ScanBegin. New results reach the rows through the logic's
            // found-device events.
            TSingleton<PlatformProxy>.Instance.ScanNearbyDevices();
        }
    }
}
