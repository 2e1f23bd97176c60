/*
 * Lists accounts page by page and lets one be picked to pair with the account whose id is held in
 * mCheckId. Searches go through SendUserListReq, and the owning logic passes each response to
 * RefreshList, which fills pooled rows and, when mIsNeedRefPageView is set, rebuilds the pager.
 * Row toggles record their position in mSelectDic. OnImportClick turns the chosen ShowData entry
 * into activation, training-record and bind requests, then raises events that open the second move
 * panel with the bind request and close this one. mCheckId must be set before confirming, since it
 * becomes the bound person's id.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
namespace JalsaTia.Scripts
{
    class MoveUserView : BasePanelAdapter
    {
        public Button findBt;
        private Button confirmBt;
        private InputField nameInput;
        private InputField telphoneInput;
        private InputField accountInput;
        private TMP_Dropdown accountTypeDp;
        private int accountType;
        private GameObject ListRoot;
        private GameObject ContentCeil;

        private PageSetView mPageSetView;
        /// <summary>
        /// Seven rows per page; the value is sent as Pagecon and used for the row loop and the page
        /// count.
        /// </summary>
        private const int PAGE_CONTENT = 7;
        int curPageNum = 1;
        private List<PlayerGo> PlayerGoList;
        private List<IxriTro.Account.UserItemSuc> ShowData { get; set; }

        bool mIsNeedRefPageView;
        Dictionary<int, bool> mSelectDic;
        List<string> mDataList;
        /// <summary>
        /// Set by MoveUserLogic right after the panel opens; OnImportClick sends it as the person
        /// id inside the bind request.
        /// </summary>
        public string mCheckId;

        public static string PanelName
        {
            get { return "PANEL_MOVE_USER_VIEW"; }
        }
        struct PlayerGo
        {
            public GameObject go;
            public Toggle tg;
            public Image bg;
            public TextMeshProUGUI accountType;//账号类型
            public TextMeshProUGUI account;//账号
            public TextMeshProUGUI txName;
            public TextMeshProUGUI txBirthday;
            public TextMeshProUGUI txPhone;
            public TextMeshProUGUI txTrainCount;
            public TextMeshProUGUI lastLoginTime;
            public TextMeshProUGUI activeType;
        }
        public MoveUserView()
        {
            panelType = EPanelType.Normal;
            panelLevel = 3;
            SetPanelPrefabPath("UI/UserManager/MoveUser/MoveUserPanel");
        }

        public override void Init()
        {
            base.Init();
            nameInput = GameObjectTool.GetChildUIScript<InputField>(Root, "Bg/NameInput");
            telphoneInput = GameObjectTool.GetChildUIScript<InputField>(Root, "Bg/PhoneInput");
            accountInput = GameObjectTool.GetChildUIScript<InputField>(Root, "Bg/AcountInput");
            accountTypeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "Bg/AcountTypeDropdown");
            confirmBt = GameObjectTool.GetChildUIScript<Button>(Root, "Bg/ConfirmButton");
            findBt = GameObjectTool.GetChildUIScript<Button>(Root, "Bg/FindBt");
            ContentCeil = GameObjectTool.FindChildObj(Root, "Bg/item");
            ListRoot = GameObjectTool.FindChildObj(Root, "Bg/Scroll View/Viewport/Content");
            var accountDro = new List<TMP_Dropdown.OptionData>();
            mDataList = new List<string>();
            mSelectDic = new Dictionary<int, bool>();
            // Only account types 1 and 2 can be offered, each gated by its own permission flag.
            // Dropdown index 0 therefore means type 1 when both are allowed, but type 2 when only
            // IsBinocular is set; with neither flag set the dropdown has no options.
            if ( SQSingleton<UserManager>.Instance.UserPermission.IsAmblyopia == 1 )
            {
                accountDro.Add(new TMP_Dropdown.OptionData(GameConst.ACCOUNT_TYPE_NAME[1]));
            }
            if (SQSingleton<UserManager>.Instance.UserPermission.IsBinocular == 1)
            {
                accountDro.Add(new TMP_Dropdown.OptionData(GameConst.ACCOUNT_TYPE_NAME[2]));
            }
            accountTypeDp.options = accountDro;           
            PlayerGoList = new List<PlayerGo>();
            mPageSetView = new PageSetView();
        }

        public override void InitEvent()
        {
            base.InitEvent();
            accountTypeDp.onValueChanged.AddListener(OnFindAccountTypeChanged);
            confirmBt.onClick.AddListener(OnImportClick);
            findBt.onClick.AddListener(OnFindClick);
        }
        /// <summary>
        /// Showing the panel resets paging and the dropdown but sends no request; rows appear only
        /// after a search or a type change.
        /// </summary>
        public override void OnShow()
        {
            base.OnShow();
            mIsNeedRefPageView = true;
            if (mSelectDic == null)
                mSelectDic = new Dictionary<int, bool>();
            curPageNum = 1;
            accountTypeDp.value = 0;
            accountType = 0;
        }

        public void SavaData(string str)
        {
            mDataList.Add(str);
        }
        #region 查询条件改变
        /// <summary>
        /// Restarts the search at page 1 and, through RefreshView, rebuilds the pager.
        /// </summary>
        void OnFindAccountTypeChanged(int arg0)
        {
            accountType = accountTypeDp.value;
            curPageNum = 1;
            RefreshView();
        }
        #endregion

        #region 按钮点击事件
        //查询
        void OnFindClick()
        {
            // Searches with the current curPageNum and leaves mIsNeedRefPageView as it is, so the
            // pager is rebuilt only if OnShow or RefreshView left the flag set.
            SourceManager.Instance.PlayButtonAudio();
            SendUserListReq();
        }
        void SendUserListReq()
        {
            Logger.Log("发送=================================================》");
            // The request sends the type of the chosen option (1 or 2).
            IxriTro.Account.UserListReq userListReq = new IxriTro.Account.UserListReq
            {
                Userid = SQSingleton<UserManager>.Instance.UserID,
                Curpage = curPageNum,
                Pagecon = PAGE_CONTENT,
                Name = nameInput.text,
                Type = System.Array.IndexOf(GameConst.ACCOUNT_TYPE_NAME, accountTypeDp.options[accountTypeDp.value].text),
                Telphone = telphoneInput.text,
                Account = accountInput.text
            };
            NetWorkManager.Instance.SendCmd(10361, 20361, userListReq);
        }

        /// <summary>
        /// Each true entry in mSelectDic overwrites selectItem and the requests, so the last one
        /// enumerated wins. When ListRoot carries a ToggleGroup, at most one row is on at a time.
        /// getItem and userInfo are single objects reused across iterations.
        /// </summary>
        void OnImportClick()
        {
            int count = 0;
            IxriTro.Record.ListReq trainRecord = new IxriTro.Record.ListReq();
            IxriTro.Account.EmptyReturn getItem = new IxriTro.Account.EmptyReturn();
            IxriTro.Account.EmptyReturn activeInfo = new IxriTro.Account.EmptyReturn();
            IxriTro.Account.EmptyReturn userInfo = new IxriTro.Account.EmptyReturn();
            var selectItem = new IxriTro.Account.UserItemSuc();

            IxriTro.Record.UserBindReq trainBind = new IxriTro.Record.UserBindReq();
            foreach (var item in mSelectDic)
            {
                if (item.Value)
                {
                    count++;
                    selectItem = ShowData[item.Key];
                    //发送获取训练记录的请求
                    getItem.Peopleid = selectItem.Peopleid;
                    getItem.Peopletype = selectItem.Peopletype;
                    getItem.Userid = selectItem.Userid;

                    userInfo.Peopleid = mCheckId;//要带过去的用户名ID
                    userInfo.Peopletype = selectItem.Peopletype;
                    userInfo.Userid = selectItem.Userid;
                    // The bind pairs mCheckId, together with the selected row's type and user id,
                    // with the selected row's person id. int.Parse throws a FormatException if
                    // that id is not a plain integer.
                    trainBind = new IxriTro.Record.UserBindReq
                    {
                        People = userInfo,
                        Bindpeopleid=int.Parse(selectItem.Peopleid)
                    };
                    //发送激活信息
                    activeInfo = new IxriTro.Account.EmptyReturn()
                    {
                        Peopleid = selectItem.Peopleid,
                        Peopletype = selectItem.Peopletype,
                        Userid = selectItem.Userid
                    };
                    
                    trainRecord = new IxriTro.Record.ListReq
                    {
                        People = getItem
                    };
                }
            }
            if (count == 0)
            {
                CommonTools.OneBtnTip("请先选择迁移账号！");
                return;
            }
            // Activation is requested only for a row whose Infostat is 0, the same state
            // SetPlayerGo labels 未激活.
            if (selectItem.Infostat == 0)
                NetWorkManager.Instance.SendCmd(10371, 20371, activeInfo);

            // The training-record request uses the same first command id in both branches; only
            // the second id differs, one for types 1 and 2 and another for every other type.
            if (trainRecord.People.Peopletype == 1 || trainRecord.People.Peopletype == 2)//视弱和双眼的
                NetWorkManager.Instance.SendCmd(10291, 20292, trainRecord);
            else
                NetWorkManager.Instance.SendCmd(10291, 20291, trainRecord);

            // The bind request travels to the second panel's logic as the event payload, and this
            // panel is then closed through its own logic.
            PanelEventsCenter.sNotifier.DispatchCmd(PanelEvent.PANEL_SECOND_MOVE_USER_OPEN, trainBind);
            PanelEventsCenter.sNotifier.DispatchCmd(PanelEvent.PANEL_MOVE_USER_ClOSE);
           
        }
        #endregion

        void OnSelectChanged(bool value, int idx)
        {
            mSelectDic[idx] = value;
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
                lastLoginTime = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "lastLoginTime"),
                activeType=GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "activeType"),
            };
            int idx = ListRoot.transform.childCount - 1;

            // Even child positions are white and odd ones the pale tint (243, 244, 255), giving
            // alternating stripes.
            g.bg.color = idx % 2 == 0 ? Color.white : new Color(243 / 255f, 244 / 255f, 1);
            g.tg.onValueChanged.AddListener((bool value) =>
            {
                OnSelectChanged(value, idx);
            });
            // Putting every row in ListRoot's ToggleGroup, when it has one, makes checking one row
            // uncheck the others, so the selection is a single account.
            g.tg.group= ListRoot.GetComponent<ToggleGroup>();
            PlayerGoList.Add(g);

            return g;
        }

        void SetPlayerGo(PlayerGo pg, IxriTro.Account.UserItemSuc p)
        {
            // Resetting isOn clears a stale check; if the toggle was on, Unity's setter raises
            // onValueChanged, which records false for this position.
            pg.tg.isOn = false;
            pg.accountType.text = GameConst.ACCOUNT_TYPE_NAME[p.Peopletype];
            pg.account.SetText(p.Account, true);
            pg.txName.text = p.Name;
            pg.txBirthday.text = Tool.GetDateStr(p.Birthday, "yyyy-MM-dd");
            pg.txPhone.text = p.Telphone;
            // Types 1 and 2 show remaining/total with the remaining part in rich-text blue:
            // Residuetimes 5 and Totaltimes 20 give "<color=blue>5</color>/20". Other types show a
            // dash.
            if (p.Peopletype == 1 || p.Peopletype == 2)
            {
                pg.txTrainCount.text = "<color=blue>" + p.Residuetimes.ToString() + "</color>/" + p.Totaltimes.ToString();
            }
            else
            {
                pg.txTrainCount.text ="-";
            }
            //首次训练时间
            pg.lastLoginTime.text = Tool.GetDateStr(p.Createtime, "yyyy年MM月dd日");
            // Infostat 0 shows as not activated, and any other value as activated.
            if (p.Infostat == 0)
            {
                pg.activeType.text = "未激活";
            }
            else
            {
                pg.activeType.text = "已激活";
            }
            pg.go.SetActive(true);
        }
        public void RefreshView()
        {
            mIsNeedRefPageView = true;
            SendUserListReq();
        }
        /// <summary>
        /// Total pages round up: 15 users at 7 per page give 2.14, so 3 pages. Clearing the flag
        /// keeps later page clicks from rebuilding the selector.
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
        public void OnPageClick(int page)
        {
            curPageNum = page;
            SendUserListReq();
        }
        /// <summary>
        /// The selection is cleared first because its keys are row positions from the previous
        /// page. An empty result only shows a tip and returns, before the pager or any row is
        /// touched. Otherwise rows are filled or created up to the result count, and the rest of
        /// the seven slots are hidden: 3 results with 7 pooled rows fill rows 0-2 and hide rows
        /// 3-6.
        /// </summary>
        public void RefreshList(IxriTro.Account.UserListSuc p)
        {
            mSelectDic.Clear();
            if (p.ItemList.Count == 0)
            {
                CommonTools.OneBtnTip("数据为空");
                return;
            }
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
        public override void OnHide()
        {
            base.OnHide();
        }

        public override void Dispose()
        {
            base.Dispose();
        }

        public override void OnBack()
        {
            base.OnBack();
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
        }
    }
}
