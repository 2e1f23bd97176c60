using System;
using UnityEngine;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// Loads assets from Resources. Load gives a GameObject as a new instance of the prefab and any
    /// other asset as loaded; LoadNoInstantiate gives the asset itself.
    /// </summary>
    public static class ResTool
    {
        /// <summary>
        /// The Resources path of an asset. Resources paths carry no extension, so the suffix
        /// ("png", ".prefab", ...) that names the asset's file type is not added.
        /// </summary>
        public static string GetResPath(string path, string suffix = null)
        {
            return path;
        }

        public static T Load<T>(string path) where T : UnityEngine.Object
        {
            T asset = Resources.Load<T>(path);
            if (asset is GameObject)
            {
                return UnityEngine.Object.Instantiate(asset);
            }
            return asset;
        }

        public static void Load<T>(string path, Action<T> callback) where T : UnityEngine.Object
        {
            T asset = Load<T>(path);
            callback?.Invoke(asset);
        }

        public static T LoadNoInstantiate<T>(string path) where T : UnityEngine.Object
        {
            return Resources.Load<T>(path);
        }
    }
}
