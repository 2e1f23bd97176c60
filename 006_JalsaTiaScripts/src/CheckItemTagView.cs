/*
 * Creates a toggle tag from a prefab for one check type in a record view and reports toggling back
 * to CheckRecordView, which decides whether a type is already chosen. The prefab is loaded once
 * and shared by all instances through a static field. Instances are reused: Hide deactivates the
 * root, IsFree reports an inactive root as available, and ResetItem rebinds the tag to a new
 * parent and item.
 */
using IxriTro.Record;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
namespace JalsaTia.Scripts
{
    public class CheckItemTagView : IPanel
    {
        #region Property
        /// <summary>
        /// Shared by every instance and loaded only on the first construction.
        /// </summary>
        private static GameObject copyGo;

        public GameObject Parent { get; private set; }
        public GameObject Root { get; private set; }


        public bool IsSelect { get; set; }

        private TextMeshProUGUI mTitleTx;
        private Toggle mToggle;



        private CheckTypeIdItem mItem;
        private CheckRecordView mCheckRecordView;

        /// <summary>
        /// Init must run before InitEvent and OnShow, because both use mToggle and mTitleTx.
        /// IsSelect starts false to match the toggle that RefreshView switches off.
        /// </summary>
        public CheckItemTagView(CheckRecordView checkRecordView, GameObject parent, CheckTypeIdItem item)
        {
            Parent = parent;

            if (copyGo == null)
            {
                copyGo = Resources.Load<GameObject>("UI/CheckRecord/CheckItemTg");
            }
            Root = GameObject.Instantiate(copyGo);
            GameObjectTool.SetParentAndReset(Root, Parent);
            mCheckRecordView = checkRecordView;
            this.mItem = item;
            IsSelect = false;
            Init();
            InitEvent();
            OnShow();
        }


        /// <summary>
        /// isOn is cleared before mItem is replaced. If the tag was on, OnSelect therefore
        /// deselects the old check type in CheckRecordView before the new item is bound.
        /// </summary>
        public void ResetItem(GameObject parent, CheckTypeIdItem item) {
            this.Parent = parent;
            GameObjectTool.SetParentAndReset(Root, Parent);
            mToggle.isOn = false;
            this.mItem = item;
            RefreshView();
        }
        public void Init()
        {
           
            mTitleTx = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Label");
            mToggle = Root.GetComponent<Toggle>();
        }

        public void InitEvent()
        {
            mToggle.onValueChanged.AddListener(OnSelect);
        }

        public CheckTypeIdItem GetCureCheckTypeIdItem()
        {
            return mItem;
        }

        public void OnShow()
        {
            RefreshView();
        }

        public void Hide() {
            Root.SetActive(false);
        }

        /// <summary>
        /// A tag becomes free only through Hide. RefreshView reactivates it.
        /// </summary>
        public bool IsFree() {
            return !Root.activeSelf;
        }
        private void RefreshView()
        {
            Root.SetActive(true);
            // Checktype is used directly as an index into CHECK_TYPE_NAME, so it must lie in
            // 0..27, or an IndexOutOfRangeException is thrown.
            mTitleTx.SetText(CheckManagerConst.CHECK_TYPE_NAME[mItem.Checktype]);
            mToggle.isOn = false;

        }
        #endregion

        #region Callback
        /// <summary>
        /// Turning on a type that the record view already holds is refused with a tip, and the
        /// toggle is switched back off. That reset re-enters OnSelect with false and is ignored,
        /// because IsSelect is still false. The IsSelect guard means CheckRecordView hears only
        /// about real changes.
        /// </summary>
        private void OnSelect(bool isOn)
        {
            if (isOn && mCheckRecordView.IsAlreadySelect(mItem.Checktype)) {

                CommonTools.OneBtnTip("该检查类型已选择！");
                mToggle.isOn = false;
                return;
            }
            if (this.IsSelect != isOn)
            {
                this.IsSelect = isOn;
                mCheckRecordView.SelectCheckTag(mItem.Checktype, isOn);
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
