/*
 * Shows a paged, searchable list of accounts with checkboxes and sends the checked ones in one
 * import request. Showing the panel or changing the search criteria calls SendUserListReq with the
 * current filters and page. The response is handed to RefreshList, which fills a pool of reused
 * row objects and rebuilds the page selector only when mIsNeedRefPageView is set. Row toggles
 * write into mSelectDic keyed by row position, and OnImportClick reads those keys back as indexes
 * into ShowData, so a selection only refers to the page currently shown; RefreshList clears that
 * map on every response.
 */
using Google.Protobuf;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;


namespace JalsaTia.Scripts
{
    class ImportUserView : BasePanelAdapter
    {
        public Button importButton;
        public Button closeButton;
        private InputField nameInput;
        private InputField telphoneInput;
        private InputField accountInput;
        private TMP_Dropdown accountTypeDp;
        public Button findBt;
        private int accountType;

        /// <summary>
        /// ListRoot is the scroll content that receives row clones; ContentCeil, below, is the
        /// template each row is cloned from.
        /// </summary>
        private GameObject ListRoot;
        private GameObject ContentCeil;
        private PageSetView mPageSetView;
        /// <summary>
        /// Rows per page; it is sent as Pagecon and also bounds the row loop in RefreshList and the
        /// page count in RefreshPageSetView.
        /// </summary>
        private const int PAGE_CONTENT = 10;
        int curPageNum =1;

        /// <summary>
        /// Pool of row objects, grown on demand and reused across pages; entry i shows ShowData[i].
        /// </summary>
        private List<PlayerGo> PlayerGoList;
        private List<IxriTro.Account.UserItemSuc> ShowData { get; set; }
        /// <summary>
        /// Set on show and by RefreshView so the next response rebuilds the page selector; page
        /// clicks leave it clear, so the selector keeps its state while paging.
        /// </summary>
        bool mIsNeedRefPageView;
        /// <summary>
        /// Toggle state per row position; the entries holding true are what OnImportClick imports.
        /// </summary>
        Dictionary<int, bool> mSelectDic;

        public static string PanelName
        {
            get { return "PANEL_IMPORT_USER_VIEW"; }
        }

        struct PlayerGo
        {
            public GameObject go;
            public Toggle tg;
            public Image bg;
            public TextMeshProUGUI accountType;
            public TextMeshProUGUI account; //账号
            public TextMeshProUGUI txName;
            public TextMeshProUGUI txBirthday;
            public TextMeshProUGUI txPhone;
            public TextMeshProUGUI txTrainCount;
            public TextMeshProUGUI firstTime;
        }

        public ImportUserView()
        {
            panelType = EPanelType.Normal;
            panelLevel = 3;
            SetPanelPrefabPath("UI/UserManager/ImportUser/ImportUserPanel");
        }

        public override void Init()
        {
            base.Init();
            nameInput = GameObjectTool.GetChildUIScript<InputField>(Root, "Bg/NameInput");
            telphoneInput = GameObjectTool.GetChildUIScript<InputField>(Root, "Bg/PhoneInput");
            accountInput = GameObjectTool.GetChildUIScript<InputField>(Root, "Bg/AccountInput");
            accountTypeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Bg/AcountTypeDropdown");
            importButton = GameObjectTool.GetChildUIScript<Button>(Root, "Bg/ImportButton");
            findBt = GameObjectTool.GetChildUIScript<Button>(Root, "Bg/FindBt");
            closeButton = GameObjectTool.GetChildUIScript<Button>(Root, "Bg/CloseBtn");
            ContentCeil = GameObjectTool.FindChildObj(Root, "Bg/item");
            ListRoot = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content");
            var accountDro = new List<TMP_Dropdown.OptionData>();
            // The permission array is read with the same index as ACCOUNT_TYPE_NAME, so it needs
            // at least as many entries as that array.
            bool[] permission = SQSingleton<UserManager>.Instance.GetPermission();
            // Only types whose permission flag is set are offered, so a dropdown position can
            // differ from the position in ACCOUNT_TYPE_NAME; accountType takes the chosen option's
            // position there.
            for (int i =0;i<GameConst.ACCOUNT_TYPE_NAME.Length;i++)
            {
                if (permission[i] == true)
                {
                    accountDro.Add(new TMP_Dropdown.OptionData(GameConst.ACCOUNT_TYPE_NAME[i]));
                }
            }
            accountTypeDp.options = accountDro;
            PlayerGoList = new List<PlayerGo>();
            mPageSetView = new PageSetView();
        }

        public override void InitEvent()
        {
            base.InitEvent();
            accountTypeDp.onValueChanged.AddListener(OnFindAccountTypeChanged);
            importButton.onClick.AddListener(OnImportClick);
            findBt.onClick.AddListener(OnFindClick);
            closeButton.onClick.AddListener(OnCloseClick);
        }
        public override void OnShow()
        {
            base.OnShow();
            // Resets the page to 1 and the dropdown to its first option, then requests the first
            // page at once, so the list is refilled on every show.
            mIsNeedRefPageView = true;
            if (mSelectDic == null)
                mSelectDic = new Dictionary<int, bool>();
            curPageNum = 1;
            accountTypeDp.value = 0;
            accountType = 0;
            SendUserListReq();
        }
        /// <summary>
        /// Builds the search from the current text fields, accountType and curPageNum, so callers
        /// set those before calling; empty fields are sent as empty strings.
        /// </summary>
        void SendUserListReq()
        {
            Logger.Log("发送=================================================》");
            IxriTro.Account.UserListReq userListReq = new IxriTro.Account.UserListReq
            {
                Userid = SQSingleton<UserManager>.Instance.UserID,
                Curpage = curPageNum,
               Pagecon = PAGE_CONTENT,
                Name = nameInput.text,
                Type = accountType,
                Telphone = telphoneInput.text,
                Account = accountInput.text
            };
            NetWorkManager.Instance.SendCmd(10031, 20031, userListReq);
        }
        PlayerGo AddPlayerGos()
        {
            GameObject go = GameObjectTool.AddChild(ListRoot, ContentCeil);
            PlayerGo g = new PlayerGo()
            {
                go = go,
                tg = GameObjectTool.GetChildUIScript<Toggle>(go, "Tg"),
                accountType = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "accountTypeTx"),
                account = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "accountTx"),
                txName = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "name"),
                bg = go.GetComponent<Image>(),
                txBirthday = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "birthday"),
                txPhone = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "telephone"),
                txTrainCount = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "trainNum"),
                firstTime = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "firstTime")
            };
            // Position among ListRoot's children at creation time, captured by the toggle closure
            // so the row reports the same key for its whole life; it also drives striping, with
            // even positions white and odd ones the pale tint (243, 244, 255).
            int idx = ListRoot.transform.childCount - 1;

            g.bg.color = idx % 2 == 0 ? Color.white : new Color(243 / 255f, 244 / 255f, 1);
            g.tg.onValueChanged.AddListener((bool value) =>
            {
                OnSelectChanged(value, idx);
            });

            PlayerGoList.Add(g);

            return g;
        }

        void SetPlayerGo(PlayerGo pg, IxriTro.Account.UserItemSuc p)
        {
            // Resetting isOn clears a check left over from the previous data; if the toggle was
            // on, Unity's setter raises onValueChanged, which records false for this position.
            pg.tg.isOn = false;
            // Peopletype is used directly as an index into ACCOUNT_TYPE_NAME, so it must lie
            // within that array.
            pg.accountType.text = GameConst.ACCOUNT_TYPE_NAME[p.Peopletype];
            pg.account.SetText(p.Account, true);
            pg.txName.text = p.Name;
            pg.txBirthday.text = Tool.GetDateStr(p.Birthday, "yyyy-MM-dd");
            pg.txPhone.text = p.Telphone;
            // Only types 1 and 2 show a count, written as remaining/total with the remaining part
            // in rich-text blue: Residuetimes 3 and Totaltimes 10 give "<color=blue>3</color>/10".
            // Other types show a dash.
            if (p.Peopletype ==1 || p.Peopletype== 2)
            {
                pg.txTrainCount.text = "<color=blue>" + p.Residuetimes.ToString() + "</color>/" + p.Totaltimes.ToString();
            }
            else
            {
                pg.txTrainCount.text = "-";
            }
            pg.firstTime.text = Tool.GetDateStr(p.Createtime, "yyyy年MM月dd日");
            pg.go.SetActive(true);
        }

        public void RefreshView()
        {
            mIsNeedRefPageView = true;
            SendUserListReq();
        }
        /// <summary>
        /// Clears the selection first because its keys refer to rows of the previous page. The loop
        /// covers all PAGE_CONTENT slots: with 4 results and 10 pooled rows, rows 0-3 are filled
        /// and rows 4-9 hidden. With no rows pooled yet, one row is created per result, so the pool
        /// grows only to the largest page seen.
        /// </summary>
        public void RefreshList(IxriTro.Account.UserListSuc p)
        {
            mSelectDic.Clear();
            if (mIsNeedRefPageView)
                RefreshPageSetView(p.Totalnum);
            ShowData = p.ItemList.ToList();
            var count = ShowData.Count;
            for (int i = 0; i < PAGE_CONTENT; i++)
            {
                if (i < count)
                {
                    if (PlayerGoList.Count < i + 1)
                        SetPlayerGo(AddPlayerGos(), ShowData[i]);
                    else
                        SetPlayerGo(PlayerGoList[i], ShowData[i]);
                }
                else
                {
                    if (PlayerGoList.Count > i)
                        PlayerGoList[i].go.SetActive(false);
                }
            }
        }

        void OnSelectChanged(bool value, int idx)
        {
            mSelectDic[idx] = value;
        }

        /// <summary>
        /// Turns the dropdown index back into a position in ACCOUNT_TYPE_NAME by matching the
        /// option's text, then restarts the search at page 1 with a rebuilt pager.
        /// </summary>
        void OnFindAccountTypeChanged(int arg0)
        {
            accountType = System.Array.IndexOf(GameConst.ACCOUNT_TYPE_NAME, accountTypeDp.options[accountTypeDp.value].text);
            curPageNum = 1;
            RefreshView();
        }

        /// <summary>
        /// Adds one import item for each toggle recorded as true, taking user id, person id and
        /// type from ShowData at that key. With nothing checked it shows a tip and sends nothing.
        /// </summary>
        void OnImportClick()
        {
            int count = 0;
            IxriTro.Account.UserImprotReq userImport = new IxriTro.Account.UserImprotReq();
            foreach (var item in mSelectDic)
            {
                if (item.Value)
                {
                    count++;
                    var importItem = new IxriTro.Account.UserImportItem();
                    var userItemSuc = ShowData[item.Key];
                    importItem.Userid = userItemSuc.Userid;
                    importItem.Peopleid = userItemSuc.Peopleid;
                    importItem.Peopletype = userItemSuc.Peopletype;
                    userImport.Importitem.Add(importItem);
                }
            }
            if (count == 0)
            {
                CommonTools.OneBtnTip("请先选择导入账号！");
                return;
            }
            NetWorkManager.Instance.SendCmd(10041, 20041, userImport);
        }
        /// <summary>
        /// A new search always starts at page 1 and rebuilds the pager through RefreshView.
        /// </summary>
        void OnFindClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            curPageNum = 1;
            RefreshView();
        }
        void OnCloseClick()
        {
            Debug.Log("点击关闭========================》");
            SourceManager.Instance.PlayButtonAudio();
            UIPanelManager.DestroyPanel(this);
        }
        /// <summary>
        /// The page count is the total rounded up: 23 users at 10 per page give 2.3, so 3 pages,
        /// and 0 users give 0. The selector is shown under this panel's transform, and the flag is
        /// cleared so that later paging does not rebuild it.
        /// </summary>
        private void RefreshPageSetView(int count)
        {
            int PageTotalCount = Mathf.CeilToInt(count / (float)PAGE_CONTENT);

            this.mPageSetView.SetParams(
                new PageSetParame().Init(
                PageTotalCount,
                OnPageClick,
                this.curPageNum,
                -280f,
                260f)
                );

            this.mPageSetView.ShowPanel(Transf, false, null);

            mIsNeedRefPageView = false;
        }
        /// <summary>
        /// Requests the chosen page without setting mIsNeedRefPageView, so the existing selector
        /// stays as it is.
        /// </summary>
        public void OnPageClick(int page)
        {
            curPageNum = page;
            SendUserListReq();
        }
    }
}
