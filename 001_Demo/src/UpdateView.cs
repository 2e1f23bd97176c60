/*
 * Drives an update prompt inside a Unity canvas, shows the size and notes of a new application
 * package, then downloads, checks and launches it. The panel is created lazily by the Instance
 * getter from a prefab. Show must be called first: it binds the child widgets once through
 * InitView and stores the VersionConfig that every later step reads. The fast-update button starts
 * the DownLoadApplication coroutine. It either reuses a cached file whose CRC matches or downloads
 * a fresh one, and on success CallApplication starts that file and quits.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using JalsaTia.New.Scripts;
using Newtonsoft.Json;
using TMPro;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using Debug = UnityEngine.Debug;
using Process = System.Diagnostics.Process;

public partial class UpdateView : MonoBehaviour
{
    #region UI
    /// <summary>
    /// Each UI reference stays null until InitView finds it by its path under this panel's
    /// transform.
    /// </summary>
    private TextMeshProUGUI mContentText;//内容
    private Button mBackBtn;
    private Button mOfficialBtn;
    private Button mFastBtn;
    private Slider mSlider;
    private TextMeshProUGUI mSliderTx;
    private TextMeshProUGUI mDownText;
    #endregion


    private bool mIsInit;
    #region 数据
    private VersionConfig mVersionConfig;
    /// <summary>
    /// Earliest time a button click is accepted. Show sets it to now, and the official-site button
    /// moves it two seconds ahead to drop repeated clicks.
    /// </summary>
    private DateTime mClickTm;
    private string baseDataPath;
    
    /// <summary>
    /// Multiplier from bytes to mebibytes, 1/1048576, used by GetDisplaySize.
    /// </summary>
    private const float BYTES_2_MB = (float)(1.0 / 1048576.0);
    #endregion

    #region 单例模式
    private static readonly object locker = new object();

    public static UpdateView Instance
    {
        get
        {
            // If no instance exists yet, it is created under the lock, so the first caller builds
            // the panel from the prefab.
            if (mInstance == null)
            {
                if (mInstance != null) return mInstance;
                lock (locker)
                {
                    if (mInstance == null)
                    {
                        GameObject go = Instantiate(Resources.Load<GameObject>("UI/Prefabs/Update/UpdatePanel"));
                        // The prefab is placed under the scene object named "Canvas" and stretched
                        // to fill it: anchors span 0 to 1 and the offsets are zero.
                        Transform parent = GameObject.Find("Canvas").transform;
                        go.transform.parent = parent;
                        go.transform.localPosition = Vector3.zero;
                        go.transform.localScale = Vector3.one;
                        go.transform.localRotation = Quaternion.identity;
                        var rectTrans = go.transform.GetComponent<RectTransform>();
                        rectTrans.localScale = new Vector3(1,1,1);
                        rectTrans.offsetMin = new Vector2(0,0);
                        rectTrans.offsetMax = new Vector2(0,0);
                        rectTrans.anchorMin = new Vector2(0,0);
                        rectTrans.anchorMax = new Vector2(1,1);
                        // The UpdateView component is added at runtime, not taken from the prefab,
                        // so its fields start empty until InitView runs.
                        mInstance = go.AddComponent<UpdateView>();
                    }
                }

                return mInstance;
            }

            return mInstance;
        }
    }

    protected static UpdateView mInstance = null;
    #endregion
    #region 外部方法
    private Action mCallback;
    /// <summary>
    /// InitView runs before any widget is used, because the fields are null until then. The back
    /// button is shown only when ForceUpdate is 0, and OnBackClick checks the same flag again. The
    /// progress slider starts hidden and the size text starts shown; OnFastClick reverses both.
    /// </summary>
    public void Show(VersionConfig config,Action callback)
    {
        mCallback = callback;
        InitView();
        gameObject.SetActive(true);
        mVersionConfig = config;
        // The byte length returned for the download URL is formatted by GetDisplaySize and written
        // into the colored rich-text message.
        mDownText.text =string.Format("<color=#808080>本次更新内容，共计需要下载<color=#237cf2>{0}</color>内容</color>", GetDisplaySize(GetHttpLength(mVersionConfig.Config.Apk.ApkDownloadUrl)));
        mDownText.GetComponent<RectTransform>().anchoredPosition = new Vector2(-265,134);
        mContentText.text = mVersionConfig.Config.Apk.UpdateMsg;
        mSlider.value = 0;
        mSliderTx.text = "0.00%";
        mClickTm = DateTime.Now;
        mBackBtn.gameObject.SetActive(mVersionConfig.Config.Apk.ForceUpdate == 0);
        
        mSlider.gameObject.SetActive(false);
        mDownText.gameObject.SetActive(true);
    }

    /// <summary>
    /// Expects a fraction from 0 to 1. For example, 0.4567 shows as "45.67%".
    /// </summary>
    public void RefreshSlider(float pec)
    {
        mSlider.value = pec;
        mSliderTx.text = (pec * 100f).ToString("f2") + "%";
    }

    public void Hide()
    {
        this.gameObject.SetActive(false);
    }
    #endregion
    
    #region 私有方法
    private void InitView()
    {
        // The flag keeps widget lookup and listener registration to one time, so repeated Show
        // calls don't add duplicate click handlers.
        if(mIsInit) return;
        mIsInit = true;
        InitBaseDataPath();
        mContentText = GetChildUIScript<TextMeshProUGUI>("Scroll View/Viewport/Content/ContentText");
        mBackBtn = GetChildUIScript<Button>("Group/BackBtn");
        mOfficialBtn = GetChildUIScript<Button>("Group/OfficialButton");
        mFastBtn = GetChildUIScript<Button>("Group/FastButton");
        mSlider = GetChildUIScript<Slider>("Slider");
        mSliderTx = GetChildUIScript<TextMeshProUGUI>("Slider/text");
        mDownText = GetChildUIScript<TextMeshProUGUI>("DownText");
        
        mBackBtn.onClick.AddListener(OnBackClick);
        mOfficialBtn.onClick.AddListener(OnOfficialClick);
        mFastBtn.onClick.AddListener(OnFastClick);
    }

    private void OnBackClick()
    {
        if(mVersionConfig.Config.Apk.ForceUpdate == 1) return;
        Hide();
        mCallback?.Invoke();
    }

    private void OnOfficialClick()
    {
        // Clicks are ignored until mClickTm has passed.
        if(DateTime.Now < mClickTm) return;
        var url = mVersionConfig.OfficialUrl;
        if (string.IsNullOrWhiteSpace(url))
        {
            url = "http://www.vendor-site.example/find_content_detail.do?contentType=1&download=yes&isDown=yes#jsfknom";
        }
        Application.OpenURL(url);
        mClickTm = DateTime.Now.AddSeconds(2);
    }

    private void OnFastClick()
    {
        if(DateTime.Now < mClickTm) return;
        // Hides both choice buttons and moves the size text aside, so the download can start only
        // once from this screen.
        mOfficialBtn.gameObject.SetActive(false);
        mFastBtn.gameObject.SetActive(false);
        mDownText.GetComponent<RectTransform>().anchoredPosition = new Vector2(-936.2f, 117.7f);
        mSlider.gameObject.SetActive(true);
        if(mVersionConfig != null)
        {
            ForDownload();
        }
    }

    private void ForDownload()
    {
        StartCoroutine(DownLoadApplication());
    }
    

    private void OnCancel()
    {
        Hide();
    }
    
    
    /// <summary>
    /// Sets baseDataPath for the platform and creates the folder if it is missing. Windows uses the
    /// current directory, while mobile and macOS use Unity's persistent data path. Any other
    /// platform leaves the path as set at the start.
    /// </summary>
    private string InitBaseDataPath()
    {
        baseDataPath = string.Empty;
        switch (Application.platform)
        {
            case RuntimePlatform.WindowsPlayer:
            case RuntimePlatform.WindowsEditor:
                baseDataPath = Environment.CurrentDirectory + "/AppData/";
                break;
            case RuntimePlatform.Android:
            case RuntimePlatform.IPhonePlayer:
            case RuntimePlatform.OSXPlayer:
            case RuntimePlatform.OSXEditor:
                baseDataPath = Application.persistentDataPath + "/AppData/";
                break;
        }

        if (!Directory.Exists(baseDataPath))
        {
            Directory.CreateDirectory(baseDataPath);
        }
        
        return baseDataPath;
    }
    
    IEnumerator DownLoadApplication()
    {
        var pathA = string.Empty;
        pathA = baseDataPath + "IntegratedCheckVision.exe";
        var errCode = 0;
        // A cached file whose CRC equals the configured value is launched right away with no
        // download. A mismatched file is deleted so the download can write a new one.
        if (File.Exists(pathA))
        {
            var crc32A = CRC32Tool.GetFileCRC32(pathA);
            if (File.Exists(pathA) && mVersionConfig.Config.Apk.Crc.Equals(crc32A))
            {
                StartCoroutine(CallApplication(pathA));
                yield break;
            }
            File.Delete(pathA);
        }
        var mDownloadAPKUnityWebRequest = UnityWebRequest.Get(mVersionConfig.Config.Apk.ApkDownloadUrl);
        var asyncOperation = mDownloadAPKUnityWebRequest.SendWebRequest();
        // Progress is pushed to the slider once per frame until the request completes.
        while (!asyncOperation.isDone)
        {
            RefreshSlider(asyncOperation.progress);
            yield return null;
        }

        if (mDownloadAPKUnityWebRequest.result == UnityWebRequest.Result.ConnectionError ||
            mDownloadAPKUnityWebRequest.result == UnityWebRequest.Result.ProtocolError)
        {
            // errCode 1 means a connection or protocol failure, and 2 means the written file's CRC
            // does not match the configured value.
            errCode = 1;
            Debug.LogError("request.error:" + mDownloadAPKUnityWebRequest.error + ",url:" +
                                      mDownloadAPKUnityWebRequest.url);
        }
        else
        {
            File.WriteAllBytes(pathA, mDownloadAPKUnityWebRequest.downloadHandler.data);
            var crc32A = CRC32Tool.GetFileCRC32(pathA);
            if (!File.Exists(pathA) || !mVersionConfig.Config.Apk.Crc.Equals(crc32A))
            {
                Debug.LogError("NetVersionConfig.Config.Apk.Crc:" + mVersionConfig.Config.Apk.Crc +  ",crc32A:" + crc32A);
                errCode = 2;
            }
        }

        if (errCode > 0)
        {
            // On failure a dialog offers a retry, which restarts this coroutine from the cache
            // check, or quitting the application.
            UpdateTipView.Instance.Show("更新异常", "更新存在异常，请确定重新更新！！", () =>
            {
                StartCoroutine(DownLoadApplication());
            }, () =>
            {
                Application.Quit();
                
            }, "确定", "取消");
        }
        else
        {
            StartCoroutine(CallApplication(pathA));
        }
    }

    
    private IEnumerator CallApplication(string pathA)
    {
        // Waits one second before starting the downloaded file.
        yield return new WaitForSeconds(1);
        var process = new Process();
        try
        {
            process.StartInfo.UseShellExecute = true;
            process.StartInfo.CreateNoWindow = true;
            process.StartInfo.FileName = "IntegratedCheckVision.exe";
            // The working directory is baseDataPath with forward slashes changed to backslashes,
            // and the file is named relative to it.
            process.StartInfo.WorkingDirectory = baseDataPath.Replace("/", "\\");
            process.Start();
        }
        catch (System.Exception e)
        {
            Debug.LogError(e);
            Debug.LogError(process.StartInfo.WorkingDirectory);
            Debug.LogError(process.StartInfo.UseShellExecute);
            Debug.LogError(process.StartInfo.FileName);
        }

        // The application quits whether or not the process started; a failure is only logged
        // above.
        Application.Quit();
    }
    
    
    /// <summary>
    /// Picks the largest unit that fits. For example, 1572864 bytes gives "1.50MB", 2048 gives
    /// "2.00KB", and 500 gives "500.00B".
    /// </summary>
    string GetDisplaySize(long downloadSize)
    {
        if (downloadSize >= 1048576)
        {
            return $"{downloadSize * BYTES_2_MB:f2}MB";
        }

        return downloadSize >= 1024 ? $"{downloadSize / 1024f :f2}KB" : $"{downloadSize :f2}B";
    }
    #endregion
    
    #region 工具方法

    /// <summary>
    /// 获取UI组件
    /// </summary>
    /// <param name="name">UI名称</param>
    /// <returns></returns>
    private T GetChildUIScript<T>(string name)
    {
        // Finds the child by its slash-separated path under this transform. A missing child
        // returns default(T), which is null for component types.
        Transform child = transform.Find(name);
        if (child != null)
        {
            return child.gameObject.GetComponent<T>();
        }
        return default(T);
    }
    #endregion

    
}
