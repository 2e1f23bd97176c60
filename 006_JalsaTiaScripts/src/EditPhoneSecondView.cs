/*
 * Collects a new phone number, validates it and sends a change request for the current user over
 * the network. Init looks up the input field and the three buttons under the panel root, and
 * InitEvent must run after it because it adds listeners to those buttons. Confirm requires the
 * text to be non-empty, to pass the phone check and to differ from the stored number before
 * sending the user id and number. Close and cancel both clear the input and hide the panel.
 */
using IxriTro.Account;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    class EditPhoneSecondView : BasePanelAdapter
    {
        private TMP_InputField mPhoneInput;
        private Button mSurebtn;
        private Button mCancelbtn;
        private Button mClosebtn;
        //设置窗口Id
        public static new string PanelName { get { return "PANEL_PCHANGENEWPHONE_VIEW"; } }
        public EditPhoneSecondView()
        {
            base.panelType = EPanelType.Normal;
            base.panelLevel = 3;
            base.SetPanelPrefabPath("UI/PersonalCenter/EditPhone/EditPhoneSecondPanel");
        }
        public override void Init()
        {
            base.Init();
            mPhoneInput = Root.GetChildUIScript<TMP_InputField>("NewPhone/InputField");
            mClosebtn=Root.GetChildUIScript<Button>("CloseButton");
            mSurebtn = Root.GetChildUIScript<Button>("SureButton");
            mCancelbtn = Root.GetChildUIScript<Button>("CancelButton");
        }

        public override void InitEvent()
        {
            base.InitEvent();
            mSurebtn.onClick.AddListener(OnSureEvent);
            mClosebtn.onClick.AddListener(OnCloseEvent);
            mCancelbtn.onClick.AddListener(OnCloseEvent);
        }
        private void OnSureEvent()
        {
            // Empty or null text stops here with a prompt, before the format check runs.
            if (mPhoneInput.text =="" || string.IsNullOrEmpty(mPhoneInput.text))
            {
                CommonTools.OneBtnTip("请输入手机号码");
                return;
            }
            if (!Tool.CheckPhoneIsAble(mPhoneInput.text))
            {
                CommonTools.OneBtnTip("请输入正确的手机号码");
                return;
            }
            // This is an exact string match against the stored number.
            if (UserManager.Instance.Telphone == mPhoneInput.text)
            {
                CommonTools.OneBtnTip("请输入新的电话号码");
                return;
            }
            Telphone info = new Telphone
            {
                Userid = UserManager.Instance.UserID,
                Telphone_ =mPhoneInput.text,
            };
            // The input is cleared after info has taken the text, so the request still carries the
            // entered number.
            ClearData();
            // Sends the request opcode along with its expected reply opcode; this path leaves the
            // panel open.
            NetWorkManager.Instance.SendCmd((ushort)TCP.TCPOpcodeCS.TCP_NEW_TELPHONE_QUEST, (ushort)TCP.TCPOpcodeSC.TCP_NEW_TELPHONE_REP, info);
        }
        private void OnCloseEvent()
        {
            ClearData();
            UIPanelManager.HidePanel(this);
        }
        private void ClearData()
        {
            mPhoneInput.text = "";
        }
        /// <summary>
        /// These lifecycle overrides only forward to the base class.
        /// </summary>
        public override void OnShow()
        {
            base.OnShow();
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
