/*
 * Lets the user pick up to three case images for the person passed in when the panel opens,
 * uploads them over SFTP and then sends a request that lists them. Each picked file must pass a 15
 * MB check, and it then fills a pool of ImgOrVideoItem entries under the grid; any item whose root
 * is inactive is reused. On upload, ApplyCases runs on the main thread: it writes each active
 * item's thumbnail and a copy of its file into GameConfig.BaseDataPath, records local-to-remote
 * paths and the request entries, and then starts a worker thread. The worker puts every mapped
 * file and then sends the request; on failure it hands the loading close and the failure view back
 * to the main thread.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UPLoadSFTP;
using IxriTro.Account;
using System.IO;
using Google.Protobuf;
using SFB;
using System.Threading;

namespace JalsaTia.Scripts
{
    internal class UpCasesView : BasePanelAdapter
    {
        /// <summary>
        /// Cap on active items. IsCanAddCase allows a pick only while fewer than this many are
        /// shown, so a fourth pick is refused.
        /// </summary>
        private const int MAX_COUNT = 3;
        private Button addCasesbtn;
        private Button upCasesbtn;
        private GameObject mCasesRoot;
        private Image upStateImg;
        private TextMeshProUGUI upStateText;
        /// <summary>
        /// Real time, from Time.realtimeSinceStartup, before which ApplyCases ignores clicks. It is
        /// set 5 seconds ahead only when an upload actually starts.
        /// </summary>
        private float btnCd = 0f;

        /// <summary>
        /// Created on the first upload from the after-sales config, then kept for later uploads and
        /// for the disconnect in OnDestroy.
        /// </summary>
        private SFTPHelper sftpHelper;
        /// <summary>
        /// Maps each local file path to its remote path. ApplyCases rebuilds it on the main thread
        /// before the worker thread starts, and only that thread reads it.
        /// </summary>
        private Dictionary<string, string> upImgOrVideoPathDic;
        /// <summary>
        /// Pool of picked items. Entries are not removed while the panel lives, and an inactive
        /// root marks an entry as free for reuse.
        /// </summary>
        private List<ImgOrVideoItem> mImgOrVideoItems;
        /// <summary>
        /// Request for the current upload, built fresh in ApplyCases with one caseimages entry per
        /// active item. The worker thread sends it after every file is put.
        /// </summary>
        private CaseImagesUp mRequestData;
        /// <summary>
        /// Person whose cases are uploaded, taken from the panel parameter in OnShow. ApplyCases
        /// copies its Userid, Peopletype and Peopleid into the request.
        /// </summary>
        private NewCheckPeople mCurData;
        public static string PanelName
        {
            get
            {
                return "PANEL_UP_CASES_VIEW";
            }
        }

        public UpCasesView()
        {
            panelType = EPanelType.Normal;
            panelLevel = 3;

            SetPanelPrefabPath("UI/UserManager/UpCases/UpCasesPanel");
        }

        public override void Init()
        {
            base.Init();
            addCasesbtn = GameObjectTool.GetChildUIScript<Button>(Root, "AddBtn");
            upCasesbtn = GameObjectTool.GetChildUIScript<Button>(Root, "UpButton");
            mCasesRoot = GameObjectTool.FindChildObj(Root, "AddCasesGrid");

            upStateImg = GameObjectTool.GetChildUIScript<Image>(Root, "UpState");
            upStateText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "UpState/text");
        }

        public override void InitEvent()
        {
            base.InitEvent();
            addCasesbtn.onClick.AddListener(OnAddCasesClick);
            upCasesbtn.onClick.AddListener(OnUpCasesClick);
        }

        public override void OnShow()
        {
            base.OnShow();

            // Undoes the result state that ShowUpCasesResult leaves, so a reopened panel shows the
            // pick and upload controls again.
            addCasesbtn.gameObject.SetActive(true);
            upCasesbtn.gameObject.SetActive(true);
            mCasesRoot.SetActive(true);
            upStateImg.gameObject.SetActive(false);

            mCurData = m_params as NewCheckPeople;
        }

        private void PickImageOrVideo()
        {
            var extensions = new[] {
               new ExtensionFilter("Image Files", "png", "jpg", "jpeg" ),
            };
            // Single-file dialog limited to png, jpg and jpeg. The trailing false turns off
            // multi-select, so only paths[0] matters.
            string[] paths = StandaloneFileBrowser.OpenFilePanel("选择病例图片", "", extensions, false);
            if (paths != null && paths.Length > 0)
            {
                // A cancelled or empty choice becomes null, and SelectCaseImgCallback then only
                // logs it.
                string path = paths[0] == "" ? null : paths[0];
                SelectCaseImgCallback(path);
            }
        }
        private void SelectCaseImgCallback(string path)
        {
            Logger.Log("Media path: " + path);
            if (path != null)
            {
                FileInfo info = new FileInfo(path);
                if (info.Exists)
                {
                    // Converts bytes to megabytes. 16,000,000 bytes gives about 15.26 and is
                    // refused, while exactly 15,728,640 bytes gives 15.0 and passes, since only
                    // sizes above 15 are rejected.
                    float size = info.Length / 1024f / 1024f;
                    if (size > 15f)
                    {
                        CommonTools.OneBtnTip("您选择的病例图片大小超过了15M,请修改后上传！！");
                        return;
                    }
                }else
                {
                    UnityEngine.Debug.LogError("File does not exist: " + path);
                    return;
                }

                OnPickImageSuc(path);
            }
        }

        ImgOrVideoItem GetFreeImgOrVideoItem()
        {
            if (mImgOrVideoItems == null || mImgOrVideoItems.Count == 0)
                return null;
            for (int i = 0; i < mImgOrVideoItems.Count; i++)
            {
                // Items without a root are skipped, and the first inactive one in list order is
                // returned.
                if(mImgOrVideoItems[i].Root != null && !mImgOrVideoItems[i].Root.activeSelf)
                {
                    return mImgOrVideoItems[i];
                }
            }
            return null;
        }

        int GetActiveItemCount()
        {
            if (mImgOrVideoItems == null || mImgOrVideoItems.Count == 0)
                return 0;
            int count = 0;
            for (int i = 0; i < mImgOrVideoItems.Count; i++)
            {
                if (mImgOrVideoItems[i].Root != null && mImgOrVideoItems[i].Root.activeSelf)
                {
                    count++;
                }
            }
            return count;
        }

        void OnPickImageSuc(string path)
        {
            if(mImgOrVideoItems == null)
            {
                mImgOrVideoItems = new List<ImgOrVideoItem>();
            }
            // Reuses a hidden item before creating a new one under mCasesRoot, so the list grows
            // only when every existing item is shown.
            var item = GetFreeImgOrVideoItem();
            if(item != null)
            {
                item.SetData(path, false, true);
            }else
            {
                var initItem = new ImgOrVideoItem(mCasesRoot, path, false, true);
                mImgOrVideoItems.Add(initItem);
            }
        }

        private bool IsCanAddCase()
        {
            return GetActiveItemCount() < MAX_COUNT;
        }

        void ApplyCases()
        {
            // The cooldown and config checks return without a message, and the cooldown is armed
            // below only once at least one item is active.
            if (btnCd > Time.realtimeSinceStartup)
                return;
            if(GameConfig.AfterSalesUrlConfig == null)
            {
                Logger.LogError("上传配置异常！！");
                return;
            }
            if (GetActiveItemCount() > 0)
            {
                mRequestData = new CaseImagesUp { People = new EmptyReturn { Userid = mCurData.Userid, Peopletype = mCurData.Peopletype, Peopleid = mCurData.Peopleid } };
                btnCd = Time.realtimeSinceStartup + 5f;
                // Opened here on the main thread; the worker closes it, through the main thread,
                // when the upload throws.
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_LOADING_OPEN", LoadingPanelParam.Get().Init("正在上传"));

                if (upImgOrVideoPathDic == null)
                    upImgOrVideoPathDic = new Dictionary<string, string>();
                else
                    upImgOrVideoPathDic.Clear();


                for (int i = 0; i < mImgOrVideoItems.Count; i++)
                {
                    var item = mImgOrVideoItems[i];
                    // Only shown items are uploaded. Each gives two files, its JPG thumbnail and a
                    // copy of the picked file, both under BaseDataPath, and each maps to the same
                    // file name under the config's RootPath.
                    if (item != null && item.Root.activeSelf)
                    {
                        byte[] datas = item.Thumbnail.EncodeToJPG();
                        File.WriteAllBytes(GameConfig.BaseDataPath + item.ThumbnailFileName, datas);

                        // The copy in BaseDataPath uses item.FileName; the map entry below uploads
                        // from that copy, so a file picked twice gives two entries.
                        File.Copy(item.LocalPath, GameConfig.BaseDataPath + item.FileName, true);

                        upImgOrVideoPathDic.Add(GameConfig.BaseDataPath + item.ThumbnailFileName, GameConfig.AfterSalesUrlConfig.RootPath + item.ThumbnailFileName);
                        upImgOrVideoPathDic.Add(GameConfig.BaseDataPath + item.FileName, GameConfig.AfterSalesUrlConfig.RootPath + item.FileName);

                        caseimages imagFile = new IxriTro.Account.caseimages();
                        imagFile.Thumbnail = item.ThumbnailFileName;
                        imagFile.Content = item.FileName;
                        mRequestData.Mcaseimages.Add(imagFile);
                    }
                }

                // The thread starts only after the map and the request are complete, because the
                // worker reads both without locking.
                Thread thread = new Thread(UpLoadImgOrVideo);
                thread.Start();
            }else
            {
                CommonTools.OneBtnTip("请先添加病例图片！！");
            }
        }

        /// <summary>
        /// Runs on the worker thread that ApplyCases starts. The request is sent only after every
        /// Put returns, so an exception in Connect or in any Put skips the send and takes the
        /// failure path; the finally block calls Disconnect again whatever the outcome.
        /// </summary>
        void UpLoadImgOrVideo()
        {
            if (sftpHelper == null)
                sftpHelper = new SFTPHelper(GameConfig.AfterSalesUrlConfig.IP, GameConfig.AfterSalesUrlConfig.Port, GameConfig.AfterSalesUrlConfig.User, GameConfig.AfterSalesUrlConfig.Password);
            try
            {
                sftpHelper.Connect();
                foreach (var kv in upImgOrVideoPathDic)
                {
                    sftpHelper.Put(kv.Key, kv.Value);
                }
                if (sftpHelper != null)
                    sftpHelper.Disconnect();
                NetWorkManager.Instance.SendCmd(10421, 20421, mRequestData);
            }
            catch (System.Exception ex)
            {
                if (sftpHelper != null)
                    sftpHelper.Disconnect();
                // The panels are UI: the main thread closes the loading and shows the result.
                GameControl.Instance.AddActionToMainThread(() =>
                {
                    PanelEventsCenter.sNotifier.DispatchCmd("PANEL_LOADING_CLOSE", null);
                    ShowUpCasesResult(false);
                });
                Logger.LogException(ex);
            }
            finally
            {
                if (sftpHelper != null)
                    sftpHelper.Disconnect();
            }
        }

        private void OnAddCasesClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            Logger.Log("添加病例==============================>");

            // The limit is checked before the dialog opens, and it counts only active items.
            if(IsCanAddCase())
            {
                PickImageOrVideo();
            }else
            {
                //提示弹窗
                CommonTools.OneBtnTip("添加病例图片数量已达上限！！");
            }
        }

        private void OnUpCasesClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            Logger.Log("上传病例==============================>");
            ApplyCases();
        }

        /// <summary>
        /// Replaces the pick and upload controls with a state image and text for success or
        /// failure. OnShow reverses this the next time the panel is shown.
        /// </summary>
        public void ShowUpCasesResult(bool isSuc)
        {
            addCasesbtn.gameObject.SetActive(false);
            upCasesbtn.gameObject.SetActive(false);
            mCasesRoot.SetActive(false);
            upStateImg.gameObject.SetActive(true);
            upStateImg.sprite = isSuc ?
                ResTool.LoadNoInstantiate<Sprite>("Texture/UserManager/chenggong") : ResTool.LoadNoInstantiate<Sprite>("Texture/UserManager/shibai");
            upStateText.text = isSuc ? "上传成功!" : "上传失败,请重新上线！";
        }

        public override void OnBack()
        {
            base.OnBack();
        }

        public override void OnHide()
        {
            base.OnHide();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            // Releases the pool and the upload state, and calls Disconnect on the SFTP helper if
            // one was created.
            if (mImgOrVideoItems != null && mImgOrVideoItems.Count > 0)
            {
                for (int i = 0; i < mImgOrVideoItems.Count; i++)
                {
                    mImgOrVideoItems[i] = null;
                }
                mImgOrVideoItems.Clear();
                mImgOrVideoItems = null;
            }
            upImgOrVideoPathDic = null;
            if (sftpHelper != null)
                sftpHelper.Disconnect();
            mRequestData = null;
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }

}
