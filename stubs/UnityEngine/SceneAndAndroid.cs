// Stand-in for the Unity engine: SceneManager (one boot scene, no scene files) and the Android Java bridge, which is never reached on WindowsPlayer.
using System;
using System.Linq;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        public string name { get; internal set; }
        public int buildIndex { get; internal set; }
        public bool isLoaded => true;
        public bool IsValid() => true;
        public GameObject[] GetRootGameObjects() => EngineLoop.sceneObjects.Where(g => g != null && g.transform.parent == null).ToArray();
    }

    public static class SceneManager
    {
        private static Scene active = new Scene { name = "Init", buildIndex = 0 };
        public static int sceneCount => 1;
        internal static void Reset() { active = new Scene { name = "Init", buildIndex = 0 }; }
        public static Scene GetActiveScene() => active;

        /// <summary>No scene files here: loading destroys the objects not kept by DontDestroyOnLoad, as a scene change does.</summary>
        public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            if (mode == LoadSceneMode.Single)
                foreach (var go in EngineLoop.sceneObjects.ToArray())
                    if (go != null && go.transform.parent == null && !go.dontDestroy) Object.Destroy(go);
            active = new Scene { name = sceneName, buildIndex = 0 };
        }
        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode = LoadSceneMode.Single) { LoadScene("Scene" + sceneBuildIndex, mode); }
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
        {
            LoadScene(sceneName, mode);
            var op = new AsyncOperation(); op.Finish(); return op;
        }
    }
}

namespace UnityEngine.Android
{
    public static class Permission
    {
        public const string ExternalStorageRead = "android.permission.READ_EXTERNAL_STORAGE";
        public const string ExternalStorageWrite = "android.permission.WRITE_EXTERNAL_STORAGE";
        public const string Camera = "android.permission.CAMERA";
        public const string FineLocation = "android.permission.ACCESS_FINE_LOCATION";
        public const string CoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
        public static bool HasUserAuthorizedPermission(string permission) => true;
        public static void RequestUserPermission(string permission) { }
        public static void RequestUserPermissions(string[] permissions) { }
    }
}

namespace UnityEngine
{
    /// <summary>Android's Java bridge: there is no Java VM on WindowsPlayer, so every call fails as Unity's would off Android.</summary>
    public class AndroidJavaObject : IDisposable
    {
        public AndroidJavaObject(string className, params object[] args) { throw NoJava(); }
        internal AndroidJavaObject(bool _) { }
        internal static Exception NoJava() => new InvalidOperationException("AndroidJavaObject is only available on Android");
        public void Call(string methodName, params object[] args) { throw NoJava(); }
        public T Call<T>(string methodName, params object[] args) { throw NoJava(); }
        public T Get<T>(string fieldName) { throw NoJava(); }
        public T GetStatic<T>(string fieldName) { throw NoJava(); }
        public void CallStatic(string methodName, params object[] args) { throw NoJava(); }
        public T CallStatic<T>(string methodName, params object[] args) { throw NoJava(); }
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(false) { throw NoJava(); }
    }

    public class AndroidJavaProxy
    {
        public readonly string javaInterface;
        public AndroidJavaProxy(string javaInterface) { this.javaInterface = javaInterface; }
    }
}
