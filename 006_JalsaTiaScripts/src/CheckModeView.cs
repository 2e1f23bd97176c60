/*
 * Shows one check mode as a toggle in a horizontal row whose toggles share the parent's
 * ToggleGroup, so turning one on turns the others off. Selecting a mode sends a template request
 * for its Id over the network. Deselecting it dispatches a panel event with that Id. The CurIdx
 * setter both moves the tile and sets its sibling order. The prefab is shared statically.
 */
using IxriTro.Check;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
namespace JalsaTia.Scripts
{
    public class CheckModeView : IPanel
    {
        private int curIdx;
        #region Property
        private static GameObject copyGo;

        public GameObject Parent { get; private set; }
        public GameObject Root { get; private set; }

        public CheckMode mCheckMode { get; private set; }

        public bool IsSelect { get; set; }

        private TextMeshProUGUI mTitleTx;
        private Toggle mToggle;
        /// <summary>
        /// Example: index 2 gives x = 67 + 135 * 2 = 337. The sibling index is kept equal to the
        /// index, so hierarchy order follows on-screen order.
        /// </summary>
        public int CurIdx
        {
            get { return curIdx; }
            set
            {
                curIdx = value;
                Root.transform.GetComponent<RectTransform>().anchoredPosition = new Vector2(67+ 135 * curIdx, 0);
                Root.transform.SetSiblingIndex(curIdx);
            }
        }
        #endregion

        #region Life
        /// <summary>
        /// Init must run before the rest because it sets the toggle group. mCheckMode must be set
        /// before CurIdx and OnShow, because OnRefresh reads Name.
        /// </summary>
        public CheckModeView(GameObject parent, int idx, CheckMode cm)
        {
            Parent = parent;

            if (copyGo == null)
            {
                copyGo = Resources.Load<GameObject>("UI/CheckManager/ModleItem");
            }
            Root = GameObject.Instantiate(copyGo);
            GameObjectTool.SetParentAndReset(Root, Parent);
            Root.transform.GetComponent<RectTransform>().anchorMin = new Vector2(0,0.5f);
            Root.transform.GetComponent<RectTransform>().anchorMax = new Vector2(0,0.5f);
            Init();
            InitEvent();
            mCheckMode = cm;
            CurIdx = idx;
            OnShow();
        }

        public void ChangeData(int idx, CheckMode cm)
        {
            mCheckMode = cm;
            CurIdx = idx;
            OnRefresh();
        }

        public CheckMode GetCheckMode()
        {
            return mCheckMode;
        }

        public void Init()
        {
           
            mTitleTx = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Title");
            mToggle = Root.GetComponent<Toggle>();
            // If Parent has no ToggleGroup, GetComponent returns null and this toggle acts on its
            // own.
            mToggle.group = Parent.GetComponent<ToggleGroup>();
        }

        public void InitEvent()
        {
            mToggle.onValueChanged.AddListener(OnSelect);
        }

        public void OnShow()
        {
            OnRefresh();
        }

        private void OnRefresh()
        {

            mTitleTx.SetText(mCheckMode.Name);
            
        }

        public bool ToggleIsOn() {

            return mToggle.isOn;
        }

        /// <summary>
        /// Turns the toggle on only for a matching id. Because changing isOn fires OnSelect,
        /// turning it on here sends the template request, and turning it off dispatches the
        /// not-select event. Returns whether the id matched.
        /// </summary>
        public bool ChangeSelect(int id) {
            mToggle.isOn = (id == mCheckMode.Id);
            return (id == mCheckMode.Id);

        }
        #endregion

        #region Callback
        private void OnSelect(bool isOn)
        {
            
            if (isOn)
            {
                CheckTemplateIdReq req = new CheckTemplateIdReq();
                req.Userid = UserManager.Instance.UserID;
                req.Templateid = mCheckMode.Id;
                // The request carries the current user id and this mode's Id. The return means the
                // not-select event is dispatched only on deselection.
                NetWorkManager.Instance.SendCmd(10191, 20191, req);
                return;
            }
            PanelEventsCenter.sNotifier.DispatchCmd(PanelEventsCenter.PANEL_CHECK_MANAGER_NOT_SELECT_VIEW, mCheckMode.Id);
        }

        private void OnDelClick()
        {
            
          
        }

        #endregion

        #region Interface
        public void OnHide()
        {
            
        }

        public void OnBack()
        {
           
        }

        public void OnDestroy()
        {
            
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
