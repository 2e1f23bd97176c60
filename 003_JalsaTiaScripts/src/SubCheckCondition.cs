/*
 * Decides whether a check can start and what setup it needs first, ending in the success or the
 * cancel callback. Eye-tracker checks need a connected Tobii device and offer recalibration. The
 * adjust and vergence checks need Bluetooth support, a screen calibration for the current DPI and
 * a connected device. Every other type goes straight to success. Failures show a tip and then pass
 * a CheckUpReq built by StructureCheckUpData to the cancel callback.
 */
using System;
using Tobii.Gaming;

namespace JalsaTia.Scripts
{
    public class SubCheckCondition : SQSingleton<SubCheckCondition>
    {
        /// <summary>
        /// The person the last completed Tobii calibration was run for. It is written only when a
        /// calibration finishes.
        /// </summary>
        private string mCurCalibrationPeopleID = "";
        
        public void CheckCondition(IxriTro.Check.NextCheckArgSuc checkArg, Action succCallback, Action<IxriTro.Check.CheckUpReq> cancelCallback)
        {
            SubCheckEnum.CHECK_TYPE checkType = (SubCheckEnum.CHECK_TYPE)checkArg.Checktype;

            switch (checkType)
            {
                case SubCheckEnum.CHECK_TYPE.GazeCheck: 
                case SubCheckEnum.CHECK_TYPE.ScanningCheck: 
                case SubCheckEnum.CHECK_TYPE.FollowTheInspectionCheck: 
                case SubCheckEnum.CHECK_TYPE.ReadingAbilityCheck:
                    // Without a tracker the check cannot run, so once the tip is acknowledged the
                    // check is reported back as cancelled.
                    if (false == TobiiAPI.IsConnected)
                    {
                        PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN", 
                            TipPanelParam.Get().Init("提示", "当前眼动环境异常,请检查系统", "确定", () =>
                            {
                                cancelCallback?.Invoke(StructureCheckUpData(checkArg));
                            }));
                    }
                    else
                    {
                        // When the tracker is connected, this prompt is shown for every such
                        // check. Confirming runs calibration and continues only from its
                        // completion callback; declining continues at once.
                        PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN",
                            TipPanelParam.Get().Init("提示", "系统检测到您的校准设备切换了用户，是否前往校准提高准确率？", "确定", "取消",
                                () =>
                                {
                                    PCKeyboard.CallTobiiCalibration(() =>
                                    {
                                        mCurCalibrationPeopleID = checkArg.Peopleid;
                                        succCallback?.Invoke();
                                    });
                                }, () =>
                                {
                                    succCallback?.Invoke();
                                }));
                    }
                    break;
                case SubCheckEnum.CHECK_TYPE.AdjustLeftEyeCheck:
                case SubCheckEnum.CHECK_TYPE.AdjustRightEyeCheck:
                case SubCheckEnum.CHECK_TYPE.AdjustBothEyeCheck:
                case SubCheckEnum.CHECK_TYPE.VergenceSensitivityCheck:
                    if (checkType == SubCheckEnum.CHECK_TYPE.VergenceSensitivityCheck)
                    {
                        uint temp = uint.Parse(checkArg.MStereopsis.Steredistance);
                        Logger.Log($"temp==={temp}");
                        // For example, Steredistance "4" skips the Bluetooth and screen steps and
                        // succeeds immediately, while any other number, such as "2", goes through
                        // them. The break leaves the whole switch.
                        if (checkType == SubCheckEnum.CHECK_TYPE.VergenceSensitivityCheck && temp == 4)
                        {
                            succCallback?.Invoke();
                            break;
                        }
                    }
                    string error = PlatformProxy.Instance.GetError();
                    Logger.LogError("PlatformProxy GetError:" + error);
                    //非当前设备先检查蓝牙功能是否开启
                    if (error == "NONSUPPORT")
                    {
                        PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN",
                        TipPanelParam.Get().Init("提示", "当前设备蓝牙环境异常,您不能进行此项检查", "确定",
                        () =>
                        {
                            cancelCallback?.Invoke(StructureCheckUpData(checkArg));
                        }));
                    }
                    else
                    {
                        Logger.Log("checkArg.MAdjust.Device:"+checkArg.MAdjust?.Device+ ",GameConfig.GetDPI().ToString():"+GameConfig.GetDPI().ToString());

                        // A local function, so the direct path and the screen-calibration callback
                        // reach the same device step, with checkArg and both callbacks captured.
                        // With no device connected, the connect panel takes over the callbacks.
                        // With a device connected, the user can switch, which disconnects the
                        // current device first, or keep it and continue.
                        void Connect()
                        {
                            if (false == BluetoothDataManager.Instance.HadConnectedDevice())
                            {
                                BluetoothConnectModel connectOpenModel = new BluetoothConnectModel(checkArg, succCallback, cancelCallback);
                                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_BLUETOOTH_CONNECT_OPEN", connectOpenModel);
                            }
                            else
                            {
                                CommonTools.TwoBtnTip("是否更换设备？", () =>
                                {
                                    BluetoothDataManager.Instance.DeviceDisconnected(BluetoothDataManager.Instance.ConnectedDeviceData.DeviceID);
                                    BluetoothConnectModel connectOpenModel = new BluetoothConnectModel(checkArg, succCallback, cancelCallback);
                                    PanelEventsCenter.sNotifier.DispatchCmd("PANEL_BLUETOOTH_CONNECT_OPEN", connectOpenModel);
                                }, ()=> {
                                    succCallback?.Invoke();
                                });
                            }
                        }
                        // A screen not yet calibrated (MAdjust.Device is the DPI it was calibrated on)
                        // is calibrated first; the calibration writes MAdjust, then connects.
                        if (checkArg.MAdjust.Device != GameConfig.GetDPI().ToString())
                        {
                            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_AIMINGSCREEN_OPEN", new AimingScreenParame { CheckArg = checkArg, Callback = Connect });
                        }
                        else
                        {
                            Connect();
                        }
                    }
                    break;
                default:
                    // Types with no device needs, including None, start immediately.
                    succCallback?.Invoke();
                    break;
            }
        }

        /// <summary>
        /// Builds the report sent when a check is abandoned: the identity and check type are copied
        /// from the argument, State is fixed at 1 and Time at 0.
        /// </summary>
        public IxriTro.Check.CheckUpReq StructureCheckUpData(IxriTro.Check.NextCheckArgSuc checkArg)
        {
            var checkUpReq= new IxriTro.Check.CheckUpReq();
            checkUpReq.Userid = checkArg.Userid;
            checkUpReq.Peopleid = checkArg.Peopleid;
            checkUpReq.Peopletype = checkArg.Peopletype;
            checkUpReq.Checktype = checkArg.Checktype;
            checkUpReq.State = 1;
            checkUpReq.Time = 0;

            return checkUpReq;
        }
    }
}
