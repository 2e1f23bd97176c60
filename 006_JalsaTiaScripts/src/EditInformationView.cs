/*
 * Form for editing the user's real name, sex and birthday. Each time it is shown, the fields are
 * filled from UserManager. Confirming builds a UserInfoUp from the fields and sends it over the
 * network; the panel stays open until EditInformationLogic gets the reply and destroys it. Cancel
 * and close only hide it.
 */
using Google.Protobuf;
using IxriTro.Account;
using SpringGUI;
using TMPro;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    class EditInformationView : BasePanelAdapter
    {
        private TMP_InputField mNameInput;
        private TMP_Dropdown mSexDrop;
        private DatePicker mBirthDp;
        private Button mSureBtn;
        private Button mCancelBtn;
        private Button mCloseBtn;

        public static string PanelName => "PANEL_CHANGEDATA_VIEW";

        public EditInformationView()
        {
            panelType = EPanelType.Normal;
            panelLevel = (int)EPanelLevel.Dialog;
            SetPanelPrefabPath("UI/PersonalCenter/EditInformation/EditInformationPanel");
        }

        public override void Init()
        {
            base.Init();

            mNameInput = GameObjectTool.GetChildUIScript<TMP_InputField>(Root, "Name/InputField");
            mSexDrop = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Sex/Dropdown");
            mBirthDp = GameObjectTool.GetChildUIScript<DatePicker>(Root, "Birth/DatePicker");
            mSureBtn = GameObjectTool.GetChildUIScript<Button>(Root, "SureButton");
            mCancelBtn = GameObjectTool.GetChildUIScript<Button>(Root, "CancelButton");
            mCloseBtn = GameObjectTool.GetChildUIScript<Button>(Root, "CloseButton");
        }

        public override void InitEvent()
        {
            base.InitEvent();

            mSureBtn.onClick.AddListener(OnSureEvent);
            mCancelBtn.onClick.AddListener(OnCloseEvent);
            mCloseBtn.onClick.AddListener(OnCloseEvent);
        }

        /// <summary>
        /// 确定按钮事件
        /// </summary>
        private void OnSureEvent()
        {
            // Only an empty name is rejected; a name made only of spaces is accepted.
            if(mNameInput.text == "" || string.IsNullOrEmpty(mNameInput.text))
            {
                CommonTools.OneBtnTip("姓名不能为空！");
                return;
            }

            // The birthday is converted to seconds and cast to int. Sex is sent as the dropdown
            // index, the same value RefreshView reads from UserManager.Sex.
            UserInfoUp userInfoUp = new UserInfoUp
            {
                Userid = UserManager.Instance.UserID,
                RealName = mNameInput.text,
                Birthday = (int)Tool.GetSecondByDateTime(mBirthDp.DateTime),
                Sex = mSexDrop.value
            };

            // Nothing local changes here; UserManager is updated only when the logic receives the
            // reply.
            NetWorkManager.Instance.SendCmd(10011, 20011, userInfoUp);
        }

        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        private void OnCloseEvent()
        {
            // Hides rather than destroys. Unsaved edits do not survive, because OnShow calls
            // RefreshView, which overwrites the fields the next time the panel is shown.
            UIPanelManager.HidePanel(this, true);
        }

        /// <summary>
        /// 界面打开时先更新界面信息
        /// </summary>
        public override void OnShow()
        {
            base.OnShow();
            RefreshView();
        }

        /// <summary>
        /// 刷新界面
        /// </summary>
        public void RefreshView()
        {
            // Replaces whatever was typed before a cancel with the stored values.
            mNameInput.text = UserManager.Instance.RealName;
            mSexDrop.value = UserManager.Instance.Sex;
            mBirthDp.DateTime = Tool.GetDateTime(UserManager.Instance.Birthday);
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
