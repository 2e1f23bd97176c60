/*
 * Collects a recharge card number and password for the user passed in as the panel parameter and
 * sends them as a RechargeReq. The reply is handled outside the view by RechargeLogic, which shows
 * the result and destroys the panel on success. The close button destroys the panel directly.
 * Input is only checked for being empty, card number first, so at most one prompt appears per
 * click.
 */
using IxriTro.Account;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class RechargeView : BasePanelAdapter
    {
        /// <summary>
        /// Identity of the user being recharged, set in OnShow; OnSureClick reads it, so the panel
        /// must be shown before confirming.
        /// </summary>
        private UserItemSuc mParam;

        private TMP_InputField mInputCardNumber;
        private TMP_InputField mInputPassword;

        private Button mCloseBtn;
        private Button mSureBtn;
        #region 基类方法

        public static string PanelName
        {
            get { return "PANEL_RECHARGE_VIEW"; }
        }

        public RechargeView()
        {
            panelType = EPanelType.Normal;
            panelLevel = 3;
            SetPanelPrefabPath("UI/UserManager/Recharge/RechargeView");
        }

        public override void Init()
        {
            base.Init();
            mInputCardNumber = GameObjectTool.GetChildUIScript<TMP_InputField>(Root, "bg/InputCardNumber");
            mInputPassword = GameObjectTool.GetChildUIScript<TMP_InputField>(Root, "bg/InputPassword");
            mCloseBtn = GameObjectTool.GetChildUIScript<Button>(Root, "CloseBtn");
            mSureBtn = GameObjectTool.GetChildUIScript<Button>(Root, "SureBtn");
        }
        public override void InitEvent()
        {
            base.InitEvent();
            mCloseBtn.onClick.AddListener(OnCloseClick);
            mSureBtn.onClick.AddListener(OnSureClick);
        }
        public override void OnShow()
        {
            base.OnShow();
            mParam = m_params as UserItemSuc;
        }

        private void OnCloseClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            UIPanelManager.DestroyPanel(this);
        }

        private void OnSureClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            Logger.Log("点击确定充值============================>");
            string rechargeCardNumber = mInputCardNumber.text;
            string rechargePassword = mInputPassword.text;
            // An empty card number stops here with a prompt before the password is checked, and no
            // request is sent.
            if (rechargeCardNumber == "" || rechargeCardNumber.IsNullOrEmpty())
            {
                CommonTools.OneBtnTip("请输入充值卡号！！");
                return;
            }
            if (rechargePassword == "" || rechargePassword.IsNullOrEmpty())
            {
                CommonTools.OneBtnTip("请输入充值密码！！");
                return;
            }
            // Nests the user's id, type and people id with the card number and password exactly as
            // typed.
            RechargeReq rechargeReq = new RechargeReq
            {
                People = new EmptyReturn
                {
                    Userid = mParam.Userid,
                    Peopletype = mParam.Peopletype,
                    Peopleid = mParam.Peopleid
                },
                Rhgid = rechargeCardNumber,
                SzPassword = rechargePassword
            };
            // No panel change happens here; the outcome arrives later as a recharge-complete
            // event.
            NetWorkManager.Instance.SendCmd(10451, 20451, rechargeReq);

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

        #endregion
    }
}
