using UnityEngine;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Shared settings of the check games: the name of the C optotype's images for an eyesight
    /// level, and a random direction code (1 left, 2 right, 3 up, 4 down).
    /// </summary>
    public static class SubGameConfig
    {
        /// <summary>
        /// E 字开口朝左、右、上、下时的旋转（绕 z 轴 -90、90、0、180 度）
        /// </summary>
        public static readonly Quaternion LeftQuaternion = Quaternion.Euler(0, 0, -90);
        public static readonly Quaternion RightQuaternion = Quaternion.Euler(0, 0, 90);
        public static readonly Quaternion UpQuaternion = Quaternion.Euler(0, 0, 0);
        public static readonly Quaternion DownQuaternion = Quaternion.Euler(0, 0, 180);

        public static string GetCNameByEyesight(int eyesight)
        {
            return eyesight.ToString();
        }

        public static int GetDir()
        {
            return Random.Range(1, 5);
        }
    }
}
