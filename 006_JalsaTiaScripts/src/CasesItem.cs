/*
 * Shows one case thumbnail in the grid and opens the full image when tapped. The constructor
 * clones a prefab cached in a static field shared by every CasesItem. It looks up the RawImage and
 * Button on the clone itself, wires the click, and passes both file names to SetData. RefreshView
 * loads the thumbnail from the data folder, first downloading it over SFTP when it is missing or
 * will not load. The first tap builds a CasesInfoItem for the full-size file, and later taps reuse
 * it through SetData.
 */
using System.IO;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class CasesItem : IPanel
    {
        private RawImage mRawImage;
        private Button mImgBtn;
        public GameObject Parent { get; private set; }
        public GameObject Root { get; private set; }

        public string FileName { set; get; }
        public string ThumbnailFileName { get; set; }

        private UPLoadSFTP.SFTPHelper sftpHelper;

        private static GameObject copyGo;

        /// <summary>
        /// Created on the first tap and kept for the item's lifetime, one per thumbnail.
        /// </summary>
        private CasesInfoItem mCasesInfoItem;
        public CasesItem(GameObject parent, string fileName, string thumbnailFileName)
        {
            Parent = parent;
            if (copyGo == null)
            {
                copyGo = Resources.Load<GameObject>("UI/UserManager/CasesInfo/CasesItem");
            }
            Root = GameObject.Instantiate(copyGo);
            GameObjectTool.SetParentAndReset(Root, Parent);
            Init();
            InitEvent();
            OnShow();
            // Runs last because RefreshView needs the RawImage that Init found.
            SetData(fileName, thumbnailFileName);
        }

        public void SetData(string fileName, string thumbnailFileName)
        {
            FileName = fileName;
            ThumbnailFileName = thumbnailFileName;
            RefreshView();
        }
        public void Init()
        {
            mRawImage = Root.GetComponent<RawImage>();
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
            // Reactivates a pooled item that CasesInfoView hid earlier, before the new thumbnail
            // loads.
            Root.SetActive(true);
            string fileName = GameConfig.BaseDataPath + ThumbnailFileName;

            if (File.Exists(fileName))
            {
                // A max size of 256 keeps the thumbnail small, against 1024 for the full image in
                // CasesInfoItem.
                Texture2D image = NativeGallery.LoadImageAtPath(fileName, 256, true, true, false);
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
            // The thumbnail name is joined to both roots, so "t.jpg" is fetched from RootPath +
            // "t.jpg" and written to BaseDataPath + "t.jpg", where the load below reads it.
            string mSFile = GameConfig.BaseDataPath + ThumbnailFileName;
            string mDFile = GameConfig.AfterSalesUrlConfig.RootPath + ThumbnailFileName;
            // Built once per item and reused; each download connects and disconnects again on the
            // calling thread.
            if (sftpHelper == null)
            {
                sftpHelper = new UPLoadSFTP.SFTPHelper(
                    GameConfig.AfterSalesUrlConfig.IP,
                    GameConfig.AfterSalesUrlConfig.Port,
                    GameConfig.AfterSalesUrlConfig.User,
                    GameConfig.AfterSalesUrlConfig.Password);
            }
            sftpHelper.Connect();
            sftpHelper.Get(mDFile, mSFile);
            sftpHelper.Disconnect();
            Texture2D image = NativeGallery.LoadImageAtPath(GameConfig.BaseDataPath + ThumbnailFileName, 256, true, true, false);
            mRawImage.texture = image;
            Logger.Log("设置图片==============================》完成");
        }
        private void OnImgClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            if (mCasesInfoItem == null)
            {
                // The overlay goes under the grid's parent rather than the grid itself. It is
                // marked not local, so its FileName resolves under the data folder and can be
                // downloaded.
                mCasesInfoItem = new CasesInfoItem(Parent.transform.parent.gameObject, FileName, false);
            }
            else
            {
                // SetData reactivates the overlay that its own tap hid and reloads the image.
                mCasesInfoItem.SetData(FileName, false);
            }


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
