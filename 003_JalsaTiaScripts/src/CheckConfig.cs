/*
 * Holds two static boolean flags that start false and are shared process-wide.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;
namespace JalsaTia.Scripts
{
    public class CheckConfig
    {
        public static bool DragA = false;
        public static bool MemoryAbilityCheckDrag = false;
    }
}
