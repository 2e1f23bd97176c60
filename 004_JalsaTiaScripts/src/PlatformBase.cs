/*
 * Default Bluetooth platform layer that the platform-specific subclass overrides: every operation
 * only logs its own name and returns true, and GetError returns an empty string. Subclass
 * overrides end by calling these methods, so they get the log line and, in most cases, the true
 * result.
 */
using UnityEngine;

namespace JalsaTia.Scripts
{
    public class PlatformBase
    {
        public virtual bool Init()
        {
            Logger.Log("Init");
            return true;
        }

        /// <summary>
        /// Subclasses call this after starting their scan, so callers get true even when the
        /// subclass only logged a failure.
        /// </summary>
        public virtual bool ScanNearbyDevices()
        {
            Logger.Log("ScanNearbyDevices");
            return true;
        }
        
        public virtual bool StopScanNearbyDevices()
        {
            Logger.Log("StopScanNearbyDevices");
            return true;
        }

        public virtual bool Connect(string mac)
        {
            Logger.Log("Connect mac:" + mac);
            return true;
        }
        
        public virtual bool Disconnect(string deviceId)
        {
            Logger.Log($"Connect deviceId:{deviceId}");
            return true;
        }

        public virtual bool SendData(byte[] bytes)
        {
            Logger.Log("SendData");
            return true;
        }

        public virtual bool Reset()
        {
            Logger.Log("Reset");
            return true;
        }
        
        public virtual bool Dispose()
        {
            Logger.Log("Dispose");
            return true;
        }

        /// <summary>
        /// An empty string here means no error is known; PlatformPC replaces it with whatever PCBLE
        /// reports.
        /// </summary>
        public virtual string GetError()
        {
            return string.Empty;
        }

    }
}
