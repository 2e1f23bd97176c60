/*
 * Saves the special-screen setting that screen calibration picks, in PlayerPrefs.
 */
using UnityEngine;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 本地保存的设置：屏幕校准得到的特殊屏（VisionModeSpecialScreenEnum，左右镜像的屏为 1）
    /// </summary>
    public static class PlayerPrefsTool
    {
        private const string SPECIAL_SCREEN = "SpecialScreen";

        public static int GetSpecialScreen(int defaultValue = -1)
        {
            // Returns defaultValue (-1 unless given) when the key was never set.
            return PlayerPrefs.GetInt(SPECIAL_SCREEN, defaultValue);
        }

        public static void SetSpecialScreen(int value)
        {
            PlayerPrefs.SetInt(SPECIAL_SCREEN, value);
            // Save writes the value to storage now instead of waiting for the app to quit.
            PlayerPrefs.Save();
        }
    }
}
