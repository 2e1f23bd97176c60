/*
 * Loads hot-update assemblies at runtime with HybridCLR. DownLoadAssets fetches every listed
 * .dll.bytes file from StreamingAssets/DllBytes into the static s_assetDatas cache.
 * LoadMetadataForAOTAssemblies and LoadAssets both read from that cache, so the download must
 * finish first. StartGame registers AOT metadata, then loads the hot-update assemblies in list
 * order and calls the static Entry.Start from the last one with the version config as JSON. Init
 * skips that path and calls Entry.Start directly.
 */
using HybridCLR;
using JalsaTia.New.Scripts;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.Networking;

public class LoadDll : MonoBehaviour
{
    private static readonly object locker = new object();
    protected static LoadDll mInstance = null;
    /// <summary>
    /// Created on first access as a new GameObject named LoadDll; the check inside the lock keeps
    /// two racing threads from creating two components.
    /// </summary>
    public static LoadDll Instance
    {
        get
        {
            if (mInstance == null)
            {
                lock (locker)
                {
                    if (mInstance != null)
                        return mInstance;
                    if (mInstance == null)
                    {
                        var obj = new GameObject(typeof(LoadDll).Name);
                        mInstance = obj.AddComponent<LoadDll>();
                    }
                    return mInstance;
                }
            }
            return mInstance;
        }
    }

    private static Assembly _hotUpdateAss;/*Hotfix.dll*/

    //补充元数据dll的列表（编辑器下是内存拷贝，不需要加载离线的dll）
    private static List<string> AOTMetaAssemblyFiles { get; } = new List<string>()
     {
        "mscorlib.dll.bytes",
        "System.dll.bytes",
        "System.Core.dll.bytes",
        "Unity.Notifications.Android.dll.bytes",
         "UnityEngine.AndroidJNIModule.dll.bytes",
         "NativeGallery.Runtime.dll.bytes"
     };
    /*需要执行的dll列表*/
    private List<string> mNeedLoadAssemblyList = new List<string>()
    {
        "Scripts_Remote_Foundation.dll.bytes",
        "Scripts_Common.dll.bytes",
        "Scripts_Games.dll.bytes",
        "Scripts_Remote.dll.bytes",
        "Scripts_Remote_Master.dll.bytes"
    };




    //载入dll的二进制数据
    private static Dictionary<string, byte[]> s_assetDatas = new Dictionary<string, byte[]>();

    public void Init()
    {
        // The version config reaches Entry.Start only as JsonUtility output.
        var appVersionconfigJson = JsonUtility.ToJson(VersionCtr.Instance.APPVersionConfig);
        Debug.Log($"StartGame APPVersionConfig json:{appVersionconfigJson}");
        Entry.Start(appVersionconfigJson);
    }

    void StartGame()
    {
        LoadMetadataForAOTAssemblies();
        StartCoroutine(LoadAssets());
    }

    IEnumerator LoadAssets()
    {
        yield return new WaitForEndOfFrame();
        
        // Stops one short of the last entry because Scripts_Remote_Master is loaded separately
        // below, keeping its Assembly for the Entry lookup.
        for (var i = 0; i < mNeedLoadAssemblyList.Count - 1; i++)
        {
            var str = mNeedLoadAssemblyList[i];
            Debug.Log($"Assembly will load:{str}");
            System.Reflection.Assembly.Load(ReadBytesFromStreamingAssets(mNeedLoadAssemblyList[i]));
            Debug.Log($"Assembly end load:{str}");
            // Waiting for end of frame between loads spreads the work over several frames instead
            // of one.
            yield return new WaitForEndOfFrame();
        }


        _hotUpdateAss = System.Reflection.Assembly.Load(ReadBytesFromStreamingAssets("Scripts_Remote_Master.dll.bytes"));
        yield return new WaitForEndOfFrame();

        var type = _hotUpdateAss.GetType("Entry");

        //获取VersionCtr Json
        var appVersionconfigJson = JsonUtility.ToJson(VersionCtr.Instance.APPVersionConfig);
        Debug.Log($"StartGame APPVersionConfig json:{appVersionconfigJson}");
        var pars = new object[] { appVersionconfigJson };
        // Start must be static, since Invoke gets a null target; a missing Entry type or Start
        // method throws here.
        type.GetMethod("Start").Invoke(null, pars);
    }

    public static byte[] ReadBytesFromStreamingAssets(string dllName)
    {
        // Despite the name, this reads only the download cache, so a name whose download failed or
        // never ran throws KeyNotFoundException.
        return s_assetDatas[dllName];
    }

    string GetWebRequestPath(string asset)
    {
        var path = Application.streamingAssetsPath + "/DllBytes/" + asset;
        if (!path.Contains("://"))
        {
            path = "file://" + path;
        }
        return path;
    }




    IEnumerator DownLoadAssets(Action onDownloadComplete)
    {
        var assets = new List<string>();
        assets.AddRange(mNeedLoadAssemblyList);
        assets.AddRange(AOTMetaAssemblyFiles);
        foreach (var asset in assets)
        {
            string dllPath = GetWebRequestPath(asset);
            Debug.Log($"start download asset:{dllPath}");
            UnityWebRequest www = UnityWebRequest.Get(dllPath);
            yield return www.SendWebRequest();

            // A failed download is only logged, so its name stays absent from s_assetDatas and the
            // callback still runs.
            if (www.result != UnityWebRequest.Result.Success)
            {
                Debug.Log(www.error);
            }
            else
            {
                // Or retrieve results as binary data
                byte[] assetData = www.downloadHandler.data;
                Debug.Log($"dll:{asset}  size:{assetData.Length}");
                s_assetDatas[asset] = assetData;
            }
        }

        onDownloadComplete();
    }

    /// <summary>
    /// 为aot assembly加载原始metadata， 这个代码放aot或者热更新都行。
    /// 一旦加载后，如果AOT泛型函数对应native实现不存在，则自动替换为解释模式执行
    /// </summary>
    private static void LoadMetadataForAOTAssemblies()
    {
        /// 注意，补充元数据是给AOT dll补充元数据，而不是给热更新dll补充元数据。
        /// 热更新dll不缺元数据，不需要补充，如果调用LoadMetadataForAOTAssembly会返回错误
        /// 
        HomologousImageMode mode = HomologousImageMode.SuperSet;
        // Must run before hot-update code uses AOT generics; a failing image is only logged with
        // its error code, and the loop goes on.
        foreach (var aotDllName in AOTMetaAssemblyFiles)
        {
            byte[] dllBytes = ReadBytesFromStreamingAssets(aotDllName);
            // 加载assembly对应的dll，会自动为它hook。一旦aot泛型函数的native函数不存在，用解释器版本代码
            LoadImageErrorCode err = RuntimeApi.LoadMetadataForAOTAssembly(dllBytes, mode);
            Debug.Log($"LoadMetadataForAOTAssembly:{aotDllName}. mode:{mode} ret:{err}");
        }
    }
}
