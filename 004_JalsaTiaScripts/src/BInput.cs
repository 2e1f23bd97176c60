/*
 * Maps each key code to one callback. Analyse looks up the code and calls that callback with the
 * code, or logs codes that have none.
 */
using System;
using System.Collections.Generic;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 眼镜遥控（15004）的按键分发：界面按键码注册回调，Analyse 把收到的按键码交给注册了它的回调
    /// </summary>
    public class BInput
    {
        private Dictionary<ushort, Action<ushort>> mCallbacks = new Dictionary<ushort, Action<ushort>>();

        public void Init()
        {
            mCallbacks.Clear();
        }

        public void Regist(Action<ushort> callback, ushort[] codes)
        {
            foreach (ushort code in codes)
            {
                // A later Regist for the same code replaces the earlier callback rather than
                // adding to it.
                mCallbacks[code] = callback;
            }
        }

        public void UnRegist(ushort[] codes)
        {
            foreach (ushort code in codes)
            {
                // Removing a code that is not registered does nothing.
                mCallbacks.Remove(code);
            }
        }

        public void Analyse(ushort code)
        {
            if (mCallbacks.TryGetValue(code, out var callback))
            {
                callback(code);
            }
            else
            {
                Logger.Log($"BInput Analyse no callback code:{code}");
            }
        }
    }
}
