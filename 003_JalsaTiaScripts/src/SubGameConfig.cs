using UnityEngine;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Shared settings of the check games: the name of the C optotype's images for an eyesight
    /// level, and a random direction code (1 left, 2 right, 3 up, 4 down).
    /// </summary>
    public static class SubGameConfig
    {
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
