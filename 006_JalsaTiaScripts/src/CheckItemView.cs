/*
 * Renders one CheckItem as a toggle tile in a grid, placed by its Sort value, with a settings
 * button shown only when IsNeedSetting is true. Toggle changes write IsSelect back into the
 * CheckItem and swap the icon and colours. A settings click dispatches a panel event that carries
 * the item. The prefab is shared statically, and SetCheckItem rebinds an existing tile to another
 * item.
 */
using IxriTro.Check;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
namespace JalsaTia.Scripts
{
    public class CheckItemView : IPanel
    {
        #region Property
        private static GameObject copyGo;

        public GameObject Parent { get; private set; }
        public GameObject Root { get; private set; }


        private Image mBg;
        private Image mIcon;
        private Button mSettingBtn;
        private TextMeshProUGUI mTitleTx;
        private Toggle mToggle;
        private CheckItem mCheckItem;

        #endregion

        #region Life
        public CheckItemView(GameObject parent,CheckItem ct)
        {
            Parent = parent;
            
            if(copyGo == null)
            {
                copyGo = Resources.Load<GameObject>("UI/CheckManager/CheckItem");
            }
            Root = GameObject.Instantiate(copyGo);
            GameObjectTool.SetParentAndReset(Root, Parent);
            // Anchoring to the top-left corner makes RefreshView's anchoredPosition measure from
            // the parent's top-left, which is why its y values are negative.
            Root.transform.GetComponent<RectTransform>().anchorMin = new Vector2(0, 1);
            Root.transform.GetComponent<RectTransform>().anchorMax = new Vector2(0, 1);
            Init();
            InitEvent();
            SetCheckItem(ct);
        }

        public void SetCheckItem(CheckItem ct)
        {

            mCheckItem = ct;
            RefreshView();
        }

        public CheckItem GetCheckItem()
        {
            return mCheckItem;
        }

        public void Init()
        {
            mTitleTx = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root,"Title");
            mBg = Root.GetComponent<Image>();
            mIcon = GameObjectTool.GetChildUIScript<Image>(Root, "Icon");
            mSettingBtn = GameObjectTool.GetChildUIScript<Button>(Root, "Setting");
            mToggle = Root.GetComponent<Toggle>();
        }

        public void InitEvent()
        {
            mToggle.onValueChanged.AddListener(OnSelect);
            mSettingBtn.onClick.AddListener(OnSettingClick);
        }

        public void OnShow()
        {
            RefreshView();
        }
        private void RefreshView()
        {
            // Example: Sort 7 gives column 1 and row 1, so the position is x = 165 + 275 = 440 and
            // y = -120 - 190 = -310.
            Root.transform.GetComponent<RectTransform>().anchoredPosition = new Vector2(165 + 275 * (mCheckItem.Sort %6), -120 - 190*(mCheckItem.Sort/6));
            mSettingBtn.gameObject.SetActive(mCheckItem.IsNeedSetting());
            mTitleTx.SetText(mCheckItem.Title);
            // A Toggle fires onValueChanged only when isOn actually changes. When the toggle
            // already matches the item, OnSelect is called directly so the icon and colours are
            // still applied. Otherwise setting isOn reaches OnSelect through the listener.
            if (mToggle.isOn == mCheckItem.IsSelect)
            {
                OnSelect(mCheckItem.IsSelect);
            }
            else {
                mToggle.isOn = mCheckItem.IsSelect;
            }
        }
        #endregion

        #region Callback
        /// <summary>
        /// Keeps the CheckItem in step with user clicks. When on, it shows Icon, the accent
        /// background and a white title. When off, it shows IconGray, a white background and a dark
        /// title.
        /// </summary>
        private void OnSelect(bool isOn) {

            mCheckItem.IsSelect = isOn;
            this.mIcon.sprite = mCheckItem.IsSelect ? mCheckItem.Icon : mCheckItem.IconGray;
            mBg.color = isOn ? new Color(0.3372549f, 0.40784314f, 0.9098039f, 1):new Color(1,1,1,1);
            mTitleTx.color = isOn ? new Color(1,1,1,1) : new Color(0.078431375f, 0.078431375f, 0.078431375f);
        }


        /// <summary>
        /// The button sound plays on every click. The settings panel opens only when the item has
        /// parameters; otherwise a tip is shown.
        /// </summary>
        private void OnSettingClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            
            if (mCheckItem.OurPeopleCheckArg != null)
            {
                // 打开点检查参数设置
                PanelEventsCenter.sNotifier.DispatchCmd(PanelEventsCenter.PANEL_CHECK_SETTING_VIEW_OPEN, mCheckItem);
            }else {
                CommonTools.OneBtnTip("设置参数异常！！！");
            }
            
        }
        #endregion

        #region Interface
        public void OnHide()
        {
        }

        public void OnBack()
        {

        }

        public void OnDestroy() {
           
        }

        public bool Update()
        {
            return false;
        }

        public void Dispose()
        {
          
        }
        #endregion

    }
}
