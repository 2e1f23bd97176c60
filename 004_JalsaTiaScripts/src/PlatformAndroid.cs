/*
 * Android platform setup. It looks up the current Unity activity as a Java object on first use and
 * caches it. Init then registers an AndroidListener with that activity through its SetListener
 * method.
 */
using UnityEngine;

namespace JalsaTia.Scripts
{
    public class PlatformAndroid : PlatformBase
    {
        // 安卓蓝牙类
        private AndroidJavaObject mBluetoothAndroidJavaObject = null;

        /// <summary>
        /// 安卓的蓝牙工具类
        /// </summary>
        public AndroidJavaObject BluetoothAndroidJavaObject
        {
            get
            {
                if (this.mBluetoothAndroidJavaObject == null)
                {
                    this.mBluetoothAndroidJavaObject =
                        new AndroidJavaClass("com.unity3d.player.UnityPlayer").GetStatic<AndroidJavaObject>(
                            "currentActivity");
                }

                return mBluetoothAndroidJavaObject;
            }
        }

        public override bool Init()
        {
            base.Init();
            
            // The result of base.Init is discarded, and Init returns only the bool from the Java
            // SetListener call.
            return this.BluetoothAndroidJavaObject.Call<bool>("SetListener", new AndroidListener());
        }
    }
}
