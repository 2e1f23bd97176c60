/*
 * Tells whether any network path, carrier or local, is available; reaching the server is not
 * checked.
 */
using UnityEngine;

namespace JalsaTia.Scripts
{
    public static class NetworkStatus
    {
        /// <summary>
        /// 设备是否有网络
        /// </summary>
        public static bool GetNetConnected()
        {
            return Application.internetReachability != NetworkReachability.NotReachable;
        }
    }
}
