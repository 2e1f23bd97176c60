/*
 * Builds one row of a Bluetooth device list from a prefab that loads asynchronously. The row shows
 * the found device's name with either a spinner or a connect button, and the button label follows
 * the shared BluetoothDataManager state. A caller runs Init with the parent, then SetParams with
 * the device data, then Show, which draws the row through Refresh. Refresh can run again whenever
 * connection state changes. Clicking the button does not connect here; it forwards the stored
 * device data as a panel command.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.Android;
using UnityEngine.Events;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
public class BluetoothConnectItemView
{
    private GameObject Root;
    private TextMeshProUGUI mNameText;
    private Transform mLoading;
    private Button mConnectedButton;
    private TextMeshProUGUI mConnectButtonContent;
    private BluetoothFoundData mBluetoothFoundData;

    public BluetoothConnectItemView()
    {

    }

    /// <summary>
    /// The prefab arrives in a callback, so every field stays null until it runs; SetParams, Show
    /// and Refresh should wait for callback, since Refresh uses those fields unchecked.
    /// </summary>
    public void Init(Transform parent, Action callback)
    {
        ResTool.Load<GameObject>("UI/Peripheral/Bluetooth/BluetoothDeviceItem", g =>
        {
            Root = g;
            // Setting transform.parent keeps the world transform, which is why scale and rotation
            // are reset to local defaults right after.
            Root.transform.parent = parent;
            Root.transform.localScale = Vector3.one;
            Root.transform.localRotation = Quaternion.identity;

            mNameText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "NameText");
            mConnectedButton = GameObjectTool.GetChildUIScript<Button>(Root, "ConnectedButton");
            mConnectButtonContent = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "ConnectedButton/BtnContent");
            mLoading = GameObjectTool.FindChildTran(Root, "Loading");

            mConnectedButton.onClick.AddListener(OnConnect);

            mLoading.gameObject.AddComponent<RotationTool>();
            callback?.Invoke();
        });


    }

    private void OnConnect()
    {
        SourceManager.Instance.PlayButtonAudio();
        if (mBluetoothFoundData == null)
        {
            Logger.LogError("OnConnect mBluetoothFoundData == null");
            return;
        }
        //发送通知，进行连接
        PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CONNECTION_TRAIN_CONNECTED_REFRESH", mBluetoothFoundData);
    }

    public void SetParams(BluetoothFoundData data)
    {
        mBluetoothFoundData = data;
    }

    public void Show()
    {
        Refresh();
    }


    public void Hide()
    {
        var root = Root;
        // Root is null until the prefab load completes, so hiding an unloaded row does nothing.
        if (root is null) return;
        GameObjectTool.SetActiveSelf(root, false);
    }

    public void Refresh()
    {
        // Without data the row clears its name and hides itself and its children, so
        // SetParams(null) followed by Refresh empties it.
        if (mBluetoothFoundData == null)
        {
            mNameText.SetText("");
            GameObjectTool.SetActiveSelf(mLoading.gameObject, false);
            GameObjectTool.SetActiveSelf(mConnectedButton.gameObject, false);
            GameObjectTool.SetActiveSelf(Root, false);
            return;
        }
        mNameText.SetText(mBluetoothFoundData.DeviceName);
        // Once any device is connected the spinner is hidden on every row; only the row whose
        // DeviceID equals ConnectedDeviceID gets the connected label, and the others offer
        // connect.
        if (TSingleton<BluetoothDataManager>.Instance.HadConnectedDevice())//蓝牙链接成功了，这个连接的可能直接是已连接的
        {
            GameObjectTool.SetActiveSelf(mLoading.gameObject, false);
            GameObjectTool.SetActiveSelf(mConnectedButton.gameObject, true);

            if (TSingleton<BluetoothDataManager>.Instance.ConnectedDeviceID == mBluetoothFoundData.DeviceID)
            {
                mConnectButtonContent.SetText("已连接");
            }
            else
            {
                mConnectButtonContent.SetText("连接");
            }
        }
        else
        {

            // With nothing connected, the row matching TempConnectedDeviceID shows the spinner
            // instead of a button, so it cannot be clicked while that holds.
            if (mBluetoothFoundData.DeviceID == TSingleton<BluetoothDataManager>.Instance.TempConnectedDeviceID)//未链接成功，其中改按钮id变恒久id
            {
                GameObjectTool.SetActiveSelf(mLoading.gameObject, true);
                GameObjectTool.SetActiveSelf(mConnectedButton.gameObject, false);
            }
            else
            {

                GameObjectTool.SetActiveSelf(mLoading.gameObject, false);
                GameObjectTool.SetActiveSelf(mConnectedButton.gameObject, true);
                mConnectButtonContent.SetText("连接");
            }
        }
        GameObjectTool.SetActiveSelf(Root, true);
    }

}
}
