/*
 * Builds the personal center page, which shows the user's name, sex, age and app version and has
 * buttons that open other pages or log out. Init finds every label and button by a fixed child
 * path under Root, and InitEvent attaches the handlers. Every button except exit only dispatches
 * an open command with a null payload for the matching page's logic to handle. RefreshView rereads
 * UserManager on every OnShow, so edits made elsewhere appear the next time the page is shown.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using static JalsaTia.Scripts.NetWorkManager;

namespace JalsaTia.Scripts
{
    class PersonalCenterView : BasePanelAdapter
    {

        private TextMeshProUGUI mNameText;
        private TextMeshProUGUI mSexText;
        private TextMeshProUGUI mAgeText;
        private TextMeshProUGUI mIpText;

        private Button mEditInformationbtn;
        private Button mEditPasswordbtn;
        private Button mEditPhonebtn;
        private Button mCopyRightbtn;
        private Button mInstructionbtn;
        private Button mExitbtn;

        public static string PanelName
        {
            // Kept exactly as written; panels are shown by such strings, as the logic classes do
            // with their own views' names.
            get { return "PANEL_PERSONMIAN_VIEW"; }
        }

        public PersonalCenterView()
        {
            // 设置面板需要加载的asset bundle
            panelType = EPanelType.Normal;
            // This page sits on the 普通界面 layer, while the case and update panels use 测试界面.
            panelLevel = (int)UIPanelLayerLevel.普通界面;
            SetPanelPrefabPath("UI/PersonalCenter/PersonalCenterPanel");
        }

        public override void Init()
        {
            base.Init();
            // Paths must match the prefab hierarchy exactly, including the "Fuction" node name.
            mNameText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Information/Name");
            mSexText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Information/Sex");
            mAgeText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Information/Age");
            mIpText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Fuction/IP/IPText");

            mEditInformationbtn = GameObjectTool.GetChildUIScript<Button>(Root, "Information/EditButton");
            mCopyRightbtn = GameObjectTool.GetChildUIScript<Button>(Root, "Fuction/CopyrightButton");
            mEditPhonebtn = GameObjectTool.GetChildUIScript<Button>(Root, "Fuction/PhoneButton");
            mEditPasswordbtn = GameObjectTool.GetChildUIScript<Button>(Root, "Fuction/PasswordButton");
            mInstructionbtn = GameObjectTool.GetChildUIScript<Button>(Root, "Fuction/InstructionButton");
            mExitbtn = GameObjectTool.GetChildUIScript<Button>(Root, "Fuction/ExitButton");
        }

        public override void InitEvent()
        {
            base.InitEvent();

            // Init must have run first, since every listener goes onto a button it looked up.
            mEditInformationbtn.onClick.AddListener(OnEditInformationEvent);
            mCopyRightbtn.onClick.AddListener(OnCopyRightEvent);
            mEditPhonebtn.onClick.AddListener(OnEditPhoneEvent);
            mEditPasswordbtn.onClick.AddListener(OnEditPasswordEvent);
            mInstructionbtn.onClick.AddListener(OnInstructionEvent);
            mExitbtn.onClick.AddListener(OnExitEvent);
        }

        private void OnInstructionEvent()
        {
            // Each of these handlers passes null as the payload, so the opened page gets no data
            // from here.
            PanelEventsCenter.sNotifier.DispatchCmd(InstructionConfig.PANEL_INSTRUCTION_OPEN, null);
        }
        private void OnEditInformationEvent()
        {
            PanelEventsCenter.sNotifier.DispatchCmd(EditInformationConfig.PANEL_EDIT_INFORMATION_OPEN, null);
        }
        private void OnCopyRightEvent()
        {
            PanelEventsCenter.sNotifier.DispatchCmd(CopyRightConfig.PANEL_COPY_RIGHT_VIEW_OPEN, null);
        }
        private void OnEditPhoneEvent()
        {
            PanelEventsCenter.sNotifier.DispatchCmd(EditPhoneFirstConfig.PANEL_EDIT_PHONE_FIRST_VIEW_OPEN, null);
        }
        private void OnEditPasswordEvent()
        {
            PanelEventsCenter.sNotifier.DispatchCmd(EditPasswordConfig.PANEL_EDIT_PASSWORD_VIEW_OPEN, null);
        }
        private void OnExitEvent()
        {
            // Confirming dispatches the menu close and the personal center close, in that order,
            // before the login open; cancelling does nothing.
            CommonTools.TwoBtnTip("是否确定退出应用？", () => {
                PanelEventsCenter.sNotifier.DispatchCmd(MenuConfig.PANEL_MENU_VIEW_CLOSE, null);
                PanelEventsCenter.sNotifier.DispatchCmd(PersonalCenterConfig.PANEL_PERSONAL_CENTER_VIEW_CLOSE, null);
                PanelEventsCenter.sNotifier.DispatchCmd(LoginConfig.PANEL_LOGIN_VIEW_OPEN, null);
            }, () => { });
        }

        public override void OnShow()
        {
            base.OnShow();
            RefreshView();
        }

        public void RefreshView()
        {
            Debug.Log("刷新界面显示-==================================》");
            mNameText.SetText(UserManager.Instance.RealName);
            // Sex 0 shows 男 and any other value shows 女.
            mSexText.SetText(UserManager.Instance.Sex == 0 ? "男" : "女");
            // Age counts whole years lived, so someone born in December 2000 reads
            // as 23 on 1 January 2024.
            mAgeText.SetText(Tool.GetAge(UserManager.Instance.Birthday).ToString() + "岁");
            // The label looked up under the IP node receives the app version, not an address.
            mIpText.SetText(GameConfig.GetAPKVersion());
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
