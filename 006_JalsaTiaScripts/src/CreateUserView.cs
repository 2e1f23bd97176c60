/*
 * Builds the add-or-edit patient form. OnShow picks edit mode when a NewCheckPeople is passed in
 * and add mode otherwise, and RefreshView fills every control from that record or from defaults.
 * The upload button lets the user pick up to MAX_COUNT case images, each shown by an
 * ImgOrVideoItem kept in mImgOrVideoItems and reused after deletion. Saving checks name and phone,
 * then ApplyCases copies the form into mRequestData. With images present it copies the files under
 * GameConfig.BaseDataPath, puts their names in the request and uploads them by SFTP on a worker
 * thread before sending; otherwise it sends at once.
 */
using Google.Protobuf;
using IxriTro.Account;
using SpringGUI;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// State here outlives a single show: mCurData selects add or edit mode, mImgOrVideoItems only
    /// grows until OnDestroy clears it, and btnCd, upImgOrVideoPathDic and mRequestData carry one
    /// save from ApplyCases through the upload thread to SendRequest.
    /// </summary>
    class CreateUserView : BasePanelAdapter
    {
        /// <summary>
        /// 面板
        /// </summary>
        public static string PanelName => "PANEL_USERADDPARAME_VIEW";
        /// <summary>
        /// 标题
        /// </summary>
        TextMeshProUGUI mTitle;
        /// <summary>
        /// 最大数组
        /// </summary>
        const int MAX_COUNT = 3;
        /// <summary>
        /// 姓名输入
        /// </summary>
        TMP_InputField mNameInput;
        /// <summary>
        /// 手机号码输入
        /// </summary>
        TMP_InputField mPhoneInput;
        /// <summary>
        /// 性别下拉框
        /// </summary>
        TMP_Dropdown mSexDrop;
        /// <summary>
        /// 出生日期获取
        /// </summary>
        DatePicker mBirthDp;
        /// <summary>
        /// 右眼 矫正视力
        /// </summary>
        TMP_Dropdown mUcva_r_eye;
        /// <summary>
        /// 左眼 矫正视力
        /// </summary>
        TMP_Dropdown mUcva_l_eye;
        /// <summary>
        /// 左眼 裸眼视力
        /// </summary>
        TMP_Dropdown mCva_l_eye;
        /// <summary>
        /// 右眼 裸眼视力
        /// </summary>
        TMP_Dropdown mCva_r_eye;

        /// <summary>
        /// 右眼 球镜DS输入
        /// </summary>
        TMP_InputField mR_eye_ds;
        /// <summary>
        /// 右眼 球柱镜DC输入
        /// </summary>
        TMP_InputField mR_eye_dc;
        /// <summary>
        /// 右眼 瞳距EY输入
        /// </summary>
        TMP_InputField mR_eye;
        /// <summary>
        /// 左眼 球镜DS输入
        /// </summary>
        TMP_InputField mL_eye_ds;
        /// <summary>
        /// 左眼 球柱镜DC输入
        /// </summary>
        TMP_InputField mL_eye_dc;
        /// <summary>
        /// 左眼 瞳距EY输入
        /// </summary>
        TMP_InputField mL_eye;

        /// <summary>
        /// 左眼 备用下拉框输入
        /// </summary>
        TMP_Dropdown mLPostionOfEye;
        /// <summary>
        /// 右眼 备用下拉框输入
        /// </summary>
        TMP_Dropdown mRPostionOfEye;
        /// <summary>
        /// 弱视原因输入
        /// </summary>
        TMP_InputField mAmblyopiaReasonInput;
        /// <summary>
        /// 两眼屈光状态是否相同
        /// </summary>
        TMP_Dropdown mAmblyopiaEyesDifferentInput;
        /// <summary>
        /// 是否斜视/眼球震颤输入
        /// </summary>
        TMP_Dropdown mNystagmusInput;

        /// <summary>
        /// 诊所Id
        /// </summary>
        TMP_InputField mHostpitalIdInput;
        
        /// <summary>
        /// 保存按钮
        /// </summary>
        Button mSavebtn;
        /// <summary>
        /// 弱视原因
        /// </summary>
        GameObject mAmblyopiaReasonGo;
        /// <summary>
        /// 当前数据
        /// </summary>
        NewCheckPeople mCurData;

        /// <summary>
        /// 上传图片或视频按钮
        /// </summary>
        Button mUpImgBtn;
        /// <summary>
        /// 案例根节点
        /// </summary>
        GameObject mCasesRoot;

        /// <summary>
        /// 上传按钮Cd
        /// </summary>
        float btnCd;
        /// <summary>
        /// 上传帮助者
        /// </summary>
        UPLoadSFTP.SFTPHelper sftpHelper;
        /// <summary>
        /// 上传图片或视频路径和文件名的储存容器
        /// </summary>
        Dictionary<string, string> upImgOrVideoPathDic;

        /// <summary>
        /// 图片或视频列表
        /// </summary>
        List<ImgOrVideoItem> mImgOrVideoItems;
        /// <summary>
        /// 请求数据,专门拿来等待异步线程回调完成的
        /// </summary>
        NewCheckPeople mRequestData;

        public CreateUserView()
        {
            panelType = EPanelType.Normal;
            panelLevel = 3;
            // Init looks up every control by a child path under Root, so the paths used there must
            // match the hierarchy of the prefab named here.
            SetPanelPrefabPath("UI/UserManager/CreateUser/CreateUserPanel");
        }
        public override void Init()
        {
            base.Init();
            mTitle = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Title");

            mNameInput = GameObjectTool.GetChildUIScript<TMP_InputField>(Root, "Scroll View/Viewport/Content/UserInformation/Name/InputField");
            mPhoneInput = GameObjectTool.GetChildUIScript<TMP_InputField>(Root, "Scroll View/Viewport/Content/UserInformation/Phone/InputField");
            mSexDrop = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Scroll View/Viewport/Content/UserInformation/Sex/Dropdown");
            mBirthDp = GameObjectTool.GetChildUIScript<DatePicker>(Root, "Scroll View/Viewport/Content/UserInformation/Birth/DatePicker");
            mUcva_r_eye = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Scroll View/Viewport/Content/ClinicInformation/UCVAEye/R_Eye/Dropdown");
            mUcva_l_eye = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Scroll View/Viewport/Content/ClinicInformation/UCVAEye/L_Eye/Dropdown");
            mCva_l_eye = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Scroll View/Viewport/Content/ClinicInformation/CVAEye/L_Eye/Dropdown");
            mCva_r_eye = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Scroll View/Viewport/Content/ClinicInformation/CVAEye/R_Eye/Dropdown");

            mR_eye_ds = GameObjectTool.GetChildUIScript<TMP_InputField>(Root, "Scroll View/Viewport/Content/ClinicInformation/RefractiveStatus/R_Eye_DS/InputField");
            mR_eye_dc = GameObjectTool.GetChildUIScript<TMP_InputField>(Root, "Scroll View/Viewport/Content/ClinicInformation/RefractiveStatus/R_Eye_DC/InputField");
            mR_eye = GameObjectTool.GetChildUIScript<TMP_InputField>(Root, "Scroll View/Viewport/Content/ClinicInformation/RefractiveStatus/R_Eye/InputField");
            mL_eye_ds = GameObjectTool.GetChildUIScript<TMP_InputField>(Root, "Scroll View/Viewport/Content/ClinicInformation/RefractiveStatus/L_Eye_DS/InputField");
            mL_eye_dc = GameObjectTool.GetChildUIScript<TMP_InputField>(Root, "Scroll View/Viewport/Content/ClinicInformation/RefractiveStatus/L_Eye_DC/InputField");
            mL_eye = GameObjectTool.GetChildUIScript<TMP_InputField>(Root, "Scroll View/Viewport/Content/ClinicInformation/RefractiveStatus/L_Eye/InputField");

            mAmblyopiaReasonGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/AmblyopiaReason");

            mLPostionOfEye = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Scroll View/Viewport/Content/AmblyopiaReason/PositionOfEye/L_eye/Dropdown");
            mRPostionOfEye = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Scroll View/Viewport/Content/AmblyopiaReason/PositionOfEye/R_Eye/Dropdown");
            mAmblyopiaReasonInput = GameObjectTool.GetChildUIScript<TMP_InputField>(Root, "Scroll View/Viewport/Content/AmblyopiaReason/Reason/InputField");
            mAmblyopiaEyesDifferentInput = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Scroll View/Viewport/Content/AmblyopiaReason/AmblyopiaEyesDifferent/Dropdown");
            mNystagmusInput = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Scroll View/Viewport/Content/AmblyopiaReason/Nystagmus/Dropdown");

            mHostpitalIdInput = GameObjectTool.GetChildUIScript<TMP_InputField>(Root, "Scroll View/Viewport/Content/UserCases/HostpitalId/InputField");

            mSavebtn = GameObjectTool.GetChildUIScript<Button>(Root, "SaveButton");

            mUpImgBtn = GameObjectTool.GetChildUIScript<Button>(Root, "Scroll View/Viewport/Content/UserCases/AddCasesGrid/AddBtn");
            mCasesRoot = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/UserCases/AddCasesGrid");

            //设置下拉框
            List<TMP_Dropdown.OptionData> options = new List<TMP_Dropdown.OptionData>();
            // The order of these values is the dropdown index order, and GetValue and GetIndex
            // repeat the same sixteen-entry mapping, so a change here must be made in all three
            // places; e.g. index 13 shows "1.2" and GetValue(13) returns "1.2".
            string[] eyeValue = new string[] {
                "0.1",
                "0.12",
                "0.15",
                "0.2",
                "0.25",
                "0.3",
                "0.4",
                "0.5",
                "0.6",
                "0.7",
                "0.8",
                "0.9",
                "1.0",
                "1.2",
                "1.5",
                "2.0",
                 };
            for (int i = 0; i < eyeValue.Length; i++)
            {
                options.Add(new TMP_Dropdown.OptionData(eyeValue[i]));
            }
            // All four vision dropdowns are given the same list instance, so they always offer
            // identical choices at identical indexes.
            mUcva_r_eye.options = mUcva_l_eye.options = mCva_l_eye.options = mCva_r_eye.options = options;
        }

        public override void InitEvent()
        {
            base.InitEvent();
            mSavebtn.onClick.AddListener(OnSaveInformation);
            mUpImgBtn.onClick.AddListener(OnUpImgClick);
        }
        void OnSaveInformation()
        {
            // A blank or whitespace-only name stops the save with a tip before the phone is looked
            // at.
            if(string.IsNullOrEmpty(mNameInput.text) || string.IsNullOrWhiteSpace(mNameInput.text))
            {
                CommonTools.OneBtnTip("请输入姓名！");
                return;
            }
            if (string.IsNullOrEmpty(mPhoneInput.text) || string.IsNullOrWhiteSpace(mPhoneInput.text))
            {
               CommonTools.OneBtnTip("请输入手机号码！");
                return;
            }

            // Only after name and phone pass this check does ApplyCases build and send anything.
            if (!Tool.CheckPhoneIsAble(mPhoneInput.text))
            {
                CommonTools.OneBtnTip("请检查手机号码输入是否正确！");
                return;
            }

            ApplyCases();
        }
        /// <summary>
        /// 点击上传图片和视频回调
        /// </summary>
        void OnUpImgClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            PickImageOrVideo();
        }
        #region Other
        /// <summary>
        /// Turns a dropdown index into the text sent to the server, in the same order as eyeValue
        /// in Init: 0 gives "0.1", 15 gives "2.0", and any index outside 0 to 15 returns an empty
        /// string.
        /// </summary>
        string GetValue(int ind)
        {
            string resultStr = "";
            switch (ind)
            {
                case 0:
                    resultStr = "0.1";
                    break;
                case 1:
                    resultStr = "0.12";
                    break;
                case 2:
                    resultStr = "0.15";
                    break;
                case 3:
                    resultStr = "0.2";
                    break;
                case 4:
                    resultStr = "0.25";
                    break;
                case 5:
                    resultStr = "0.3";
                    break;
                case 6:
                    resultStr = "0.4";
                    break;
                case 7:
                    resultStr = "0.5";
                    break;
                case 8:
                    resultStr = "0.6";
                    break;
                case 9:
                    resultStr = "0.7";
                    break;
                case 10:
                    resultStr = "0.8";
                    break;
                case 11:
                    resultStr = "0.9";
                    break;
                case 12:
                    resultStr = "1.0";
                    break;
                case 13:
                    resultStr = "1.2";
                    break;
                case 14:
                    resultStr = "1.5";
                    break;
                case 15:
                    resultStr = "2.0";
                    break;
            }

            return resultStr;
        }
        /// <summary>
        /// Reverse of GetValue, used to set a dropdown from a stored record: "0.25" gives 4. A
        /// string not in the list, including null or a value written differently such as "1",
        /// matches no case and falls back to index 0, so the dropdown shows "0.1".
        /// </summary>
        int GetIndex(string str)
        {
            int index = 0;
            switch (str)
            {
                case "0.1":
                    index = 0;
                    break;
                case "0.12":
                    index = 1;
                    break;
                case "0.15":
                    index = 2;
                    break;
                case "0.2":
                    index = 3;
                    break;
                case "0.25":
                    index = 4;
                    break;
                case "0.3":
                    index = 5;
                    break;
                case "0.4":
                    index = 6;
                    break;
                case "0.5":
                    index = 7;
                    break;
                case "0.6":
                    index = 8;
                    break;
                case "0.7":
                    index = 9;
                    break;
                case "0.8":
                    index = 10;
                    break;
                case "0.9":
                    index = 11;
                    break;
                case "1.0":
                    index = 12;
                    break;
                case "1.2":
                    index = 13;
                    break;
                case "1.5":
                    index = 14;
                    break;
                case "2.0":
                    index = 15;
                    break;
            }

            return index;
        }
        #endregion

        #region ShowAndHide
        public override void OnShow()
        {
            base.OnShow();
            // A non-null parameter means edit mode; mCurData then decides which command
            // SendRequest uses and which ids InitRequestData copies into the request.
            if (m_params != null)
            {
                mCurData = m_params as NewCheckPeople;
                mTitle.SetText("修改用户");
            }
            else
            {
                // mCurData persists between shows, so it is reset here; a stale record would make
                // an add send the edit command with the old record's ids.
                mCurData = null;
                mTitle.SetText("添加用户");
            }

            RefreshView();
        }
        /// <summary>
        /// 刷新界面
        /// </summary>
        public void RefreshView()
        {
            // The amblyopia section is shown only for an existing record whose Peopletype is 1; a
            // new user never sees it, although InitRequestData still reads its controls.
            bool isPos = mCurData != null && mCurData.Peopletype == 1;
            mAmblyopiaReasonGo.SetActive(isPos);

            mNameInput.text = mCurData == null ? "" : mCurData.Realname;
            mPhoneInput.text = mCurData == null ? "" : mCurData.Telphone;
            // Index 0 is chosen for a new user and for a stored Sex of "0" or "男"; any other
            // value, including "1", selects index 1. InitRequestData writes the index back as "0"
            // or "1".
            mSexDrop.value = (mCurData == null || mCurData.Sex == "0" || mCurData.Sex == "男") ? 0 : 1;
            // A new user's birth date starts at today; a stored Birthday goes through
            // Tool.GetDateTime here and back to an int of seconds in InitRequestData.
            mBirthDp.DateTime = mCurData == null ? DateTime.Now : Tool.GetDateTime(mCurData.Birthday);
            // The pairing of record fields to dropdowns (Lrighteye to mUcva_r_eye, Jlefteye to
            // mCva_l_eye and so on) matches InitRequestData, so a record saved unchanged keeps its
            // values, provided each is one of the sixteen strings GetIndex knows.
            mUcva_r_eye.value = mCurData == null ? 0 : GetIndex(mCurData.Lrighteye);
            mUcva_l_eye.value = mCurData == null ? 0 : GetIndex(mCurData.Llefteye);
            mCva_l_eye.value = mCurData == null ? 0 : GetIndex(mCurData.Jlefteye);
            mCva_r_eye.value = mCurData == null ? 0 : GetIndex(mCurData.Jrighteye);


            // Refraction inputs show the stored text as is; an input left empty is saved as "0",
            // so a record saved with blanks comes back showing "0".
            mR_eye_ds.text = mCurData == null ? "" : mCurData.Rds;
            mR_eye_dc.text = mCurData == null ? "" : mCurData.Rdc;
            mR_eye.text = mCurData == null ? "" : mCurData.Rquguang;
            mL_eye_ds.text = mCurData == null ? "" : mCurData.Lds;
            mL_eye_dc.text = mCurData == null ? "" : mCurData.Ldc;
            mL_eye.text = mCurData == null ? "" : mCurData.Lquguang;

            mHostpitalIdInput.text = mCurData == null ? "" : mCurData.Hospitalcode;



            // Amblyopia fields take the record's values when the section is visible and the
            // defaults otherwise, so a reused panel sends nothing a previous record left in them.
            mLPostionOfEye.value = isPos ? mCurData.LNorml : 0;
            mRPostionOfEye.value = isPos ? mCurData.RNorml : 0;
            mAmblyopiaReasonInput.text = isPos ? mCurData.Resion : "";
            mAmblyopiaEyesDifferentInput.value = isPos ? mCurData.Eyetypeid : 0;
            mNystagmusInput.value = isPos ? mCurData.Nystagmus : 0;
        }

        #region 图片选择和校验
        /// <summary>
        /// Only png, jpg and jpeg files are offered and multiselect is off, so at most one path
        /// comes back.
        /// </summary>
        private void PickImageOrVideo()
        {
            //读取选择的文件
            var extensions = new[]
            {
                new SFB.ExtensionFilter("Image Files", "png", "jpg", "jpeg"),
            };

            var paths = SFB.StandaloneFileBrowser.OpenFilePanel("选择病例图片", "", extensions, false);
            // A cancelled dialog gives no paths and nothing happens; an empty first path is passed
            // on as null, which SelectCaseImgCallback also ignores.
            if (paths != null && paths.Length != 0)
            {
                SelectCaseImgCallback(paths[0] != "" ? paths[0] : null);
            }
        }
        /// <summary>
        /// Rejects a missing file or one over 15 MB before any tile is created or reused.
        /// </summary>
        void SelectCaseImgCallback(string path)
        {
            Logger.Log("Media path: " + path);
            if (path != null)
            {
                //检测文件类型和大小
                var fileInfo = new System.IO.FileInfo(path);
                if (fileInfo.Exists)
                {
                    // The size is compared in MiB: 15,728,640 bytes is exactly 15.0 and passes,
                    // while 16,000,000 bytes is about 15.26 and is rejected with a tip.
                    if((fileInfo.Length/1024f)/1024f > 15f)
                    {
                        CommonTools.OneBtnTip("您选择的病例图片大小超过了15M,请修改后上传！！");
                        return;
                    }

                }
                else
                {
                    Debug.LogError("File does not exist: " + path);
                    return;
                }

                OnPickImageSuc(path);
            }
        }
        /// <summary>
        /// 获取可用的图片或视频展示项
        /// </summary>
        /// <returns></returns>
        ImgOrVideoItem GetFreeImgOrVideoItem()
        {
            // Deleted tiles are only hidden, so a hidden tile is reused before a new one is
            // created; entries whose Root is null are skipped.
            if (mImgOrVideoItems == null || mImgOrVideoItems.Count == 0)
            {
                return null;
            }
            for (int i = 0; i < mImgOrVideoItems.Count; i++)
            {
                if(mImgOrVideoItems[i].Root != null && !mImgOrVideoItems[i].Root.activeSelf)
                {
                    return mImgOrVideoItems[i];
                }
            }
            return null;
        }
        /// <summary>
        /// 获取活动的图片或视频数量
        /// </summary>
        /// <returns></returns>
        int GetActiveItemCount()
        {
            // Counts visible tiles only, since hidden ones stay in the list; both the add button
            // and ApplyCases go by this count.
            if (mImgOrVideoItems == null || mImgOrVideoItems.Count == 0)
            {
                return 0;
            }
            int result = 0;
            for (int i = 0; i < mImgOrVideoItems.Count; i++)
            {
                if (mImgOrVideoItems[i].Root != null && mImgOrVideoItems[i].Root.activeSelf)
                {
                    result++;
                }
            }
            return result;
        }
        /// <summary>
        /// 选择图片成功
        /// </summary>
        /// <param name="path"></param>
        void OnPickImageSuc(string path)
        {
            // The list is created on the first pick and lives until OnDestroy.
            if(mImgOrVideoItems == null)
            {
                mImgOrVideoItems = new List<ImgOrVideoItem>();
            }
            //创建图片或视频展示项，点击展示界面
            ImgOrVideoItem item = GetFreeImgOrVideoItem();
            if (item != null)
            {
                // Reusing a tile gives it fresh upload file names, so nothing of the deleted
                // file's names carries over.
                item.SetData(path, false, true);
            }
            else
            {
                // The new tile instantiates its prefab under mCasesRoot and loads the picked image
                // at once.
                mImgOrVideoItems.Add(new ImgOrVideoItem(mCasesRoot, path, false, true));
            }


            // With MAX_COUNT at 3 the add button hides once a third tile is visible; removing a
            // tile reactivates the grid's last child from ImgOrVideoItem.OnDelete.
            mUpImgBtn.gameObject.SetActive(GetActiveItemCount() < MAX_COUNT);
        }

        #endregion
        #endregion

        #region 发送请求
        /// <summary>
        /// 初始化请求数据
        /// </summary>
        void InitRequestData()
        {
            // Snapshots the form into a new request. In add mode Userid is the logged-in user and
            // Peopleid is empty; in edit mode both come from mCurData. Vision dropdowns go through
            // GetValue, and the birth date is cast to int seconds.
            mRequestData = new NewCheckPeople()
            {
                Userid = mCurData == null ? SQSingleton<UserManager>.Instance.UserID : mCurData.Userid,
                Peopleid = mCurData == null ? "" : mCurData.Peopleid,
                Realname = mNameInput.text,
                Sex = mSexDrop.value + "",
                Telphone = mPhoneInput.text,
                Birthday = (int)Tool.GetSecondByDateTime(mBirthDp.DateTime),

                Lrighteye = GetValue(mUcva_r_eye.value),
                Llefteye = GetValue(mUcva_l_eye.value),
                Jrighteye = GetValue(mCva_r_eye.value),
                Jlefteye = GetValue(mCva_l_eye.value),

                Rds = mR_eye_ds.text == "" ? "0" : mR_eye_ds.text,
                Rdc = mR_eye_dc.text == "" ? "0" : mR_eye_dc.text,
                Rquguang = mR_eye.text == "" ? "0" : mR_eye.text,
                Lds = mL_eye_ds.text == "" ? "0" : mL_eye_ds.text,
                Ldc = mL_eye_dc.text == "" ? "0" : mL_eye_dc.text,
                Lquguang = mL_eye.text == "" ? "0" : mL_eye.text,

                LNorml = mLPostionOfEye.value,
                RNorml = mRPostionOfEye.value,
                Resion = mAmblyopiaReasonInput.text,
                Eyetypeid = mAmblyopiaEyesDifferentInput.value,
                Nystagmus = mNystagmusInput.value,
                Hospitalcode = mHostpitalIdInput.text
            };
        }
        /// <summary>
        /// 发送请求数据
        /// </summary>
        void SendRequest()
        {
            // mRequestData is null before any save and after each send, so this only passes after
            // an InitRequestData call that has not yet been sent.
            if(mRequestData == null)
            {
                CommonTools.OneBtnTip("请求数据异常！！！");
                Logger.LogError("用户信息请求数据异常！！");
                return;
            }
            //判断
            if (mCurData == null)
            {
                NetWorkManager.Instance.SendCmd(10061, 20061, mRequestData);
            }
            else
            {
                NetWorkManager.Instance.SendCmd(10081, 20081, mRequestData);
            }
            // Clearing it means each built request is sent once; the next save builds a new one.
            mRequestData = null;
        }
        /// <summary>
        /// 提交病例
        /// </summary>
        void ApplyCases()
        {
            // btnCd is a realtime deadline: a save with images at 100.0 s ignores further clicks
            // until 105.0 s. A save without images never sets it.
            if(btnCd > Time.realtimeSinceStartup)
            {
                return;
            }
            // The upload config is required before anything is built, even when there are no
            // images to upload.
            if (GameConfig.AfterSalesUrlConfig == null)
            {
                Logger.LogError("上传配置异常！！");
                return;
            }
            //发送数据请求
            InitRequestData();
            //判断图片和视频列表
            if (GetActiveItemCount()>0)
            {
                // InitRequestData has already run at this point, which the loop below needs, since
                // it appends one caseimages entry per tile to mRequestData.Mcaseimages.
                btnCd = Time.realtimeSinceStartup + 5f;

                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_LOADING_OPEN", LoadingPanelParam.Get().Init("正在上传"));

                //上传图片或视频
                if (upImgOrVideoPathDic == null)
                {
                    // Keys are local files under BaseDataPath and values are remote paths under
                    // the config's RootPath; the map is kept across saves and cleared so only this
                    // save's files go up.
                    upImgOrVideoPathDic = new Dictionary<string, string>();
                }
                else
                {
                    upImgOrVideoPathDic.Clear();
                }

                ImgOrVideoItem item = null;
                for (int i = 0; i < mImgOrVideoItems.Count; i++)
                {
                    item = mImgOrVideoItems[i];
                    // Only visible tiles are uploaded; hidden ones stay in the list but are
                    // skipped.
                    if (item != null && item.Root.activeSelf)
                    {
                        //上传缩略图
                        byte[] bytes = item.Thumbnail.EncodeToJPG();
                        // The thumbnail is the texture the tile loaded for display (requested at
                        // max size 256), re-encoded as JPG under its generated name; the original
                        // is then copied, overwriting any file of that name, so the upload reads
                        // from BaseDataPath.
                        File.WriteAllBytes(GameConfig.BaseDataPath + item.ThumbnailFileName, bytes);
                        //保存源文件到指定目录
                        File.Copy(item.LocalPath, GameConfig.BaseDataPath + item.FileName,true);

                        // The same generated names go into the request below, so the record sent
                        // to the server names exactly the files uploaded.
                        upImgOrVideoPathDic.Add(GameConfig.BaseDataPath + item.ThumbnailFileName, GameConfig.AfterSalesUrlConfig.RootPath + item.ThumbnailFileName);
                        // The original is uploaded from the copy, whose name is the item's own, so
                        // the same file picked for two items gives two entries.
                        upImgOrVideoPathDic.Add(GameConfig.BaseDataPath + item.FileName, GameConfig.AfterSalesUrlConfig.RootPath + item.FileName);

                        //注意写入到发送数据中
                        caseimages caseimages = new caseimages();
                        // The request carries only file names; the remote folder is the config's
                        // RootPath.
                        caseimages.Thumbnail = item.ThumbnailFileName;
                        caseimages.Content = item.FileName;
                        mRequestData.Mcaseimages.Add(caseimages);
                    }
                }

                //开启线程上传图片
                Thread th = new Thread(new ThreadStart(UpLoadImgOrVideo));
                // The SFTP work runs on this new thread instead of the main thread; the early
                // return leaves SendRequest to that thread after every file is put.
                th.Start();
                return;
            }
            //发送数据到服务器
            SendRequest();
        }
        /// <summary>
        /// 上传图片和视频
        /// </summary>
        void UpLoadImgOrVideo()
        {
            // Runs on the worker thread started by ApplyCases. The helper is built once from the
            // config and reused by later saves.
            if (sftpHelper == null)
            {
                sftpHelper = new UPLoadSFTP.SFTPHelper(GameConfig.AfterSalesUrlConfig.IP, GameConfig.AfterSalesUrlConfig.Port,GameConfig.AfterSalesUrlConfig.User,GameConfig.AfterSalesUrlConfig.Password);
            }
            try
            {
                // Files go up in dictionary order; an exception from connecting, from any Put or
                // from SendRequest skips the remaining steps and lands in the catch, so a failed
                // upload never sends the request.
                sftpHelper.Connect();
                foreach (var item in upImgOrVideoPathDic)
                {
                    sftpHelper.Put(item.Key, item.Value);
                }
                if (sftpHelper != null)
                {
                    sftpHelper.Disconnect();
                }
                //发送数据到服务器
                SendRequest();
            }
            catch (Exception ex)
            {
                if (sftpHelper != null)
                {
                    sftpHelper.Disconnect();
                }
                // On failure the loading panel is closed here, on the main thread (UI). The success
                // path does not close it in this method.
                GameControl.Instance.AddActionToMainThread(() =>
                {
                    PanelEventsCenter.sNotifier.DispatchCmd("PANEL_LOADING_CLOSE", null);
                    CommonTools.OneBtnTip("上传异常：" + ex.Message.ToString());
                });
                // The exception is also logged from the worker thread itself.
                Logger.LogException(ex);
            }
            finally
            {
                // Disconnect runs on every way out of the try, after the calls above.
                if (sftpHelper != null)
                {
                    sftpHelper.Disconnect();
                }
            }
        }
        #endregion
        public override void OnBack()
        {
            base.OnBack();
        }
        public override void OnHide()
        {
            base.OnHide();
        }

        /// <summary>
        /// Drops the tile references, the upload map and any pending request, and closes the SFTP
        /// helper if one was created.
        /// </summary>
        public override void OnDestroy()
        {
            base.OnDestroy();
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
            {
                sftpHelper.Disconnect();
            }
            mRequestData = null;
        }
        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
