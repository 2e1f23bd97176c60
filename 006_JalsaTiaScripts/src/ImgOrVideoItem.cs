/*
 * Shows one thumbnail tile in the case grid, cloned from a prefab that is loaded once and shared
 * by every instance. In upload mode (isApply true) it shows a file the user picked, generates
 * server file names and keeps the loaded texture in Thumbnail for CreateUserView to encode and
 * upload. Otherwise LocalPath is a name under GameConfig.BaseDataPath: the tile loads that cached
 * file and, if it is missing or unreadable, first downloads it over SFTP from the config's
 * RootPath. Deleting hides the tile so its owner can reuse it, and clicking opens a CasesInfoItem
 * detail view.
 */
using JalsaTia.Scripts;
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using UPLoadSFTP;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 图片或视频展示项
    /// </summary>
    public class ImgOrVideoItem : IPanel
    {
        /// <summary>
        /// 展示项预制体
        /// </summary>
        static GameObject copyGo;
        /// <summary>
        /// 根节点
        /// </summary>
        public GameObject Parent { get; private set; }
        /// <summary>
        /// 节点
        /// </summary>
        public GameObject Root { get; private set; }
        /// <summary>
        /// 文件名
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// 本地路径(相册路径)
        /// </summary>
        public string LocalPath { get; set; }
        /// <summary>
        /// 是否是视频
        /// </summary>
        public bool IsVideo { get; set; }
        /// <summary>
        /// 是否请求
        /// </summary>
        public bool IsApply { get; set; }

        /// <summary>
        /// 缩略图
        /// </summary>
        public Texture2D Thumbnail { get; set; }
        /// <summary>
        /// 缩略图文件名
        /// </summary>
        public string ThumbnailFileName { get; set; }

        /// <summary>
        /// 图片展示图
        /// </summary>
        RawImage mRawImage;
        /// <summary>
        /// 视频图标
        /// </summary>
        GameObject mVideoIcon;
        /// <summary>
        /// 删除按钮
        /// </summary>
        Button mDeleteBtn;
        /// <summary>
        /// 图片按钮
        /// </summary>
        Button mImgBtn;

        UPLoadSFTP.SFTPHelper sftpHelper;

        /// <summary>
        /// 病例详情物件
        /// </summary>
        CasesInfoItem mCasesInfoItem;

        /// <summary>
        /// The order matters: Init finds the controls that InitEvent wires and that SetData's
        /// RefreshView fills, so SetData comes last.
        /// </summary>
        public ImgOrVideoItem(GameObject parent, string path, bool isVideo,bool isApply)
        {
            Parent = parent;
            if (copyGo == null)
            {
                copyGo = Resources.Load<GameObject>("UI/UserManager/CreateUser/ImgOrVideoItem");
            }
            Root = GameObject.Instantiate(copyGo);
            GameObjectTool.SetParentAndReset(Root, Parent);

            Init();
            InitEvent();
            OnShow();
            SetData(path, isVideo, isApply);
        }
        /// <summary>
        /// 创建文件名
        /// </summary>
        /// <param name="isThumbnail">是否是缩略图</param>
        /// <returns></returns>
        string CreateFileName(bool isThumbnail)
        {
            // The name joins the user id, the current time to the millisecond and a random number
            // from 1000 to 9998, since Unity's int Random.Range excludes its upper bound.
            string fileName = SQSingleton<UserManager>.Instance.UserID.ToString() + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + UnityEngine.Random.Range(1000, 9999).ToString();
            string extention = Path.GetExtension(LocalPath);
            // Thumbnails always end in "_t.jpg" because CreateUserView encodes them as JPG;
            // originals keep LocalPath's extension, e.g. ".png".
            if (isThumbnail)
            {
                return fileName + "_t" + ".jpg";
            }
            else
            {
                return fileName + extention;
            }
        }
        /// <summary>
        /// 外部接口
        /// </summary>
        /// <param name="path"></param>
        /// <param name="isVideo"></param>
        public void SetData(string path, bool isVideo,bool isApply)
        {
            // Moves the tile to the second-to-last slot; with four children, whether the tile was
            // at index 0 or 3 it lands at index 2, so the other child at the end stays last for
            // OnDelete to find.
            Root.transform.SetSiblingIndex(Parent.transform.childCount - 2);
            LocalPath = path;
            IsVideo = isVideo;
            IsApply = isApply;
            // Names are generated only for uploads; in display mode LocalPath already holds the
            // stored name.
            if (IsApply)
            {
                FileName = CreateFileName(false);
                ThumbnailFileName = CreateFileName(true);
            }
            RefreshView();
        }

        public void Init()
        {
            mRawImage = Root.GetComponent<RawImage>();
            mImgBtn = Root.GetComponent<Button>();

            mVideoIcon = GameObjectTool.FindChildObj(Root, "video");
            mDeleteBtn = GameObjectTool.GetChildUIScript<Button>(Root, "close");
        }

        public void InitEvent()
        {
            mDeleteBtn.onClick.AddListener(OnDelete);
            mImgBtn.onClick.AddListener(OnImgClick);
        }

        public void OnShow()
        {
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        private void RefreshView()
        {
            if (IsApply)
            {
                Root.SetActive(true);

                mVideoIcon.SetActive(IsVideo);
                mDeleteBtn.gameObject.SetActive(true);

                //获取第一帧图片
                if (IsVideo)
                {
                    // A video tile shows a frame taken from the file; on a load failure the method
                    // returns without setting the texture or Thumbnail.
                    Texture2D snap = NativeGallery.GetVideoThumbnail(LocalPath, 256, -1d, false, true, false);
                    if (snap == null)
                    {
                        Logger.LogError("Couldn't load texture from " + LocalPath);
                        return;
                    }

                    mRawImage.texture = snap;
                    Thumbnail = snap;
                }
                else
                {
                    // Requested at max size 256; this texture is both the tile image and the
                    // Thumbnail that CreateUserView uploads.
                    Texture2D texture = NativeGallery.LoadImageAtPath(LocalPath, 256,false,true,false);
                    if (texture == null)
                    {
                        Logger.LogError("Couldn't load texture from " + LocalPath);
                        return;
                    }
                    mRawImage.texture = texture;
                    Thumbnail = texture;
                }
            }
            else
            {
                Root.SetActive(true);

                mVideoIcon.SetActive(IsVideo);
                // Stored case files are view-only, so the delete button is hidden.
                mDeleteBtn.gameObject.SetActive(false);

                //获取文件
                string path = GameConfig.BaseDataPath + LocalPath;
                // The local cache is tried first; a missing file or one that fails to load is
                // fetched from the server instead.
                if (File.Exists(path))
                {
                    Texture2D texture = NativeGallery.LoadImageAtPath(path, 256,true,true,false);
                    if (texture == null)
                    {
                        Logger.LogError("本地文件异常！！");
                        LoadPicFromNet();
                        return;
                    }
                    mRawImage.texture = texture;
                }
                else
                {
                    LoadPicFromNet();
                }
            }
        }
        /// <summary>
        /// 网络加载图片
        /// </summary>
        void LoadPicFromNet()
        {
            //获取配置
            if (GameConfig.AfterSalesUrlConfig == null)
            {
                Logger.LogError("售后地址配置异常！！");
                return;
            }
                //拼接完整的保存地址和下载文件名
            string newFilePath = GameConfig.BaseDataPath + LocalPath;
                //拼接完整的服务器下载路径和下载文件名
            string filePath = GameConfig.AfterSalesUrlConfig.RootPath + LocalPath;
            // The download runs on the calling thread: connect, copy the remote file into the
            // local cache path, disconnect, then load it from there.
            if (sftpHelper == null)
            {
                sftpHelper = new SFTPHelper(GameConfig.AfterSalesUrlConfig.IP, GameConfig.AfterSalesUrlConfig.Port, GameConfig.AfterSalesUrlConfig.User, GameConfig.AfterSalesUrlConfig.Password);
            }
                sftpHelper.Connect();
            sftpHelper.Get(filePath, newFilePath);
            sftpHelper.Disconnect();

            //获取
            Texture2D texture = NativeGallery.LoadImageAtPath(GameConfig.BaseDataPath + LocalPath, 256);
            mRawImage.texture = texture;
            Logger.Log("设置图片==============================》完成");

        }


        /// <summary>
        /// 删除请求
        /// </summary>
        void OnDelete()
        {
            // Hiding the tile lets CreateUserView reuse it and leaves it out of uploads; the
            // parent's last child is made visible again so another file can be added.
            Root.SetActive(false);
            Parent.transform.GetChild(Parent.transform.childCount - 1).gameObject.SetActive(true);
        }
        /// <summary>
        /// 图片点击
        /// </summary>
        void OnImgClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            Logger.Log("OnImgClick==============================>");
            // The detail view is created under the grid's parent on the first click and refilled
            // with this tile's path on later clicks.
            if(mCasesInfoItem == null)
            {
                mCasesInfoItem = new CasesInfoItem(Parent.transform.parent.gameObject,LocalPath,true);
            }
            else
            {
                mCasesInfoItem.SetData(LocalPath, true);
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
        #region Dispose
        public void Dispose()
        {
        }
        #endregion
    }
}
