/*
 * Runs the first phone-change step: the user enters the account's current phone number, requests a
 * code and types it back. The request button sends the request and starts a 60-second cooldown,
 * which Update counts down on the button label. The code arrives later through SetTelphoneCode and
 * is stored for JudgeCode. When every check passes, the fields are cleared, the panel hides and
 * the open event for the second step is dispatched.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using IxriTro.Account;
namespace JalsaTia.Scripts
{
    class EditPhoneFirstView : BasePanelAdapter
    {
        /// <summary>
        /// Seconds left before another code can be requested; it is 0 after Init and negative once
        /// a countdown ends.
        /// </summary>
        private float mFindCodeCd;
        /// <summary>
        /// The last code received from the server. It is null until SetTelphoneCode runs, so
        /// JudgeCode fails for any non-empty input before then.
        /// </summary>
        private string Code;
        private TMP_InputField mPhoneInput;
        private Button mGetCodebtn;
        private TextMeshProUGUI FindCodeBtTx;
        private TMP_InputField mCodeInput;
        private Button mNextStepbtn;
        private Button mClosebtn;
        //设置窗口Id
        public static new string PanelName { get { return "PANEL_PCHANGEPHONE_VIEW"; } }
        public EditPhoneFirstView()
        {
            base.panelType = EPanelType.Normal;
            base.panelLevel = 3;
            base.SetPanelPrefabPath("UI/PersonalCenter/EditPhone/EditPhoneFirstPanel");
        }
        public override void Init()
        {
            base.Init();
            mPhoneInput = Root.GetChildUIScript<TMP_InputField>("FirstStep/OldPhone/InputField");
            mCodeInput = Root.GetChildUIScript<TMP_InputField>("FirstStep/Code/InputField");
            mGetCodebtn = Root.GetChildUIScript<Button>("FirstStep/GetCodeButton");
            FindCodeBtTx = Root.GetChildUIScript<TextMeshProUGUI>("FirstStep/GetCodeButton/Text");
            mClosebtn=Root.GetChildUIScript<Button>("CloseButton");
            mNextStepbtn=Root.GetChildUIScript<Button>("FirstStep/NextStepButton");
            mFindCodeCd = 0;
        }

        public override void InitEvent()
        {
            base.InitEvent();
            mGetCodebtn.onClick.AddListener(OnGetCodeEvent);
            mClosebtn.onClick.AddListener(OnCloseEvent);
            mNextStepbtn.onClick.AddListener(OnNextPageEvent);
        }
        private void OnNextPageEvent()
        {
            if (mPhoneInput.text =="" || string.IsNullOrEmpty(mPhoneInput.text))
            {
                CommonTools.OneBtnTip("请输入手机号码");
                return;
            }
            // The number must pass the format check and also equal the phone already on the
            // account, so only the current number can start a change.
            if(!Tool.CheckPhoneIsAble(mPhoneInput.text)||UserManager.Instance.Telphone!=mPhoneInput.text)
            {
                CommonTools.OneBtnTip("请输入正确的手机号码");
                return;
            }
            if (mCodeInput.text == "")
            {
                CommonTools.OneBtnTip("请输入验证码");
                return;
            }
            if (!JudgeCode())
            {
                CommonTools.OneBtnTip("请输入正确的验证码");
                return;
            }
            // Fields are cleared before hiding so a reopened panel starts blank; the event
            // dispatched next is the one EditPhoneSecondLogic registers to open the second step.
            ClearData();
            UIPanelManager.HidePanel(this);
            //打开第二个面板
            PanelEventsCenter.sNotifier.DispatchCmd(PanelEvent.PanelEditPhoneSecondOpen, null);
        }
        public override bool Update()
        {
            // A value of exactly 0, as after Init, also takes this branch for one frame before it
            // turns negative.
            if (mFindCodeCd >= 0)
            {
                mFindCodeCd -= Time.deltaTime;
                if (FindCodeBtTx.text == "获取验证码")
                {
                    mGetCodebtn.gameObject.GetComponent<Image>().color = Color.gray;
                }

                // Shows the floor of the remaining seconds, so 59.4 displays as 59.
                FindCodeBtTx.SetText($"重新发送({Mathf.FloorToInt(mFindCodeCd)})");
            }
            else
            {
                // The label text doubles as state, so the blue colour and the default label are
                // restored only once, on the first frame after the countdown ends.
                if (FindCodeBtTx.text != "获取验证码")
                {
                    mGetCodebtn.gameObject.GetComponent<Image>().color = new Color(34 / 255f, 89 / 255f, 217 / 255f);
                    FindCodeBtTx.SetText("获取验证码");
                }
            }
            return true;
        }
        private void OnCloseEvent()
        {
            ClearData();
            UIPanelManager.HidePanel(this);
        }
        private void OnGetCodeEvent()
        {
            // Blocks repeat requests while the cooldown is running.
            if(mFindCodeCd>0)
            {
                return;
            }
            Debug.Log("电话号码："+UserManager.Instance.Telphone);
            if (mPhoneInput.text =="" || string.IsNullOrEmpty(mPhoneInput.text))
            {
                CommonTools.OneBtnTip("请输入手机号码");
                return;
            }
            if (!Tool.CheckPhoneIsAble(mPhoneInput.text) || UserManager.Instance.Telphone != mPhoneInput.text)
            {
                CommonTools.OneBtnTip("请输入正确的手机号码");
                return;
            }
            // The cooldown is set before SendCmd is called, so the button stays locked whatever
            // the send does.
            mFindCodeCd = 60;
            Telphone info = new Telphone
            {
                Userid = UserManager.Instance.UserID,
                Telphone_ = mPhoneInput.text,
            };
            NetWorkManager.Instance.SendCmd((ushort)TCP.TCPOpcodeCS.TCP_TELPHONE_CODE_QUEST, (ushort)TCP.TCPOpcodeSC.TCP_TELPHONE_CODE_REP, info);
        }
        private bool JudgeCode()
        {
            return mCodeInput.text == Code;

        }
        private void ClearData()
        {
            mPhoneInput.text = "";
            mCodeInput.text = "";
        }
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

        internal void SetTelphoneCode(string code)
        {
            Debug.Log("code=============");
            this.Code=code;
        }
    }
}
