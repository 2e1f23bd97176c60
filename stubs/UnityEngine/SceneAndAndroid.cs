// Stand-in for the Unity engine: the SceneManagement and Android namespaces (one boot scene, no scene files) and the Android Java bridge, which is never reached on WindowsPlayer.
using System;

namespace UnityEngine.SceneManagement
{
    /// <summary>Only the boot scene exists here; the project loads no other scene.</summary>
    public static class SceneManager { }
}

namespace UnityEngine.Android
{
    /// <summary>Android permissions; nothing asks for one on WindowsPlayer.</summary>
    public static class Permission { }
}

namespace UnityEngine
{
    /// <summary>Android's Java bridge: there is no Java VM on WindowsPlayer, so every call fails as Unity's does off Android.</summary>
    public class AndroidJavaObject
    {
        internal AndroidJavaObject() { throw NoJava(); }
        private static Exception NoJava() => new InvalidOperationException("AndroidJavaObject is only available on Android");
        public void Call(string methodName, params object[] args) { throw NoJava(); }
        public T Call<T>(string methodName, params object[] args) { throw NoJava(); }
        public T GetStatic<T>(string fieldName) { throw NoJava(); }
        public T CallStatic<T>(string methodName, params object[] args) { throw NoJava(); }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) { }
    }

    public class AndroidJavaProxy
    {
        public AndroidJavaProxy(string javaInterface) { }
    }
}
