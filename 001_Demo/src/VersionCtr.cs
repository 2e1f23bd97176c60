/*
 * Reads the bundled APPVersionConfig, downloads the version document it points to and decides the
 * next step. Init must run first, because CheckVersion uses the loaded config. The coroutine then
 * offers retry or quit on failure, opens UpdateView when the server version is higher, or goes
 * straight to LoadDll.
 */
using System;
using System.Collections;
using System.IO;
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.Networking;

namespace JalsaTia.New.Scripts
{
    /// <summary>
    /// 版本检查：读本地 StreamingAssets/APPVersionConfig.json，再取它指向的服务器版本信息。
    /// 版本相同进入 LoadDll；服务器版本更新时打开 UpdateView；取不到时提示重试或退出。
    /// </summary>
    public class VersionCtr : MonoBehaviour
    {
        private static readonly object locker = new object();
        protected static VersionCtr mInstance = null;
        public static VersionCtr Instance
        {
            get
            {
                // Double-checked lock: the outer test skips the lock once the instance exists, and
                // the inner test stops two threads from each making a GameObject.
                if (mInstance == null)
                {
                    lock (locker)
                    {
                        if (mInstance == null)
                        {
                            var obj = new GameObject(typeof(VersionCtr).Name);
                            mInstance = obj.AddComponent<VersionCtr>();
                        }
                    }
                }
                return mInstance;
            }
        }

        /// <summary>
        /// 本地配置，LoadDll 把它转成 json 交给 Entry.Start
        /// </summary>
        public APPVersionConfig APPVersionConfig { get; private set; }

        /// <summary>
        /// 服务器上的版本信息
        /// </summary>
        public VersionConfig NetVersionConfig { get; private set; }

        public void Init()
        {
            var path = Application.streamingAssetsPath + "/APPVersionConfig.json";
            // Read synchronously with File; a missing file throws here before any request is made.
            APPVersionConfig = JsonUtility.FromJson<APPVersionConfig>(File.ReadAllText(path));
            StartCoroutine(CheckVersion());
        }

        IEnumerator CheckVersion()
        {
            var request = UnityWebRequest.Get(APPVersionConfig.VersionUrl);
            yield return request.SendWebRequest();
            if (request.result != UnityWebRequest.Result.Success)
            {
                Debug.LogError("request.error:" + request.error + ",url:" + request.url);
                UpdateTipView.Instance.Show("提示", "获取版本信息失败，请检查网络后重试！", () =>
                {
                    // Retry starts a fresh coroutine, which sends a new request.
                    StartCoroutine(CheckVersion());
                }, () =>
                {
                    Application.Quit();
                }, "重试", "退出");
                yield break;
            }
            NetVersionConfig = JsonConvert.DeserializeObject<VersionConfig>(request.downloadHandler.text);
            Debug.Log($"APPVersion:{APPVersionConfig.Version},NetVersion:{NetVersionConfig.Config.Apk.Version}");
            // System.Version compares part by part, so 1.10.0 is newer than 1.9.0; an equal or
            // lower server version skips the update.
            if (new Version(NetVersionConfig.Config.Apk.Version) > new Version(APPVersionConfig.Version))
            {
                // LoadDll.Init is passed as UpdateView's callback instead of being called here.
                UpdateView.Instance.Show(NetVersionConfig, () => LoadDll.Instance.Init());
            }
            else
            {
                LoadDll.Instance.Init();
            }
        }
    }
}
