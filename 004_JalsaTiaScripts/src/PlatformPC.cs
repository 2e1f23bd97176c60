/*
 * Desktop Bluetooth LE backend built on PCBLE that reports its results to the BluetoothDataManager
 * singleton. Init must run first, because it creates the PCBLE instance, fetches the manager and
 * hooks the connect success and failure callbacks. Scanning and connecting each run on their own
 * worker thread. Every PCBLE callback posts its work to the main thread through
 * GameControl.AddActionToMainThread before touching the manager. A successful connection starts
 * two more threads: one watches for the device dropping, and one polls incoming bytes and
 * dispatches them. mCurConnectedDeviceID and isStopReceive are the shared flags that keep those
 * loops running, and Reset or Dispose clear them.
 */
using System;
using System.Text;

namespace JalsaTia.Scripts
{
    public class PlatformPC : PlatformBase
    {
        #region --Parms--
        
        /// <summary>
        /// Service and characteristic identifiers passed to PCBLE. Writes go to
        /// WRITE_CHARACTERISTIC, and only READ_CHARACTERISTIC is subscribed when connecting.
        /// </summary>
        public const string ServiceUUID             = "0000FFF0-0000-1000-8000-00805F9B34FB";
        public const string WRITE_CHARACTERISTIC    = "0000FFF2-0000-1000-8000-00805F9B34FB";
        public const string READ_CHARACTERISTIC     = "0000FFF1-0000-1000-8000-00805F9B34FB";
        
        private bool          mIsInit;
        private PCBLE         mBLE;
        private PCBLE.BLEScan mScan;
        private bool          mIsScanning;
        private bool          mIsConnected;
        private int           mDevicesCount;
        private string        mCurConnectedDeviceID = string.Empty;
        private string        mLastError = string.Empty;

        private System.Threading.Thread mScanningThread;
        private System.Threading.Thread mConnectionThread;
        private System.Threading.Thread mReadingThread; 
        private System.Threading.Thread mDisconnectedThread;
        
        private BluetoothDataManager    mManager;

        #endregion

        #region --Function--
        
        private bool mTempIsStopReceive;

        /// <summary>
        /// Controls the receive loop. Connect and OnConnectedSucc set it to false, and Reset and
        /// Dispose set it to true. Every assignment is logged with the old and new value.
        /// </summary>
        private bool isStopReceive
        {
            get
            {
                return mTempIsStopReceive;
            }
            set
            {
                Logger.LogError($"isStopReceive old:{mTempIsStopReceive},new:{value}");
                mTempIsStopReceive = value;
            }
        }
        
        private string mErrorContent;
        /// <summary>
        /// Repeated calls return true without building a second PCBLE, so the callbacks are hooked
        /// only once.
        /// </summary>
        public override bool Init()
        {
            if (mIsInit)
            {
                Logger.Log($"PlatformPC Had Init");
                return true;
            }
            mIsInit  = true;
            base.Init();
            mManager = TSingleton<BluetoothDataManager>.Instance;
            mBLE     = new PCBLE(); 
            mBLE.ConnectedSuccBack += OnConnectedSucc;
            mBLE.ConnectedFailBack += OnConnectedFail;
            return true;
        }

        public override bool ScanNearbyDevices()
        {
            // Any scan already running is cancelled first, along with its thread, and the
            // manager's discovered list is cleared. Results from an earlier scan therefore never
            // mix with the new one.
            try
            {
                StopScanNearbyDevices();
                mDevicesCount = 0;
                mIsScanning   = true;
                mManager.ClearDiscoveredDevices();
                mScanningThread = new System.Threading.Thread (ScanBleDevices);
                mScanningThread.Start ();
            }
            catch (Exception e)
            {
                Logger.LogError(e);
            }
            // The result is the base true even when starting the thread threw, because the
            // exception is only logged.
            return base.ScanNearbyDevices();
        }

        public override bool StopScanNearbyDevices()
        {
            try
            {
                mIsScanning = false;
                mScan?.Cancel();
                mScanningThread?.Abort();
                mScanningThread = null;
            }
            catch(Exception e)
            {
                Logger.LogError(e);
            }
            return base.StopScanNearbyDevices();
        }

        /// <summary>
        /// Scanning is stopped before connecting. When PCBLE already reports a connection, no
        /// connection thread is started. The actual outcome comes later through OnConnectedSucc or
        /// OnConnectedFail, not through this return value.
        /// </summary>
        public override bool Connect(string deviceId)
        {
            try
            {
                isStopReceive = false;
                StopScanNearbyDevices();
                if (mBLE.isConnected)
                {
                    Logger.Log("Connected");
                    return base.Connect(deviceId);
                }
                mConnectionThread = new System.Threading.Thread (ConnectBleDevice);
                mConnectionThread.Start (deviceId);
            }
            catch(Exception e)
            {
                Logger.LogError(e);
            }
            return base.Connect(deviceId);
        }

        public override bool Disconnect(string deviceId)
        {
            try
            {
                mBLE.Disconnect(deviceId);
            }
            catch(Exception e)
            {
                Logger.LogError(e);
            }
            return base.Disconnect(deviceId);
        }

        /// <summary>
        /// Writes only while PCBLE is connected and the manager holds a non-blank device id; in
        /// that case the result is WritePackage's result. Otherwise, or after an exception, it
        /// falls back to the base method, which returns true.
        /// </summary>
        public override bool SendData(byte[] bytes)
        {
            try
            {
                if (mBLE.isConnected && !string.IsNullOrWhiteSpace(mManager.ConnectedDeviceID))
                {
                    return PCBLE.WritePackage(mManager.ConnectedDeviceID, ServiceUUID, WRITE_CHARACTERISTIC, bytes);
                }
            }
            catch(Exception e)
            {
                Logger.LogError(e);
            }
            return base.SendData(bytes);
        }


        /// <summary>
        /// When PCBLE.GetError throws, the error is logged and "NONSUPPORT" is returned in place of
        /// an error text.
        /// </summary>
        public override string GetError()
        {
            string ret = base.GetError();
            try
            {
                ret = PCBLE.GetError();
            }
            catch(Exception e)
            {
                Logger.LogError(e);
                ret = "NONSUPPORT";
            }
            
            return ret;
        }

        /// <summary>
        /// Stops the receive loop, ends the disconnect watcher by blanking the device id, and
        /// resets PCBLE rather than closing it. Only NullReferenceException is caught, so other
        /// exceptions from Cancel, Reset or Abort reach the caller.
        /// </summary>
        public override bool Reset()
        {
            try
            {
                Logger.LogError($"PlatformPC Dispose");
                isStopReceive = true;
                mCurConnectedDeviceID = String.Empty;
                mScan?.Cancel();
                mBLE?.Reset();
                mScanningThread?.Abort();
                mConnectionThread?.Abort();
                mReadingThread?.Abort();
                mDisconnectedThread?.Abort();
            }
            catch(System.NullReferenceException e)
            {
                Logger.Log("Thread or object never initialized.\n" + e);
            }
            
            return base.Reset();
        }

        /// <summary>
        /// Same teardown as Reset, except that PCBLE is closed, not reset, and the reading thread
        /// is not aborted here; it ends once it sees isStopReceive set to true.
        /// </summary>
        public override bool Dispose()
        {
            try
            {
                Logger.LogError($"PlatformPC Dispose");
                isStopReceive = true;
                mCurConnectedDeviceID = String.Empty;
                mScan?.Cancel();
                mBLE?.Close();
                mScanningThread?.Abort();
                mConnectionThread?.Abort();
                mDisconnectedThread?.Abort();
            }
            catch(System.NullReferenceException e)
            {
                Logger.Log("Thread or object never initialized.\n" + e);
            }
            return base.Dispose();
        }

        /// <summary>
        /// Runs on the main thread. The device id is stored before the watcher thread starts,
        /// because JudgeConnected's loop exits at once when the id is blank.
        /// </summary>
        private void OnConnectedSucc(string deviceId)
        {
            GameControl.Instance.AddActionToMainThread(() =>
            {
                mCurConnectedDeviceID = deviceId;
                mManager.ConnectedSucc(deviceId);
                mDisconnectedThread = new System.Threading.Thread(JudgeConnected);
                mDisconnectedThread.Start();
                
                isStopReceive = false;
                mReadingThread = new System.Threading.Thread(ReadBleData);
                mReadingThread.Start();

            });
        }

        /// <summary>
        /// Polls PCBLE until the current device reports disconnected. The id is cleared later on
        /// the main thread, so the loop leaves through break rather than through its condition,
        /// which keeps it from posting the notice twice.
        /// </summary>
        private void JudgeConnected(object obj)
        {
            while (!string.IsNullOrWhiteSpace(mCurConnectedDeviceID))
            {
                if (!String.IsNullOrWhiteSpace(mCurConnectedDeviceID) && mBLE.DeviceDisconnected(mCurConnectedDeviceID))
                {
                    GameControl.Instance.AddActionToMainThread(() =>
                    {
                        Logger.LogError($"DeviceDisconnected deviceID:{mCurConnectedDeviceID}");
                        mManager.DeviceDisconnected(mCurConnectedDeviceID);
                        mCurConnectedDeviceID = String.Empty;
                    });
                    
                    break;
                }
            }
            
        }
        
        /// <summary>
        /// Forwards the device id and reason to the manager on the main thread.
        /// </summary>
        private void OnConnectedFail(string deviceId , string reason)
        {
            GameControl.Instance.AddActionToMainThread(() =>
            {
                mManager.ConnectedFail(deviceId,reason);
            });
        }

        /// <summary>
        /// Polls PCBLE until isStopReceive becomes true.
        /// </summary>
        private void ReadBleData(object obj)
        {
            while (!isStopReceive)
            {
                if (isStopReceive)
                {
                    Logger.LogError($"ReadBleData isStopReceive:{isStopReceive}");
                    return;
                }
                
                mErrorContent = PCBLE.GetError();
                
                // A PCBLE error is logged only when it is non-blank, not "Ok", and different from
                // the last one logged, so a repeating error appears once.
                if(!String.IsNullOrWhiteSpace(mErrorContent) && mErrorContent != "Ok" && mLastError != mErrorContent)
                {
                    Logger.Log(PCBLE.GetError());
                    mLastError = mErrorContent;
                }
               
                byte[] packageReceived = PCBLE.ReadBytes();
                // Reads of zero or one byte are dropped. For bytes 0x0A and 0xFF, the log line
                // built below is "<== 0a ff".
                if(packageReceived.Length > 1)
                {
                    var builder = new StringBuilder();
                    builder.Append("<==");
                    for (int i = 0; i < packageReceived.Length; i++)
                    {
                        builder.Append(" ");
                        builder.Append(packageReceived[i].ToString("x2"));
                    }
                    
                    Logger.Log(builder);
                    // The callback given to the manager fires BLUETOOTH_RECEIVE_DATA with the raw
                    // bytes and queues the holder it receives into SocketHelper's receive queue.
                    mManager.DispatachReceiveData(packageReceived, holderRecvData =>
                    {
                        Logger.Log("ReceivedData will AddToReceiveQueue");
                        Bluetooth_Event.sNotifier.DispatchCmd("BLUETOOTH_RECEIVE_DATA",packageReceived);
                        TSingleton<SocketHelper>.Instance.AddToReceiveQueue(holderRecvData);
                    });
                }
            }
        }

        /// <summary>
        /// Runs on the scanning thread. It stores the scan in mScan so that StopScanNearbyDevices,
        /// Reset and Dispose can cancel it, then attaches the Found and Finished handlers.
        /// </summary>
        private void ScanBleDevices()
        {
            mScan = PCBLE.ScanDevices();
            Logger.Log("BLE.ScanDevices() started.");
            mScan.Found = delegate(string _deviceId, string deviceName)
            {
                GameControl.Instance.AddActionToMainThread(() =>
                {
                    Logger.Log("found device with name: " + deviceName);
                    // Devices without a name are logged but never added to the discovered list.
                    if (!string.IsNullOrWhiteSpace(deviceName))
                    {
                        var holder = new BluetoothFoundData(_deviceId, deviceName);
                        mManager.AddDiscoveredDevice(holder);
                    }
                });
            };
            
            mScan.Finished = delegate()
            {
                // Clears the scanning state on the main thread, then tells the manager the scan is
                // over.
                GameControl.Instance.AddActionToMainThread(() =>
                {
                    mIsScanning = false;
                    mScan.Cancel();
                    mScanningThread?.Abort();
                    mScanningThread = null;
                    Logger.Log("scan finished");
                    mManager?.ScanOver();
                });
            };
        }

        /// <summary>
        /// Does nothing for a blank id. The connection's result is reported through the
        /// ConnectedSuccBack and ConnectedFailBack handlers hooked in Init.
        /// </summary>
        private void ConnectBleDevice(object deviceIdObject)
        {
            string deviceId = deviceIdObject as string;
            if (!string.IsNullOrWhiteSpace(deviceId))
            {
                try
                {
                    string[] characteristics = {READ_CHARACTERISTIC};
                    mBLE.Connect(deviceId,ServiceUUID,characteristics);
                }
                catch (Exception e)
                {
                    Logger.Log($"Could not establish connection to device with ID {mManager.ConnectedDeviceID}\n" + e);
                }
            }
        }
        #endregion
    }
}
