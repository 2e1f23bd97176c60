/*
 * Shows one person's training records, ten per page, along with that person's profile. OnShow
 * reads the UserItemSuc parameter, resets to page 1 and sends two requests: the record list and
 * the person info. Their replies come back through RefreshList and RefreshInfo. RefreshList
 * rebuilds the pager only when mIsNeedRefPageView is set, which happens on show, on search and on
 * RefreshView. It reuses row objects by index and creates them only when needed. A page click
 * changes only curPageNum before resending. The three record buttons hide this panel and dispatch
 * an open command for another panel, passing the same parameter.
 */
using System;
using System.Collections.Generic;
using IxriTro.Account;
using IxriTro.Record;
using SpringGUI;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class TrainSymedorZRecordView : BasePanelAdapter
    {
        public static string PanelName => "PANEL_TRAIN_RECORD_JSFKZ_VIEW";
        /// <summary>
        /// This is the 1-based page sent in the next request. It is reset to 1 on show and on
        /// search, and OnPageClick sets it.
        /// </summary>
        private int curPageNum = 1;
        /// <summary>
        /// Sets the number of rows per page and is also the divisor that turns a Traintype into its
        /// kind, e.g. 23 / 10 = 2.
        /// </summary>
        private const int PAGE_CONTENT = 10;

        public TrainSymedorZRecordView()
        {
            panelType = EPanelType.Normal;
            panelLevel = 1;
            base.SetPanelPrefabPath("UI/UserManager/TrainRecord/TrainSymedorZRecordPanel");
        }

        /// <summary>
        /// Holds references to one result row's text fields, looked up by child name once, so later
        /// refreshes only set text.
        /// </summary>
        private class TrainRecord
        {
            public GameObject go;

            public TextMeshProUGUI trainTime;
            public TextMeshProUGUI mProject;

            public TextMeshProUGUI realTime;
            public TextMeshProUGUI yb;
            public TextMeshProUGUI sbdx;
            public GameObject syGo;
            public TextMeshProUGUI syds;
            public TextMeshProUGUI leftEye;
            public TextMeshProUGUI rightEye;
            public TextMeshProUGUI zqs;
            public TextMeshProUGUI yzzt;
            public TextMeshProUGUI fkplz;
            public TextMeshProUGUI fcplz;
            public TextMeshProUGUI lts;
            public TextMeshProUGUI zql;
        }
        /// <summary>
        /// Clones the mItem1 template under Content and caches its fields. It then appends the row
        /// to mTrainRecordGoList, so RefreshList can reuse the row at that index on later pages.
        /// </summary>
        private TrainRecord AddTrainRecord()
        {
            var goItem = GameObjectTool.AddChild(Content, mItem1);
            TrainRecord addItem = new TrainRecord
            {
                go = goItem,
                trainTime = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(goItem, "trainTime"),
                mProject = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(goItem, "mProject"),
                realTime = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(goItem, "realTime"),
                yb = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(goItem, "yb"),
                sbdx = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(goItem, "sbdx"),
                zqs = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(goItem, "zqs"),
                yzzt = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(goItem, "yzzt"),
                fkplz = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(goItem, "fkplz"),
                fcplz = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(goItem, "fcplz"),
                lts = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(goItem, "lts"),
                zql = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(goItem, "zql"),
            };
            // syGo is the "syds" container, while the text sits in its child "syds/syds", so the
            // container is what gets shown or hidden.
            addItem.syGo = GameObjectTool.FindChildObj(goItem, "syds");
            addItem.syds = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(goItem, "syds/syds");
            addItem.leftEye = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(goItem, "leftEye");
            addItem.rightEye = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(goItem, "rightEye");
            mTrainRecordGoList.Add(addItem);
            return addItem;
        }

        /// <summary>
        /// Fills one row from a record. Traintype / 10 picks the branch: 11–19 give kind 1, 20–29
        /// kind 2, 30–39 kind 3, 40–49 kind 4. Each branch fills the fields its kind uses and
        /// writes "-" into the others. For any other kind, e.g. Traintype 55, no branch runs. Those
        /// fields then keep whatever a reused row showed before.
        /// </summary>
        private void SetRecordGo(TrainRecord pg, SymedorProTrainInfoList js)
        {
            pg.trainTime.SetText(Tool.GetDateStr(js.MSymedorTrainInfo.Createtime, "yyyy-MM-dd HH:mm:ss"));

            pg.mProject.SetText(GetTrainKindNameByTrainType(js.MSymedorTrainInfo.Traintype));
            // Both values are divided by 60. For example, 600 and 1200 display as "10/20(分钟)".
            pg.realTime.SetText(js.MSymedorTrainInfo.Traintime / 60 + "/" + js.MSymedorTrainInfo.Sumtime / 60 + "(分钟)");
            int kind = js.MSymedorTrainInfo.Traintype / PAGE_CONTENT;
            Debug.Log("js.MSymedorTrainInfo.Traintype====" + js.MSymedorTrainInfo.Traintype.ToString()+"kind==="+kind);
            if (kind==1) {
                string[] ybArr = { "左眼", "右眼", "双眼" };
                // EyeNMT is used directly as an index: 0 left, 1 right, 2 both.
                pg.yb.SetText(ybArr[js.MSymedorTrainInfo.EyeNMT]);
                string []sbdxArr = { "0.4", "0.5", "0.6", "0.8" };
                pg.sbdx.SetText(sbdxArr[js.MSymedorTrainInfo.Picsize]);
                // The mirror fields below index this twelve-entry label table. For example, a
                // value of 2 shows "-1.50D".
                string[] syds = {"遮挡","红蓝", "-1.50D", "+1.50D", "-2.0D", "+2.0D", "-2.50D", "+2.50D", "-3.0D", "+3.0D", "-4.0D",
            "-5.0D"};
                Debug.Log("js.MSymedorTrainInfo.Traintype====" + js.MSymedorTrainInfo.Traintype.ToString());
                Debug.Log("js.MSymedorTjTrainInfo.Leftposmirror===="+ js.MSymedorTjTrainInfo.Leftposmirror.ToString()+"js.MSymedorTjTrainInfo.Rightnegmirror====="+ js.MSymedorTjTrainInfo.Rightnegmirror.ToString());
                // Type 11 shows the left pair in syds, type 12 the right pair, and type 13 both
                // pairs in the separate eye fields. Other kind-1 types leave all three fields
                // untouched.
                if (js.MSymedorTrainInfo.Traintype==11)
                {
                    pg.syds.SetText(syds[js.MSymedorTjTrainInfo.Leftposmirror]+"/"+ syds[js.MSymedorTjTrainInfo.Leftnegmirror]);
                    pg.syGo.SetActive(true);
                }
                else if(js.MSymedorTrainInfo.Traintype == 12)
                {
                    pg.syds.SetText(syds[js.MSymedorTjTrainInfo.Rightposmirror] + "/" + syds[js.MSymedorTjTrainInfo.Rightnegmirror]);
                    pg.syGo.SetActive(true);
                }
                else if(js.MSymedorTrainInfo.Traintype == 13)
                {
                    pg.leftEye.SetText(syds[js.MSymedorTjTrainInfo.Leftposmirror] + "/" + syds[js.MSymedorTjTrainInfo.Leftnegmirror]);
                    pg.rightEye.SetText(syds[js.MSymedorTjTrainInfo.Rightposmirror] + "/" + syds[js.MSymedorTjTrainInfo.Rightnegmirror]);
                    // syGo is hidden here and shown again only by types 11 and 12. Other kinds
                    // leave it as it was.
                    pg.syGo.SetActive(false);
                }
                // Averageperiod is printed as is, with "cpm/分钟" appended.
                pg.zqs.SetText(js.MSymedorTjTrainInfo.Averageperiod.ToString()+"cpm/分钟");
                pg.yzzt.SetText("-");
                pg.fkplz.SetText("-");
                pg.fcplz.SetText("-");
                pg.lts.SetText("-");
            }
            else if (kind == 2)
            {
                string[] ybArr = { "左眼抑制", "右眼抑制", "交替抑制" };
                pg.yb.SetText(ybArr[js.MSymedorTrainInfo.EyeNMT]);
                string[] sbdxArr = { "5度", "3度" };
                // This is the only Picsize lookup that is bounds-checked. A value of 2 or more
                // shows "-".
                if(js.MSymedorTrainInfo.Picsize< sbdxArr.Length)
                    pg.sbdx.SetText(sbdxArr[js.MSymedorTrainInfo.Picsize]);
                else
                    pg.sbdx.SetText("-");
                pg.syds.SetText("-");
                pg.zqs.SetText("-");
                pg.yzzt.SetText("-");
                pg.fkplz.SetText("-");
                pg.fcplz.SetText("-");
                pg.lts.SetText("-");
            }
            else if (kind == 3)
            {
                string[] ybArr = { "近融合", "远融合" };
                pg.yb.SetText(ybArr[js.MSymedorTrainInfo.EyeNMT]);
                string[] sbdxArr = { "5度", "3度" };
                pg.sbdx.SetText(sbdxArr[js.MSymedorTrainInfo.Picsize]);
                pg.zqs.SetText("-");
                pg.yzzt.SetText("-");
                pg.syds.SetText("-");
                // 999 displays as "-". Any other value gets a leading sign and "Δ", e.g.
                // Fusiondivide 12 shows "-12Δ" and Fusionconverge 12 shows "+12Δ".
                pg.fkplz.SetText(js.MSymedorRhTrainInfo.Fusiondivide == 999 ? "-" : "-" + js.MSymedorRhTrainInfo.Fusiondivide.ToString() + "Δ");
                pg.fcplz.SetText(js.MSymedorRhTrainInfo.Fusionconverge == 999 ? "-" : "+" + js.MSymedorRhTrainInfo.Fusionconverge.ToString() + "Δ");
                pg.lts.SetText("-");
            }
            else if (kind == 4)
            {
                string[] ybArr = { "近立体", "远立体" };
                pg.yb.SetText(ybArr[js.MSymedorTrainInfo.EyeNMT]);
                pg.sbdx.SetText("-");
                pg.syds.SetText("-");
                pg.zqs.SetText("-");
                pg.yzzt.SetText("-");
                pg.fkplz.SetText("-");
                pg.fcplz.SetText("-");
                // 999 displays as "-". Otherwise a double quote is appended, e.g. 100 shows 100".
                pg.lts.SetText(js.MSymedorLtsTrainInfo.Stere == 999 ? "-" : js.MSymedorLtsTrainInfo.Stere.ToString() + "\"");
            }
            // Accuracy arrives as a string and is parsed with the invariant culture; an empty or
            // non-numeric value leaves the field empty. For example, "0.856" shows "85.6%".
            pg.zql.SetText(GameTool.GetPercentText(js.MSymedorTrainInfo.Accuracy));
            // The row is activated last, which re-shows rows that RefreshList hid on an earlier,
            // shorter page.
            pg.go.SetActive(true);
        }

        /// <summary>
        /// Divides by 10 and subtracts 1 to index the four kind names. For example, 11 gives index
        /// 0, 45 gives 3, and 5 or 50 fall outside 0–3 and return 未知类型 followed by the number.
        /// </summary>
        public static string GetTrainKindNameByTrainType(int trainType)
        {
            string[] trainTypeArr = { "调节训练", "同时视训练", "融合训练", "立体视训练" };
            int index = trainType / PAGE_CONTENT - 1;
            if (index >= 0 && index <= trainTypeArr.Length - 1)
            {
                return trainTypeArr[index];
            }
            else
            {
                return $"未知类型{trainType}";
            }
        }


        /// <summary>
        /// Resolves every control by a fixed child path under Root. Renaming a node in the prefab
        /// leaves the matching field unresolved.
        /// </summary>
        public override void Init()
        {
            base.Init();
            mTrainRecordGoList = new List<TrainRecord>();
            mSearchButton = GameObjectTool.GetChildUIScript<Button>(Root, "Title/FindBt");
            mCheckRecordButton = GameObjectTool.GetChildUIScript<Button>(Root, "Body/grid/check_Bt");
            mChargeRecordButton = GameObjectTool.GetChildUIScript<Button>(Root, "Body/grid/charge_Bt");
            CasesButton = GameObjectTool.GetChildUIScript<Button>(Root, "Body/grid/cases_Bt");
            mItem = GameObjectTool.FindChildObj(Root, "item");
            mItem1 = GameObjectTool.FindChildObj(Root, "item1");
            Content = GameObjectTool.FindChildObj(Root, "Body/Scroll View/Viewport/Content");
            mStartTime = GameObjectTool.GetChildUIScript<DatePicker>(Root, "Title/DatePickerStart");
            mEndTime = GameObjectTool.GetChildUIScript<DatePicker>(Root, "Title/DatePickerEnd");
            mTrainRecordGoList = new List<TrainRecord>();
            mPageSetView = new PageSetView();
            mScrollContent = GameObjectTool.FindChildObj(Root, "Body/Scroll View/Viewport/Content");
            mInforItem = GameObjectTool.FindChildTran(Root, "Body/Scroll View/Viewport/Content/InforItem");
            mNameText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/Scroll View/Viewport/Content/InforItem/mNameText");
            mSex = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/Scroll View/Viewport/Content/InforItem/mSex");
            mAgeText = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/Scroll View/Viewport/Content/InforItem/mAgeText");
            phone = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/Scroll View/Viewport/Content/InforItem/phone");
            LuoYanOD = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/Scroll View/Viewport/Content/InforItem/LuoYanOD");
            LuoYanOs = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/Scroll View/Viewport/Content/InforItem/LuoYanOs");
            JIAOzhengOD = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/Scroll View/Viewport/Content/InforItem/JIAOzhengOD");
            jiaozhengOs = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/Scroll View/Viewport/Content/InforItem/jiaozhengOs");
            quguangRight = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/Scroll View/Viewport/Content/InforItem/quguangRight");
            quguangLeft = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/Scroll View/Viewport/Content/InforItem/quguangLeft");
            quguangDS_R = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/Scroll View/Viewport/Content/InforItem/quguangDS_R");
            quguangDS_L = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/Scroll View/Viewport/Content/InforItem/quguangDS_L");
            quguangDCX_R = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/Scroll View/Viewport/Content/InforItem/quguangDCX_R");
            quguangDCX_L = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/Scroll View/Viewport/Content/InforItem/quguangDCX_L");
            mNoFindIcon= GameObjectTool.FindChildObj(Root, "NoFind");
        }

        private GameObject mScrollContent;
        private Transform mInforItem;
        private TextMeshProUGUI mNameText;
        private TextMeshProUGUI mSex;
        private TextMeshProUGUI mAgeText;
        private TextMeshProUGUI phone;
        private TextMeshProUGUI LuoYanOD;
        private TextMeshProUGUI LuoYanOs;
        private TextMeshProUGUI JIAOzhengOD;
        private TextMeshProUGUI jiaozhengOs;
        private TextMeshProUGUI quguangRight;
        private TextMeshProUGUI quguangLeft;
        private TextMeshProUGUI quguangDS_R;
        private TextMeshProUGUI quguangDS_L;
        private TextMeshProUGUI quguangDCX_R;
        private TextMeshProUGUI quguangDCX_L;
        private UserItemSuc mParam;
        private GameObject mNoFindIcon;

        public Button mCheckRecordButton;
        public Button mChargeRecordButton;
        private Button CasesButton;
        private DatePicker mStartTime;
        private DatePicker mEndTime;
        public Button mSearchButton;

        private PageSetView mPageSetView;
        /// <summary>
        /// Set by OnShow, RefreshView and OnSearchClick so that the next list reply rebuilds the
        /// pager. RefreshPageSetView clears it, so page clicks keep the existing pager.
        /// </summary>
        private bool mIsNeedRefPageView = false;
        private GameObject mItem;
        /// <summary>
        /// Template cloned by AddTrainRecord for each result row.
        /// </summary>
        private GameObject mItem1;
        private GameObject Content;
        /// <summary>
        /// Holds rows in display order. Index i always shows the i-th entry of the current page.
        /// </summary>
        private List<TrainRecord> mTrainRecordGoList;

        public override void InitEvent()
        {
            base.InitEvent();
            mSearchButton.onClick.AddListener(OnSearchClick);
            mCheckRecordButton.onClick.AddListener(OnCheckRecordClick);
            mChargeRecordButton.onClick.AddListener(OnChargeRecordClick);
            CasesButton.onClick.AddListener(OnCasesClick);
        }

        /// <summary>
        /// Builds the list request from the stored person, the current page, a page size of 10 and
        /// the two picker dates converted to seconds and cast to int.
        /// </summary>
        private void SendTrainListReq()
        {
            CheckListReq checkListReq = new CheckListReq()
            {
                People = new EmptyReturn()
                {
                    Userid = mParam.Userid,
                    Peopletype = mParam.Peopletype,
                    Peopleid = mParam.Peopleid
                },
                Mchecklistreq = new List()
                {
                    Curpage = curPageNum,
                    Pagecon = PAGE_CONTENT,
                    Starttime = (int)Tool.GetSecondByDateTime(mStartTime.DateTime),
                    Endtime = (int)Tool.GetSecondByDateTime(mEndTime.DateTime)
                }
            };
            // Peopletype 3 is sent with reply command 20342, and every other type with 20341. Both
            // use send command 10341.
            if (checkListReq.People.Peopletype == 3)
            {
                NetWorkManager.Instance.SendCmd(10341, 20342, checkListReq);
            }
            else
                NetWorkManager.Instance.SendCmd(10341, 20341, checkListReq);
        }

        /// <summary>
        /// Writes the person-info reply into the profile header of the scroll content.
        /// </summary>
        public void RefreshInfo(NewCheckPeople e)
        {
            Debug.Log("e.usid" + e.Userid);
            mNameText.text = e.Realname;
            // Counts whole years lived. A result of 0, for someone not yet one, is shown as 1.
            int age = Tool.GetAge(e.Birthday);
            if (age == 0)
            {
                age = 1;
            }
            mAgeText.SetText(age.ToString() ?? "");
            string sex = "";
            // Only "0" maps to 男. Any other value, including empty, shows 女.
            if (e.Sex == "0")
            {
                sex = "男";
            }
            else
                sex = "女";
            mSex.SetText(sex);
            phone.SetText(e.Telphone);
            // Fields ending in Os receive the left-eye values and those ending in OD the right-eye
            // values. The quguang fields pair by their L/R prefix or suffix in the same way.
            LuoYanOs.SetText(e.Llefteye);
            LuoYanOD.SetText(e.Lrighteye);
            jiaozhengOs.SetText(e.Jlefteye);
            JIAOzhengOD.SetText(e.Jrighteye);
            quguangDS_R.SetText(e.Rds);
            quguangDS_L.SetText(e.Lds);
            quguangLeft.SetText(e.Lquguang);
            quguangDCX_R.SetText(e.Rdc);
            quguangDCX_L.SetText(e.Ldc);
            quguangRight.SetText(e.Rquguang);
        }

        /// <summary>
        /// Resets paging and asks for both the record list and the person info, so a reopened panel
        /// always starts at page 1 with a fresh pager.
        /// </summary>
        public override void OnShow()
        {
            base.OnShow();
            mParam = m_params as UserItemSuc;
            mIsNeedRefPageView = true;
            curPageNum = 1;
            SendTrainListReq();
            // 患者信息（RefreshInfo）
            NetWorkManager.Instance.SendCmd(10071, 20071, new UserImportItem { Userid = mParam.Userid, Peopleid = mParam.Peopleid, Peopletype = mParam.Peopletype });
            // The charge-record button is shown only for Peopletype 1 or 2.
            mChargeRecordButton.gameObject.SetActive(mParam.Peopletype==1|| mParam.Peopletype == 2);
        }
        /// <summary>
        /// Re-requests the current page and flags the pager for rebuild, without changing
        /// curPageNum.
        /// </summary>
        public void RefreshView()
        {
            mIsNeedRefPageView = true;
            SendTrainListReq();
        }

        //刷新成绩列表
        public void RefreshList(SymedorProTrainInfoSuc p)
        {
            Debug.Log(string.Format("p.Totalnum==={0}", p.Totalnum));
            // Total records become the page count here. Page-click replies skip this step because
            // the flag has already been cleared.
            if (mIsNeedRefPageView)
            {
                RefreshPageSetView(p.Totalnum);
            }

            List<SymedorProTrainInfoList> lst = p.MList.ToList();
            Debug.Log(string.Format("ShowData.Count==={0}", lst.Count));

            int lstCount = lst.Count;
            // Always walks ten slots. With three records and ten existing rows, rows 0–2 are
            // filled and rows 3–9 are hidden. Entries past the tenth are not shown. A row is
            // created only when index i has none yet, so the list grows one row at a time up to
            // ten.
            for (int i = 0; i < PAGE_CONTENT; i++)
            {
                if (i < lstCount)
                {
                    if (mTrainRecordGoList.Count < i + 1)
                    {
                        SetRecordGo(AddTrainRecord(), lst[i]);
                    }
                    else
                    {
                        SetRecordGo(mTrainRecordGoList[i], lst[i]);
                    }
                }
                else
                {
                    if (mTrainRecordGoList.Count > i)
                    {
                        mTrainRecordGoList[i].go.SetActive(false);
                    }
                }
            }
            // The "not found" icon is shown only when the page came back empty.
            mNoFindIcon.SetActive(lst.Count == 0);
        }

        /// <summary>
        /// A new search restarts at page 1 and rebuilds the pager from the reply's total.
        /// </summary>
        private void OnSearchClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            mIsNeedRefPageView = true;
            curPageNum = 1;
            SendTrainListReq();
        }

        /// <summary>
        /// Hides this panel, then asks the other panel to open for the same person via mParam.
        /// </summary>
        private void OnCheckRecordClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            UIPanelManager.HidePanel(this, true);
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_RECORD_VIEW_OPEN", mParam);
        }
        private void OnChargeRecordClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            UIPanelManager.HidePanel(this, true);
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_RECHARGE_RECORD_VIEW_OPEN", mParam);
        }
        private void OnCasesClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            UIPanelManager.HidePanel(this, true);
            Logger.Log($"点击病例记录=====================>");
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CASES_RECORD_VIEW_OPEN", mParam);
        }
        private void RefreshPageSetView(int count)
        {
            // Rounds up, so 21 records give 3 pages.
            int maxPage = Mathf.CeilToInt((float)count / PAGE_CONTENT);
            // The pager is given the current page, and OnPageClick serves as its page callback.
            mPageSetView.SetParams(new PageSetParame().Init(maxPage, OnPageClick, curPageNum, 0, 85));
            mPageSetView.ShowPanel(Transf, false, null);
            mIsNeedRefPageView = false;
        }

        /// <summary>
        /// Only the page number changes. The pager is not rebuilt because mIsNeedRefPageView stays
        /// false.
        /// </summary>
        public void OnPageClick(int page)
        {
            curPageNum = page;
            SendTrainListReq();
        }

        public override void OnHide()
        {
            base.OnHide();
            // Hiding also destroys the panel, so each show runs Init on a new instance.
            UIPanelManager.DestroyPanel(this);
        }

        public override void OnDestroy()
        {

        }

        public override void Dispose()
        {
            base.Dispose();
        }
        private void OnCancel()
        {
            SourceManager.Instance.PlayButtonAudio();
            UIPanelManager.HidePanel(this, true);
        }

        /// <summary>
        /// Maps a cpm value to a step by upper bounds 0.4, 0.5, 0.7, 0.9, 1.0 and 1.2. For example,
        /// 0.6 gives 2, 1.0 gives 4, and anything above 1.2 gives 6.
        /// </summary>
        private float GetIndexByAdjustTrain(float cpm)
        {
            if (cpm <= 0.4f) return 0;
            else if (cpm <= 0.5f) return 1;
            else if (cpm <= 0.7f) return 2;
            else if (cpm <= 0.9f) return 3;
            else if (cpm <= 1.0f) return 4;
            else if (cpm <= 1.2f) return 5;
            else return 6;
        }
    }
}
