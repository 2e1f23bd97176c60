/*
 * Dialog panel driven by a TipPanelParam: OnShow copies the title, content and labels into the
 * prefab's text fields. It shows the sure button only when OnSure is set, and the cancel and close
 * buttons only when OnCancle is set. Update counts a positive countdown down each frame, shows the
 * whole seconds left on the sure label, and confirms by itself once the countdown drops below
 * zero. Confirming or cancelling plays the button sound, runs the matching callback and hides the
 * panel, and OnHide returns the param to the pool.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class TipPanelView : BasePanelAdapter
    {
        public static string PanelName
        {
            get { return "PANEL_TIP_VIEW"; }
        }

        private TipPanelParam mTipPanelParam;
        
        private TextMeshProUGUI mTitleText;
        private TextMeshProUGUI mContentText;
        /// <summary>
        /// Receives the same content string as mContentText.
        /// </summary>
        private TextMeshProUGUI mContentTextContentSize;
        private RectTransform mBg;

        private Button mBtnSure;
        private Button mBtnCancle;
        private Button mBtnClose;

        private TextMeshProUGUI mBtnSureText;
        private TextMeshProUGUI mBtnCancleText;
        
        /// <summary>
        /// Seconds left before auto-confirm; copied from the param on each show.
        /// </summary>
        private float mCountdownTm;



        public TipPanelView()
        {
            panelType = EPanelType.Normal;
            panelLevel = 1;
            SetPanelPrefabPath("UI/Common/TipPanel");
        }

        public override void Init()
        {   
            mTitleText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "ContentTextContentSize/BgUpFrame/Title");
            mContentTextContentSize = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "ContentTextContentSize");
            mContentText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "ContentTextContentSize/BgUpFrame/ContentText");
            mBg = GameObjectTool.GetChildUIScript<RectTransform>(Root, "ContentTextContentSize/BgUpFrame");
            mBtnSure = GameObjectTool.GetChildUIScript<Button>(Root, "ContentTextContentSize/BgUpFrame/group/SureButton");
            mBtnCancle = GameObjectTool.GetChildUIScript<Button>(Root, "ContentTextContentSize/BgUpFrame/group/CancelButton");
            mBtnSureText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "ContentTextContentSize/BgUpFrame/group/SureButton/Text");
            mBtnCancleText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "ContentTextContentSize/BgUpFrame/group/CancelButton/Text");
            mBtnClose = GameObjectTool.GetChildUIScript<Button>(Root, "ContentTextContentSize/BgUpFrame/CloseButton");
        }

        public override void InitEvent()
        {
            base.InitEvent();
            mBtnSure.onClick.AddListener(OnSure);
            mBtnCancle.onClick.AddListener(OnCancel);
            mBtnClose.onClick.AddListener(OnCancel);
        }

        public override void OnShow()
        {
            mTipPanelParam = m_params as TipPanelParam;
            mTitleText.SetText(mTipPanelParam.Title);
            mContentTextContentSize.SetText(mTipPanelParam.Content);
            mContentText.SetText(mTipPanelParam.Content);
            // Only code 3 changes alignment; other codes keep whatever alignment the text
            // components already have.
            if (mTipPanelParam.alignment == 3)
            {
                mContentTextContentSize.alignment = TextAlignmentOptions.Left;
                mContentText.alignment = TextAlignmentOptions.Left;
            }

            mBtnCancleText.SetText(mTipPanelParam.CancleBtnStr);
            mBtnSure.gameObject.SetActive(mTipPanelParam.OnSure != null);
            mBtnCancle.gameObject.SetActive(mTipPanelParam.OnCancle != null);
            // The close button shares the cancel callback through OnCancel.
            mBtnClose.gameObject.SetActive(mTipPanelParam.OnCancle != null);
            mCountdownTm = mTipPanelParam.CountDown;
            if (mCountdownTm > 0)
            {
                // Example: a countdown of 5 with label OK shows OK(5s).
                mBtnSureText.SetText(mTipPanelParam.SureBtnStr + "(" + Mathf.FloorToInt(mCountdownTm) + "s)");
            }
            else
            {
                mBtnSureText.SetText(mTipPanelParam.SureBtnStr);
            }
        }

        public override bool Update()
        {
            if (mCountdownTm > 0)
            {
                // Example: from 5, a 0.02 s frame leaves 4.98 and the label floors it to 4s; once
                // a frame takes the value below 0, the dialog confirms and hides.
                mCountdownTm -= Time.deltaTime;
                mBtnSureText.SetText(mTipPanelParam.SureBtnStr + "(" + Mathf.FloorToInt(mCountdownTm) + "s)");

                if (mCountdownTm < 0)
                {
                    mTipPanelParam.OnSure?.Invoke();
                    UIPanelManager.HidePanel(this, true);
                }
            }
            return true;
        }

        public void OnSure()
        {
            SourceManager.Instance.PlayButtonAudio();
            // The callback runs before hiding, because once OnHide runs the param is reset and its
            // callbacks are cleared as it returns to the pool.
            mTipPanelParam.OnSure?.Invoke();
            UIPanelManager.HidePanel(this, true);
        }

        public void OnCancel()
        {
            SourceManager.Instance.PlayButtonAudio();
            mTipPanelParam.OnCancle?.Invoke();
            UIPanelManager.HidePanel(this, true);
        }

        public override void OnHide()
        {
            base.OnHide();
            // Put ignores null and resets the param, including its callbacks, before pooling it.
            TipPanelParam.Put(mTipPanelParam);
        }

        public override void OnDestroy()
        {
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
