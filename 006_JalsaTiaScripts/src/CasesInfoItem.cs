/*
 * Shows one case image at full size as an overlay that closes when tapped. The constructor clones
 * a prefab cached in a static field shared by every instance and stretches the clone over its
 * parent. It then looks up the RawImage and Button, wires the click, and calls SetData, which
 * stores the file name and local flag and runs RefreshView. RefreshView loads the picture from
 * disk and falls back to LoadPicFromNet, which pulls the file over SFTP into the data folder
 * before loading it. A tap only deactivates Root, so a later SetData shows the same object again.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class CasesInfoItem : IPanel
    {
        private RawImage mRawImage;
        private Button mImgBtn;
        public GameObject Parent { get; private set; }
        public GameObject Root { get; private set; }

        public string FileName { get; set; }

        private UPLoadSFTP.SFTPHelper sftpHelper;
        public bool IsLocal { get; set; }

        /// <summary>
        /// Loaded from Resources on the first construction and reused by later ones; each instance
        /// still gets its own clone.
        /// </summary>
        private static GameObject copyGo;

        public CasesInfoItem(GameObject parent, string fileName, bool isLoacl)
        {
            Parent = parent;
            if (copyGo == null)
            {
                copyGo = Resources.Load<GameObject>("UI/UserManager/CasesInfo/CasesInfoItem");
            }
            Root = GameObject.Instantiate(copyGo);
            GameObjectTool.SetParentAndReset(Root, Parent);
            // Zero offsets put the rect's edges on its anchors, so with stretched anchors the
            // overlay covers the whole parent.
            RectTransform mRT = Root.GetComponent<RectTransform>();
            mRT.offsetMin = Vector2.zero;
            mRT.offsetMax = Vector2.zero;
            // Init must run before InitEvent, which adds the listener to the Button that Init
            // found. SetData comes last because RefreshView writes into the RawImage.
            Init();
            InitEvent();
            OnShow();
            SetData(fileName, isLoacl);
        }

        public void SetData(string fileName, bool isLoacl)
        {
            FileName = fileName;
            IsLocal = isLoacl;
            RefreshView();
        }
        public void Init()
        {
            mRawImage = GameObjectTool.GetChildUIScript<RawImage>(Root, "RawImage");
            mImgBtn = Root.GetComponent<Button>();
        }

        public void InitEvent()
        {
            mImgBtn.onClick.AddListener(OnImgClick);
        }
        public void OnShow()
        {
        }

        internal void Hide()
        {
            Root.SetActive(false);
        }

        private void RefreshView()
        {
            Root.SetActive(true);
            // A local file name is already a full path; otherwise it is relative to the data
            // folder, so "a.jpg" becomes BaseDataPath + "a.jpg".
            string fileName = IsLocal ? FileName : GameConfig.BaseDataPath + FileName;
            if (File.Exists(fileName))
            {
                Texture2D image = NativeGallery.LoadImageAtPath(fileName, 1024, true, true, false);
                // A file that exists but fails to load goes to the network path, even for a local
                // item, and that download is always written to BaseDataPath + FileName.
                if (image == null)
                {
                    Logger.LogError("本地文件异常！！");
                    LoadPicFromNet();
                    return;
                }
                mRawImage.texture = image;
            }
            else
            {
                // A missing local file is only logged, so the RawImage keeps whatever texture it
                // showed before.
                if (IsLocal)
                {
                    Logger.LogError("未找到本地图片！！");
                    return;
                }
                LoadPicFromNet();
            }

        }
        private void LoadPicFromNet()
        {
            if (GameConfig.AfterSalesUrlConfig == null)
            {
                Logger.LogError("售后地址配置异常！！");
                return;
            }
            string mSFile = GameConfig.BaseDataPath + FileName;
            string mDFile = GameConfig.AfterSalesUrlConfig.RootPath + FileName;
            // Built once per item from the after-sales config and reused by later downloads.
            if (sftpHelper == null)
            {
                sftpHelper = new UPLoadSFTP.SFTPHelper(
                    GameConfig.AfterSalesUrlConfig.IP,
                    GameConfig.AfterSalesUrlConfig.Port,
                    GameConfig.AfterSalesUrlConfig.User,
                    GameConfig.AfterSalesUrlConfig.Password);
            }
            // Connect, Get and Disconnect run in order on the calling thread, so the load below
            // starts only after the transfer returns.
            sftpHelper.Connect();
            sftpHelper.Get(mDFile, mSFile);
            sftpHelper.Disconnect();
            Texture2D image = NativeGallery.LoadImageAtPath(GameConfig.BaseDataPath + FileName, 1024, true, true, false);
            mRawImage.texture = image;
            Logger.Log("设置图片==============================》完成");
        }
        private void OnImgClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            // Hiding Root is all a tap does; the object stays alive so its owner can show it again
            // through SetData.
            Hide();

        }
        public void OnHide()
        {
        }


        public void OnBack()
        {
        }
        public void OnDestroy()
        {

        }

        public bool Update()
        {
            return false;
        }
        public void Dispose()
        {
        }
    }
}
