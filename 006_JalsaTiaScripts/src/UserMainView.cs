/*
 * Shows a paged, filterable list of user accounts and sends each row's actions on to other panels.
 * Init looks up the widgets and fills the account-type dropdown with only the types the current
 * user's permission array allows; InitEvent wires up the filters and buttons. OnShow, filter
 * changes, the find button and page clicks all build a UserListReq from the shared filter fields
 * and the current page, and RefreshList applies the reply. Row widgets are pooled and refilled in
 * place. Each row's toggle and buttons carry the row index, which selects the matching entry in
 * ShowData and the selection map read by delete.
 */
using Google.Protobuf;
using JalsaTia.Scripts;
using IxriTro.Account;
using System;
using System.Collections.Generic;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// A Normal panel at level 2, loaded from its prefab path; row objects are kept in PlayerGoList
    /// and reused across refreshes instead of being destroyed.
    /// </summary>
    public class UserMainView : BasePanelAdapter
    { 

        public static string PanelName { get { return "PANEL_USERMAIN_VIEW"; } }//主界面的名字

        /// <summary>
        /// Rows per page: sent as Pagecon, caps how many rows RefreshList fills, and divides the
        /// total count into the page count.
        /// </summary>
        private const int PAGE_CONTENT = 10;
        private InputField nameInput;
        private InputField phoneInput;
        private TMP_Dropdown accountTypeDp;
        /// <summary>
        /// Name and phone filters are copied from the inputs on every keystroke but only reach the
        /// server with the next request, such as the find button; the account type filter sends a
        /// request at once.
        /// </summary>
        private string nameFilter = "";
        private string phoneFilter = "";
        private int accountType = 0;
        private Button FindBt; 
        private Button SearchBt;
        private GameObject ContentCeil;//List列表的预制
        private GameObject UIGo; 
        private GameObject ListRoot;//所有List列表显示的parent
        public  Button UserAddBt;
        public  Button UserDeleteBt;

        private PageSetView mPageSetView;
        /// <summary>
        /// One-based page sent as Curpage; reset to 1 whenever the panel is shown or a new search
        /// starts.
        /// </summary>
        private int curPageNum = 1;
        /// <summary>
        /// When true, the next list reply rebuilds the pager from the reply's total; page clicks
        /// leave it false so the pager is kept as is.
        /// </summary>
        private bool mIsNeedRefPageView = false; 


        /// <summary>
        /// Pooled rows in screen order, so entry i is row i and shows ShowData[i].
        /// </summary>
        private List<PlayerGo> PlayerGoList;//显示了的列表
        /// <summary>
        /// Maps row index to toggle state for the current page; entries can hold false, so delete
        /// counts only true values.
        /// </summary>
        private Dictionary<int, bool> mSelectDic;

        /// <summary>
        /// Entries of the last reply in order; the row indexes captured by buttons index into this
        /// list.
        /// </summary>
        private List<UserItemSuc> ShowData { get; set; }//服务端下发的信息

        public UserMainView() : base()
        {
            panelType = EPanelType.Normal;
            panelLevel = 2;
            SetPanelPrefabPath("UI/UserManager/UserMain/UserMainPanel");
        }

        public override void Init()
        {
            nameInput= GameObjectTool.GetChildUIScript<InputField>(Root, "Title/NameInput");
            phoneInput = GameObjectTool.GetChildUIScript<InputField>(Root, "Title/PhoneInput");
            accountTypeDp = GameObjectTool.GetChildUIScript<TMP_Dropdown>(Root, "AcountTypeDropdown");
            var options = new List<TMP_Dropdown.OptionData>();
            var perms = SQSingleton<UserManager>.Instance.GetPermission();
            // perms is indexed like ACCOUNT_TYPE_NAME, so only permitted type names become options
            // and an option's position need not equal its type index: with only perms[0] false,
            // option 0 is type 1.
            for (var i = 0; i < GameConst.ACCOUNT_TYPE_NAME.Length; i++)
            {
                if (perms[i])
                {
                    options.Add(new TMP_Dropdown.OptionData(GameConst.ACCOUNT_TYPE_NAME[i]));
                     
                }
            }
            accountTypeDp.options = options;

            FindBt = GameObjectTool.GetChildUIScript<Button>(Root, "Title/FindBt");
            UIGo = GameObjectTool.FindChildObj(Root, "Body");
            ContentCeil = GameObjectTool.FindChildObj(UIGo, "item");
            ListRoot = GameObjectTool.FindChildObj(UIGo, "Scroll View/Viewport/Content");

            UserAddBt = GameObjectTool.GetChildUIScript<Button>(UIGo, "AddUserBt");
            UserDeleteBt = GameObjectTool.GetChildUIScript<Button>(UIGo, "DeleteBt");
            SearchBt = GameObjectTool.GetChildUIScript<Button>(UIGo, "SearchBt"); 

            PlayerGoList = new List<PlayerGo>();
            mPageSetView = new PageSetView();
        }

        public override void InitEvent()
        {
            base.InitEvent();
            nameInput.onValueChanged.AddListener(OnFindNameChanged);
            phoneInput.onValueChanged.AddListener(OnFindPhoneChanged);
            accountTypeDp.onValueChanged.AddListener(OnFindAccountTypeChanged);
            FindBt.onClick.AddListener(OnFindBtClick); 
            UserAddBt.onClick.AddListener(OnUserAddBt);
            UserDeleteBt.onClick.AddListener(OnDeleteBt);
            SearchBt.onClick.AddListener(OnSearchBt);
        }

        /// <summary>
        /// Sends the list query with the user id, page, page size and the three filters; nothing
        /// here waits for the reply, which RefreshList applies when called.
        /// </summary>
        private void SendUserListReq()
        { 
            UserListReq Cmd = new UserListReq()
            {
                Userid = SQSingleton<UserManager>.Instance.UserID,
                Curpage = curPageNum,
                Pagecon = PAGE_CONTENT,
                Name = nameFilter,
                Type = accountType,
                Telphone = phoneFilter
            };
            NetWorkManager.Instance.SendCmd(10021, 20021, Cmd);
        }

        /// <summary>
        /// Every show clears the filters, returns to page 1 and requests the first page with the
        /// pager rebuilt; the selection map is created once and then kept.
        /// </summary>
        public override void OnShow()
        { 
            base.OnShow();
            mIsNeedRefPageView = true;
            curPageNum = 1;
            nameInput.text = "";
            nameFilter = "";
            phoneInput.text = "";
            phoneFilter = "";
            accountTypeDp.value = 0;
            accountType = 0;
            if (mSelectDic == null)
            {
                mSelectDic = new Dictionary<int, bool>();
            }
            SendUserListReq();// 请求用户信息
        }

        private PlayerGo AddPlayerGos()
        {
            var go = GameObjectTool.AddChild(ListRoot, ContentCeil);
            PlayerGo player = new PlayerGo()
            {
                go = go,
                tg = GameObjectTool.GetChildUIScript<Toggle>(go, "Tg"),
                bg = go.GetComponent<Image>(),
                account= GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "accountTx"),
                txName = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "name"),
                txPhone = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "telephone"),
                txTrainCount = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "trainNum"),
                personBt = GameObjectTool.GetChildUIScript<Button>(go, "personBt"),
                zhiliaoBt = GameObjectTool.GetChildUIScript<Button>(go, "zhiliaoBt"),
                btShowLog = GameObjectTool.GetChildUIScript<Button>(go, "recordBt"),
                rechargeBt = GameObjectTool.GetChildUIScript<Button>(go, "rechargeBt"),
                btCheck = GameObjectTool.GetChildUIScript<Button>(go, "checkBt"),
                imgCheck = GameObjectTool.GetChildUIScript<Image>(go, "checkBt"),
                txCheck = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "checkBt/Tx"),
                zhiliaoTx = GameObjectTool.FindChildObj(go, "zhiliaoTx"),
                rechargeTx = GameObjectTool.FindChildObj(go, "rechargeTx")
            };
            // The new child's position fixes idx for the row's whole life: rows alternate white
            // and light blue-grey, and every listener captures idx, so the third row (idx 2)
            // always reads ShowData[2].
            int idx = ListRoot.transform.childCount - 1;
            player.bg.color = idx % 2 == 0 ? Color.white : new Color(243 / 255f, 244 / 255f, 1f);
            // Set before the listener is attached, so this reset does not write to mSelectDic.
            player.tg.isOn = false;
            player.tg.onValueChanged.AddListener((bool value) => { OnSelectChanged(value,idx); });
            player.personBt.onClick.AddListener(() => {  OnPersonClick(idx); });
            player.zhiliaoBt.onClick.AddListener(() => {  OnZhiliaoClick(idx); });
            player.btShowLog.onClick.AddListener(() => {   OnShowLogClick(idx); });
            player.rechargeBt.onClick.AddListener(() => {  OnRechargeClick(idx); });
            player.btCheck.onClick.AddListener(() => {  OnCheckClick(idx); });

            PlayerGoList.Add(player);
            return player;
        }

        /// <summary>
        /// Fills one row from one entry; Peopletype indexes ACCOUNT_TYPE_NAME directly.
        /// </summary>
        private void SetPlayerGo(PlayerGo pg, UserItemSuc p)
        {
            Logger.Log("SetPlayerGo pid:" + p.Peopleid + "," + p.Name);
            // Clears a selection left from the previous page; if the toggle was on, its listener
            // records false for this row.
            pg.tg.isOn = false;
            pg.account.text = GameConst.ACCOUNT_TYPE_NAME[p.Peopletype];
            pg.txName.text = p.Name;
            pg.txPhone.text = p.Telphone;
            // Only types 1 and 2 show remaining over total trainings, e.g. 3 left of 10 shows a
            // blue 3 followed by /10; other types show a dash.
            if (p.Peopletype == 1 || p.Peopletype == 2)
            {
                pg.txTrainCount.text = "<color=blue>" + p.Residuetimes.ToString() + "</color>/" + p.Totaltimes.ToString();
            }
            else
            {
                pg.txTrainCount.text = "-";
            }
            // Types 0, 3, 4, 5 and 6 swap the treatment button for its dash placeholder; any other
            // type shows the button.
            if (p.Peopletype == 0 || p.Peopletype == 3 || p.Peopletype == 4 || p.Peopletype == 6 || p.Peopletype == 5)
            {
                pg.zhiliaoBt.gameObject.SetActive(false);
                pg.zhiliaoTx.SetActive(true);
               
            }
            else
            {
                pg.zhiliaoBt.gameObject.SetActive(true);
                pg.zhiliaoTx.SetActive(false);
            }

            // The recharge button and its dash are exclusive: the button shows only for types 1
            // and 2, the same types OnRechargeClick accepts.
            pg.rechargeBt.gameObject.SetActive(p.Peopletype == 1 || p.Peopletype == 2);
            pg.rechargeTx.SetActive(p.Peopletype != 1 && p.Peopletype != 2);

            pg.go.SetActive(true);
            
            
        }

        /// <summary>
        /// Requests the current page again with the pager rebuilt, keeping the page number and the
        /// filters.
        /// </summary>
        public void RefreshView()
        {
            mIsNeedRefPageView = true;
            SendUserListReq();
        }
        //下发消息后 刷新列表
        public void RefreshList(UserListSuc p)
        {
            // Selections belong to one page, so they are dropped before the rows are refilled.
            mSelectDic.Clear();
            if (mIsNeedRefPageView)
            {
                RefreshPageSetView(p.Totalnum);
            }
            ShowData = p.ItemList.ToList();
            int count = ShowData.Count;
            // With 7 entries and 10 pooled rows, rows 0 to 6 are filled and 7 to 9 hidden; with 4
            // pooled rows, rows 4 to 6 are created first. Entries beyond PAGE_CONTENT are not
            // shown.
            for (int i = 0; i < PAGE_CONTENT; ++i)
            {
                if (i < count)
                {
                    // Rows are only appended, so a row created here gets idx i as long as ListRoot
                    // holds only these rows.
                    if (PlayerGoList.Count < i + 1)
                    {
                        SetPlayerGo(AddPlayerGos(), ShowData[i]);
                    }
                    else
                    {
                        SetPlayerGo(PlayerGoList[i], ShowData[i]);
                    }
                }
                else
                {
                    if (PlayerGoList.Count > i)
                    {
                        PlayerGoList[i].go.SetActive(false);
                    }
                }
            }
        }

        public override void OnHide()
        {
            base.OnHide();
        }

        public override void OnDestroy()
        {

        }


        public override void Dispose()
        {
            base.Dispose();
        }

        /// <summary>
        /// Reads the input's text rather than the argument and only stores it.
        /// </summary>
        private void OnFindNameChanged(string arg0)
        {
            nameFilter = nameInput.text;
        }

        private void OnFindPhoneChanged(string arg0)
        {
            phoneFilter = phoneInput.text;
        }

        private void OnFindAccountTypeChanged(int arg0)
        {
            // The chosen option's type is sent as the account type filter (see the note in Init).
            accountType = Array.IndexOf(GameConst.ACCOUNT_TYPE_NAME, accountTypeDp.options[accountTypeDp.value].text);
            // A new type goes back to page 1 and queries at once with a fresh pager.
            curPageNum = 1;
            RefreshView();
        }

        //新增按钮点击
        public void OnUserAddBt()
        {
           // Opening the add-user panel is left to whatever handles this event; the list is not
           // refreshed here.
           PanelEventsCenter.sNotifier.DispatchCmd("PANEL_ADD_USER_OPEN", null);
        }



        //删除按钮点击
        private void OnDeleteBt()
        {
            SourceManager.Instance.PlayButtonAudio();
            // Collects one import item per selected row, with its user id, people id and type from
            // ShowData; the request is sent only after the user confirms the two-button tip.
            int count = 0;

            var req = new UserImprotReq();

            foreach (var item in mSelectDic)
            {
                if (item.Value)
                {
                    count++;
                    var cell = new UserImportItem();
                    var row = ShowData[item.Key];
                    cell.Userid = row.Userid;
                    cell.Peopleid = row.Peopleid;
                    cell.Peopletype = row.Peopletype;
                    req.Importitem.Add(cell);
                }
            }
            // With no row selected, a one-button tip is shown and nothing is sent.
            if (count == 0)
            {
                CommonTools.OneBtnTip("请先选择删除账号！");
                return;
            }

            CommonTools.TwoBtnTip("确定要删除账号吗？", () => {
                //下发删除指令
                NetWorkManager.Instance.SendCmd(10051, 20051, req);
               
            });

        }

        public void OnSearchBt()
        {

            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_IMPORT_USER_VIEW_OPEN", null);
        }

        /// <summary>
        /// Applies the typed name and phone filters: back to page 1, with the pager rebuilt from
        /// the reply.
        /// </summary>
        public void OnFindBtClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            mIsNeedRefPageView = true;
            curPageNum = 1;
            SendUserListReq();
        }

        private void OnSelectChanged(bool value, int idx)
        {
            // Keyed by the row index captured in AddPlayerGos, matching the index OnDeleteBt uses
            // in ShowData.
            mSelectDic[idx] = value;
        }

        #region 列表中的事件
        /// <summary>
        /// Each row action plays the button sound and dispatches its panel event with the row's
        /// whole ShowData entry.
        /// </summary>
        public void OnPersonClick(int idx)
        {
             
            SourceManager.Instance.PlayButtonAudio(); 
            Logger.Log("点击个人信息--------------------》");
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_USERINFORMATION_VIEW_OPEN", ShowData[idx]); 
        }
        public void OnZhiliaoClick(int idx)
        {

            SourceManager.Instance.PlayButtonAudio();
            Logger.Log("点击治疗方案--------------------》");

            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_PROJECT_LIST_VIEW_OPEN", ShowData[idx]);
      
        }

        public void OnShowLogClick(int idx)
        {
            
            SourceManager.Instance.PlayButtonAudio();
            Logger.Log("点击记录查询--------------------》");  
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_RECORD_VIEW_OPEN", ShowData[idx]);
        }

        public void OnRechargeClick(int idx)
        {
             
            SourceManager.Instance.PlayButtonAudio();
            Logger.Log("点击充值--------------------》");

            // Accepts the same types for which SetPlayerGo shows the recharge button.
            if (ShowData[idx].Peopletype == 1 || ShowData[idx].Peopletype == 2)
            {
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_RECHARGE_OPEN", ShowData[idx]);
            }
            else
            {
                CommonTools.OneBtnTip("该账号没有充值功能！！");
            }
        }

        public void OnCheckClick(int idx)
        {
             
            Logger.Log(string.Format("OnCheckClick idx:{0}UserManager.Instance.Type=={1},UserManager.Instance.Over_count=={2}", idx, SQSingleton<UserManager>.Instance.Type, SQSingleton<UserManager>.Instance.Over_count));
            //检查
            if (SQSingleton<UserManager>.Instance.Type == 0 && SQSingleton<UserManager>.Instance.Over_count == 0)
            {
                var param= TipPanelParam.Get().Init("提示", "您的检查次数已用完，请联系客服以增加次数。", "确定", () => { });
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN", param);
            }
            else
            {
                SourceManager.Instance.PlayButtonAudio();
                var p = ShowData[idx]; 
                if (p == null)
                {
                    Logger.LogError(string.Format("点击检查的用户不存在，是否存在idx错误的情况 idx:{0}", idx));
                    return;
                }
                var model = new MenuCheckControlModel(true, p);
                model.Init(MenuEnum.MENU_CONTENT.CHECK_MODEL);
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_MENU_SELECT_TAB", model);
            }
           
        }

        #endregion

        private void RefreshPageSetView(int count)
        {
            // Total records divided by the page size, rounded up: 25 records give ceil(2.5) = 3
            // pages, 0 records give 0.
            int maxPage = Mathf.CeilToInt(count / (float)PAGE_CONTENT);
            // Builds the pager with the page count, the page callback and the current page, shows
            // it under this panel's transform, then clears the flag so later page clicks keep it.
            mPageSetView.SetParams(new PageSetParame().Init(maxPage, OnPageClick, curPageNum, 0, 85));
            mPageSetView.ShowPanel(Transf);
            mIsNeedRefPageView = false;
        }

        /// <summary>
        /// Pager callback: requests the chosen page and leaves the filters and the pager unchanged.
        /// </summary>
        public void OnPageClick(int page)
        {
            curPageNum = page;
            SendUserListReq();
        }


        /// <summary>
        /// Cached widgets of one row; as a struct, any copy still refers to the same Unity objects.
        /// </summary>
        private struct PlayerGo
        {
            public UnityEngine.GameObject go;
            public Toggle tg;
            public Image bg;
            public TextMeshProUGUI account;
            public TextMeshProUGUI txName;
            public TextMeshProUGUI txPhone;
            public TextMeshProUGUI txTrainCount;
            public Button personBt;//个人信息button
            public Button zhiliaoBt;//治疗方案
            public Button btShowLog;//显示记录
            public Button rechargeBt;//充值
            public Button btCheck;//检测
            public Image imgCheck;
            public TextMeshProUGUI txCheck;
            /// <summary>
            /// Shown in place of the treatment button for types that hide it.
            /// </summary>
            public GameObject zhiliaoTx;//治疗方案的“－”
            public GameObject rechargeTx;//充值方案的“－”
        }
    }
}
