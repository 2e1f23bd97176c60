/*
 * Shows one person's record: name, age, sex, phone, visual acuity, refraction, hospital number
 * and, for people of type 1, extra amblyopia fields. OnShow reads the UserItemSuc parameter, lays
 * out the panel by people type and sends a 10071 request. The logic passes the resulting
 * NewCheckPeople to RefreshView, which fills the texts and keeps the record for the edit and
 * add-cases buttons. Delete asks for confirmation and then sends a 10051 request built from the
 * parameter, while move dispatches the people id.
 */
using Google.Protobuf;
using IxriTro.Account;
using System;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    internal class UserInformationView : BasePanelAdapter
    {
        private Button editbtn;
        private Button addCasesbtn;
        private Button deletebtn;
        private Image Bg;
        private RectTransform mHospitalNumberTransform;
        private GameObject IsAmbUserGo;
        //姓名
        private TextMeshProUGUI nameText;
        //年龄
        private TextMeshProUGUI ageText;
        //性别
        //男
        private GameObject male;
        //女
        private GameObject female;
        private TextMeshProUGUI phoneText;
        //视力状况
        private TextMeshProUGUI ucva_r_eye;
        private TextMeshProUGUI ucva_l_eye;
        private TextMeshProUGUI cva_l_eye;
        private TextMeshProUGUI cva_r_eye;
        //屈光状况
        private TextMeshProUGUI r_eye_ds;
        private TextMeshProUGUI r_eye_dc;
        private TextMeshProUGUI r_eye;
        private TextMeshProUGUI l_eye_ds;
        private TextMeshProUGUI l_eye_dc;
        private TextMeshProUGUI l_eye;
        //斜眼体征
        //斜眼斜视位置
        private TextMeshProUGUI lPostionOfEye;
        private TextMeshProUGUI rPostionOfEye;
        //斜眼弱视成因
        private TextMeshProUGUI amblyopiaReason;
        //单双眼弱视
        private TextMeshProUGUI amblyopiaEyesDifferent;
        //眼球震颤
        private TextMeshProUGUI nystagmus;

        //医院编号
        private TextMeshProUGUI mHospitalNumberText;
        /// <summary>
        /// True for people type 1. It decides whether the amblyopia block, the kuang2 background
        /// and the lower hospital-number position are used, and whether RefreshView fills the
        /// amblyopia texts.
        /// </summary>
        private bool mIsAmbUser;
        private bool mIsAmbandBvfUser;

        /// <summary>
        /// Parameter from OnShow, which supplies the ids for the delete request and the move
        /// command.
        /// </summary>
        private UserItemSuc mParam;
        /// <summary>
        /// Last record that RefreshView received; the edit and add-cases buttons dispatch it.
        /// </summary>
        private NewCheckPeople mCurData;
        private Button mMoveUserBtn;
        public static string PanelName
        {
            get
            {
                return "PANEL_USERINFORMATION_VIEW";
            }
        }
        public UserInformationView()
        {
            panelType = EPanelType.Normal;
            panelLevel = 3;
            SetPanelPrefabPath("UI/UserManager/UserInformation/UserInformationPanel");
        }

        public override void Init()
        {
            base.Init();
            Bg = GameObjectTool.GetChildUIScript<Image>(Root, "Scroll View/Viewport/Content/Bg");
            nameText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Bg/NameBg/Name");
            phoneText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Bg/PhoneIcon/Phone");
            male = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/Bg/MaleIcon");
            female = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/Bg/FamaleIcon");
            ageText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Bg/AgeIcon/Age");
            ucva_r_eye = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Bg/UCVA/OD/R_Eye");
            ucva_l_eye = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Bg/UCVA/OS/L_Eye");

            cva_r_eye = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Bg/CVA/OD/R_Eye");
            cva_l_eye = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Bg/CVA/OS/L_Eye");

            r_eye_ds = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Bg/RefractiveStatus/OD/R_DS");
            r_eye_dc = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Bg/RefractiveStatus/OD/R_DC");
            r_eye = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Bg/RefractiveStatus/OD/R_Eye");

            l_eye_ds = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Bg/RefractiveStatus/OS/L_DS");
            l_eye_dc = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Bg/RefractiveStatus/OS/L_DC");
            l_eye = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Bg/RefractiveStatus/OS/L_Eye");

            mHospitalNumberTransform = GameObjectTool.FindChildRectTran(Root, "Scroll View/Viewport/Content/Bg/HospitalNumber");
            mHospitalNumberText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Scroll View/Viewport/Content/Bg/HospitalNumber/Number");

            IsAmbUserGo = GameObjectTool.FindChildObj(Root, "Scroll View/Viewport/Content/Bg/IsAmbUser");
            // The amblyopia texts are looked up under IsAmbUserGo, which OnShow shows only for
            // type 1.
            lPostionOfEye = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(IsAmbUserGo, "Position0fEye/Left/L_Eye");
            rPostionOfEye = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(IsAmbUserGo, "Position0fEye/Right/R_Eye");
            amblyopiaReason = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(IsAmbUserGo, "AmblyopiaReason/Reason");
            amblyopiaEyesDifferent = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(IsAmbUserGo, "AmblyopiaEyesDifferent/EyesDifferents");
            nystagmus = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(IsAmbUserGo, "Nystagmus/Eyeball");


            editbtn = GameObjectTool.GetChildUIScript<Button>(Root, "EditButton");
            addCasesbtn = GameObjectTool.GetChildUIScript<Button>(Root, "AddCasesButton");
            deletebtn = GameObjectTool.GetChildUIScript<Button>(Root, "DeleteButton");
            mMoveUserBtn = GameObjectTool.GetChildUIScript<Button>(Root, "MoveUserButton");
        }
        /// <summary>
        /// Changes only negative values: the text after the minus is parsed, rounded to two places
        /// and signed again, so "-1.5" becomes "-1.50". Other strings come back unchanged. The
        /// string must be non-empty, since its first character is read.
        /// </summary>
        public string GetRefractiveStatus(string str)
        {
            if ((str).Substring(0, 1) == "-")
            {
                Debug.Log((str).Substring(1, (str).Length - 1));
                string fl = Math.Round(float.Parse((str).Substring(1, (str).Length - 1)), 2).ToString("F2");
                str = "-" + fl;

            }
            return str;
        }
        /// <summary>
        /// Always signs the result: "1.25" becomes "+1.25", "0" becomes "+0.00" and "-2.5" becomes
        /// "-2.50". Expects a non-empty numeric string.
        /// </summary>
        public string SetRefractiveStatus(string str)
        {
            if ((str).Substring(0, 1) != "-")
            {
                string fl = Math.Round(float.Parse(str), 2).ToString("F2");
                str = "+" + fl;
            }
            else
            {
                Debug.Log((str).Substring(1, (str).Length - 1));
                string fl = Math.Round(float.Parse((str).Substring(1, (str).Length - 1)), 2).ToString("F2");
                str = "-" + fl;
            }
            return str;
        }
        /// <summary>
        /// Formats to two decimals without adding a sign, so "0.5" gives "0.50" and "-1" keeps its
        /// own minus as "-1.00".
        /// </summary>
        public string SetRefractive(string str)
        {
            string fl = Math.Round(float.Parse(str), 2).ToString("F2");
            str = fl;
            return str;
        }

        public override void InitEvent()
        {
            base.InitEvent();
            editbtn.onClick.AddListener(OnEditInformationEvent);
            addCasesbtn.onClick.AddListener(OnAddCasesClick);
            deletebtn.onClick.AddListener(DeleteEvent);
            mMoveUserBtn.onClick.AddListener(OnMoveUser);
        }

        void OnMoveUser()
        {
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_MOVE_USER_OPEN", mParam.Peopleid);
        }

        private void OnEditInformationEvent()
        {
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_ADD_USER_OPEN", mCurData);
        }

        private void DeleteEvent()
        {
            // DeleteUser runs only from the confirm button of the two-button tip.
            CommonTools.TwoBtnTip("是否确定删除该用户", () => {
                DeleteUser();
            });
        }

        void DeleteUser()
        {
            UserImprotReq req = new UserImprotReq();
            // Uses the ids from the panel parameter. The logic destroys this panel when
            // TCP_USER_DELETE_COMPLETE arrives.
            UserImportItem item = new UserImportItem { Userid = mParam.Userid, Peopleid = mParam.Peopleid, Peopletype = mParam.Peopletype };
            req.Importitem.Add(item);
            NetWorkManager.Instance.SendCmd(10051, 20051, req);
        }

        private void OnAddCasesClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            Logger.Log("上传病例==============================>");
            // Opens the upload panel with the record from RefreshView, which UpCasesView keeps as
            // the person whose cases it uploads.
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_UP_CASES_VIEW_OPEN", mCurData);
        }

        public override void OnShow()
        {
            base.OnShow();
            mParam = m_params as UserItemSuc;

            // Type 1 shows the amblyopia block. Type 0 may show the move button, depending on the
            // user's amblyopia or binocular permission. Any other type hides the move button.
            mIsAmbUser = mParam.Peopletype == 1;

            if (mParam.Peopletype == 0)
            {
                mIsAmbandBvfUser = true;
                GameObjectTool.SetActiveSelf(mMoveUserBtn.gameObject, SQSingleton<UserManager>.Instance.UserPermission.IsAmblyopia == 1 || SQSingleton<UserManager>.Instance.UserPermission.IsBinocular == 1);
            }
            else
            {
                mIsAmbandBvfUser = false;
                GameObjectTool.SetActiveSelf(mMoveUserBtn.gameObject, false);

                // With the move button hidden, the delete button moves into its place.
                deletebtn.transform.localPosition = mMoveUserBtn.transform.localPosition;
            }
            // Unlike DeleteUser, this request carries the logged-in user's id from UserManager.
            // Its reply reaches RefreshView through the logic's TCP_PEOPLE_INFO_COMPLETE handler.
            UserImportItem item = new UserImportItem { Userid = SQSingleton<UserManager>.Instance.UserID, Peopleid = mParam.Peopleid, Peopletype = mParam.Peopletype };
            NetWorkManager.Instance.SendCmd(10071, 20071, item);
            IsAmbUserGo.SetActive(mIsAmbUser);
            Bg.sprite = mIsAmbUser ? Resources.Load<Sprite>("Texture/UserManager/kuang2") : Resources.Load<Sprite>("Texture/UserManager/kuang1");
            // For type 1 the hospital number moves down to y -775 from -510, matching the layout
            // that has the amblyopia block.
            mHospitalNumberTransform.anchoredPosition = mIsAmbUser ? new Vector2(-516, -775) : new Vector2(-516, -510);
            // Sizes the background to whichever sprite was just assigned.
            Bg.SetNativeSize();
        }

        public void RefreshView(NewCheckPeople data)
        {
            mCurData = data;
            nameText.SetText(data.Realname, true);
            // Age counts whole years lived, e.g. born December 2010 and viewed in January 2024
            // gives 13.
            ageText.SetText(Tool.GetAge(data.Birthday).ToString() + "岁", true);
            phoneText.SetText(data.Telphone, true);
            // Sex "0" shows the male icon; any other value, including empty, shows the female
            // icon.
            male.SetActive(data.Sex == "0");
            female.SetActive(data.Sex != "0");
            ucva_r_eye.SetText(data.Lrighteye, true);
            ucva_l_eye.SetText(data.Llefteye, true);
            cva_l_eye.SetText(data.Jlefteye, true);
            cva_r_eye.SetText(data.Jrighteye, true);
            r_eye_ds.SetText(data.Rds, true);
            r_eye_dc.SetText(data.Rdc, true);
            r_eye.SetText(data.Rquguang, true);
            l_eye_ds.SetText(data.Lds, true);
            l_eye_dc.SetText(data.Ldc, true);
            l_eye.SetText(data.Lquguang, true);
            mHospitalNumberText.SetText(data.Hospitalcode, true);

            // Lookup tables indexed directly by the record's values: LNorml and RNorml pick from
            // the first, Eyetypeid from the second, and index 3 in each is a blank entry. An index
            // outside 0 to 3 throws.
            string[] normlarray = { "正常", "内斜视", "外斜视", " " };
            string[] eyetypeidarray = { "左眼", "右眼", "双眼", " " };

            // mIsAmbUser comes from OnShow, so this block relies on OnShow having run for the same
            // person. Nystagmus 0 shows "否" and any other value shows "是".
            if (mIsAmbUser)
            {
                lPostionOfEye.SetText(normlarray[data.LNorml], true);
                rPostionOfEye.SetText(normlarray[data.RNorml], true);
                amblyopiaReason.SetText(data.Resion, true);
                amblyopiaEyesDifferent.SetText(eyetypeidarray[data.Eyetypeid], true);
                nystagmus.SetText(data.Nystagmus == 0 ? "否" : "是", true);
            }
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
        }

        public override void Dispose()
        {
            base.Dispose();
        }

    }
}
