// Stand-in for the Unity engine: Input (driven by the host), Application, Screen, SystemInfo, Debug, attributes.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        Delete = 127,
        UpArrow = 273, DownArrow, RightArrow, LeftArrow, Insert, Home, End, PageUp, PageDown,
        F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
        Mouse0 = 323, Mouse1, Mouse2
    }

    public struct Touch
    {
        public Vector2 position { get; set; }
    }

    /// <summary>Input as the host sets it: a key or mouse button set down is down for the next frame, and up in the frame after.</summary>
    public static class Input
    {
        private static readonly HashSet<KeyCode> down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();

        public static Vector3 mousePosition { get; private set; }
        public static int touchCount => 0;
        public static Touch GetTouch(int index) { throw new ArgumentException("Index out of bounds."); }
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
        public static bool GetKeyUp(KeyCode key) => up.Contains(key);
        public static bool GetMouseButtonDown(int button) => down.Contains(KeyCode.Mouse0 + button);
        public static bool GetMouseButtonUp(int button) => up.Contains(KeyCode.Mouse0 + button);

        // ---- set by the host ----
        public static void SetKeyDown(KeyCode key) { down.Add(key); }
        public static void SetMouseButtonDown(int button) { down.Add(KeyCode.Mouse0 + button); }
        public static void SetMousePosition(Vector3 position) { mousePosition = position; }

        internal static void EndFrame()
        {
            up.Clear();
            up.UnionWith(down);
            down.Clear();
        }
        internal static void Reset() { down.Clear(); up.Clear(); mousePosition = Vector3.zero; }
    }

    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, WindowsEditor = 7, IPhonePlayer = 8, Android = 11, LinuxPlayer = 13
    }

    public static class Application
    {
        /// <summary>The build the code targets.</summary>
        public static RuntimePlatform platform => RuntimePlatform.WindowsPlayer;
        /// <summary>
        /// Built from the current working directory, so it changes with where the host is started;
        /// Unity derives dataPath from the player's install location.
        /// </summary>
        public static string dataPath => Path.Combine(Directory.GetCurrentDirectory(), "ICVision_Data").Replace('\\', '/');
        public static string streamingAssetsPath => dataPath + "/StreamingAssets";
        /// <summary>$PERSISTENT_DATA_PATH, else ~/.config/unity3d/JalsaTia; made when missing.</summary>
        public static string persistentDataPath
        {
            get
            {
                var p = Environment.GetEnvironmentVariable("PERSISTENT_DATA_PATH");
                if (string.IsNullOrEmpty(p)) p = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".config/unity3d/JalsaTia");
                Directory.CreateDirectory(p);
                return p.Replace('\\', '/');
            }
        }
        /// <summary>
        /// Fixed to LAN reachability in this stub, whereas Unity reports the device's actual
        /// network state, so the offline branches of callers never run here.
        /// </summary>
        public static NetworkReachability internetReachability => NetworkReachability.ReachableViaLocalAreaNetwork;
        /// <summary>Asks the frame loop to end (EngineLoop.QuitRequested).</summary>
        public static void Quit() { EngineLoop.QuitRequested = true; }
        /// <summary>No browser here: the URL is written to the log.</summary>
        public static void OpenURL(string url) { Debug.Log("OpenURL " + url); }
    }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    public static class SystemInfo
    {
        /// <summary>
        /// Fixed at 16384 megabytes and a "PC" model here, whereas Unity reports the real machine's
        /// memory and hardware model.
        /// </summary>
        public static int systemMemorySize => 16384;
        public static string deviceModel => "PC";
        public static string deviceName => Environment.MachineName;
        public static string operatingSystem => Environment.OSVersion.ToString();
    }

    public static class Screen
    {
        /// <summary>
        /// Settable, with fixed 1920x1080 and 96 dpi defaults, whereas Unity's Screen.width and
        /// height are read-only and report the real resolution.
        /// </summary>
        public static int width { get; set; } = 1920;
        public static int height { get; set; } = 1080;
        public static float dpi { get; set; } = 96;
    }

    /// <summary>Every log line goes to standard output.</summary>
    public static class Debug
    {
        public static void Log(object message) { Console.Out.WriteLine(message); }
        public static void LogError(object message) { Console.Out.WriteLine("Error: " + message); }
        public static void LogException(Exception exception) { Console.Out.WriteLine("Exception: " + exception); }
    }

    public static class LayerMask
    {
        private static readonly string[] names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };
        public static int NameToLayer(string name) => Array.IndexOf(names, name);
    }

    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class HideInInspector : Attribute { }
    [AttributeUsage(AttributeTargets.Class)] public sealed class DisallowMultipleComponent : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public readonly Type m_Type0;
        public RequireComponent(Type type) { m_Type0 = type; }
    }
}
