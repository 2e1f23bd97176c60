/*
 * Receives callbacks that the Android side makes on a Java interface and passes keyboard show and
 * hide events to panel listeners. Panel work is queued through GameControl's
 * AddActionToMainThread, because calls on a Java proxy can arrive off Unity's main thread. Errors
 * are only logged.
 */
using UnityEngine;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 安卓蓝牙监听 用于主机 V1
    /// </summary>
    public class AndroidListener : AndroidJavaProxy
    {
        /// <summary>
        /// The string must match the fully qualified Java interface name, and the Java side calls
        /// these methods by their exact names.
        /// </summary>
        public AndroidListener() : base("com.unity3d.player.ExListener")
        {
        }

        /// <summary>
        /// 安卓执行报错
        /// </summary>
        /// <param name="content"></param>
        public void OnError(string content)
        {
            Logger.LogError("OnError content:" + content);
            VSingleton<GameControl>.Instance.AddActionToMainThread(() => { });
        }

        /// <summary>
        /// 安卓发送 键盘弹出 回调
        /// </summary>
        /// <param name="height"></param>
        public void KeyBoardShow(int height)
        {
            Logger.Log(string.Format("KeyBoardHide height:{0}", height));
            VSingleton<GameControl>.Instance.AddActionToMainThread(() =>
            {
                // The keyboard height is only logged, and listeners receive a null payload.
                PanelEventsCenter.sNotifier.DispatchCmd("SYSTEM_KEYBOARD_SHOW", null);
            });
        }

        /// <summary>
        /// 安卓发送 键盘收起 回调
        /// </summary>
        /// <param name="height"></param>
        public void KeyBoardHide(int height)
        {
            Logger.Log(string.Format("KeyBoardHide height:{0}", height));
            VSingleton<GameControl>.Instance.AddActionToMainThread(() =>
            {
                PanelEventsCenter.sNotifier.DispatchCmd("SYSTEM_KEYBOARD_HIDE", null);
            });
        }
    }
}
