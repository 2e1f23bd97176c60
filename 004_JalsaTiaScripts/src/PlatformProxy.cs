/*
 * Singleton entry point for Bluetooth calls. Init creates a PlatformProxyDataManager and a
 * PlatformPC and must run before the forwarding methods, which dereference mPlatform. Any
 * exception thrown by the platform's own Init is swallowed. The class also keeps a login flag and
 * splits a 16-bit Bluetooth version into vendor and device parts.
 */
using System;
using JalsaTia.Scripts;

namespace JalsaTia.Scripts
{
    public class PlatformProxy : TSingleton<PlatformProxy>
    {
        #region --Parm--
        private bool mIsLogin;
        private int  mBluetoothVendorVersion      = 0;
        private int  mBluetoothDeviceVersion      = 1;
        private PlatformBase mPlatform;
        private PlatformProxyDataManager mManager;
        #endregion

        #region --Function--
        public void SetIsLogin(bool v)
        {
            mIsLogin = v;
            Logger.Log($"SetIsLogin mIsLogin:{mIsLogin}");
        }
        
        public int BluetoothDeviceVersion => mBluetoothDeviceVersion;
        public int BluetoothVendorVersion => mBluetoothVendorVersion;

        /// <summary>
        /// The top 2 bits are the vendor version and the low 14 bits the device version. For
        /// 0xC005, version &gt;&gt; 14 gives 3. version &lt;&lt; 2 gives 0x30014, the UInt16 cast
        /// cuts this to 0x0014, and &gt;&gt; 2 gives 5.
        /// </summary>
        public void SetBluetoothVersion(UInt16 version)
        {
            mBluetoothVendorVersion = version >> 14;
            mBluetoothDeviceVersion = (UInt16)(version << 2) >> 2;
            Logger.Log($"version:{Convert.ToString(version, 2).PadLeft(16, '0')},mBluetoothVendorVersion:{mBluetoothVendorVersion},mBluetoothDeviceVersion:{mBluetoothDeviceVersion}");
        }
        
        public override void Init()
        {
            base.Init();
            mManager = new PlatformProxyDataManager();
            mManager.Init();
            
            // Only the PC backend is created, so every call below goes to PlatformPC.
            mPlatform = new PlatformPC();
            
            try
            {
                mPlatform.Init();
            }
            catch (Exception)
            {
            }
        }

        public bool ScanNearbyDevices()
        {
            return mPlatform.ScanNearbyDevices();
        }
        
        public bool Connect(string mac)
        {
            return mPlatform.Connect(mac);
        }

        public bool Disconnect(string deviceId)
        {
            return mPlatform.Disconnect(deviceId);
        }
        public bool SendData(byte[] bytes)
        {
            return mPlatform.SendData(bytes);
        }

        public string GetError()
        {
            return mPlatform.GetError();
        }

        public void Reset()
        {
            mPlatform.Reset();
        }

        /// <summary>
        /// Only the platform is disposed; the base singleton Dispose is not called.
        /// </summary>
        public override void Dispose()
        {
            mPlatform.Dispose();
        }
        #endregion
    }
}
