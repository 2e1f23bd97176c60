/*
 * Shows a paged list of case records for one person, filtered by a start and end date. When shown,
 * it reads the person from the panel parameters, resets to page 1 and sends a check-list request.
 * RefreshList then fills reusable row objects from one result page and, when flagged, rebuilds the
 * pager from the total count. The pager, the search button and RefreshView all re-send the request
 * using the shared curPageNum and the current date pickers. The tab buttons hide this panel and
 * dispatch open commands for the other record panels, passing the same person parameter.
 */
using Google.Protobuf;
using JalsaTia.Scripts;
using SpringGUI;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.Events;
using System;
using IxriTro.Record;
using IxriTro.Account;
using UnityEngine.Android;

namespace JalsaTia.Scripts
{
    public class CasesRecordView : BasePanelAdapter
    { 
        public static string PanelName { get { return ("PANEL_CASES_RECORD_VIEW"); } }
        private int curPageNum = 1;
        /// <summary>
        /// Rows per page. It is sent as the page size and is also the fixed number of row slots
        /// that RefreshList walks, so items past the tenth in a page are not shown.
        /// </summary>
        const int PAGE_CONTENT = 10;

        UserItemSuc mParam;
        DatePicker mStartTime;
        DatePicker mEndTime;
        public Button mSearchButton;
        GameObject mNoFindIcon;

        Button TrainRecordButton;
        Button CheckRecordButton;
        Button mChargeRecordButton;

        PageSetView mPageSetView;
        GameObject mCellRoot;
        GameObject mCell;

        /// <summary>
        /// True when the next RefreshList should rebuild the pager. Show, search and RefreshView
        /// set it, and rebuilding clears it. Page clicks leave it alone, so the pager keeps its
        /// state while paging.
        /// </summary>
        bool mIsNeedRefPageView;
        /// <summary>
        /// Rows created so far, kept in the same order as ShowData. They are reused across pages
        /// and are never removed here.
        /// </summary>
        List<RecordGo> RecordGoList;
        struct RecordGo
        {
            public GameObject go;
            public Image bg;
            public TextMeshProUGUI NumTx;//编号
            public TextMeshProUGUI TimeTx;//创建时间
            public Button OperateBtn;//操作
        }

        public CasesRecordView()
        {
            panelType = EPanelType.Normal;
            panelLevel = 3;
            SetPanelPrefabPath("UI/UserManager/CasesRecord/CasesRecordPanel");
        }

        /// <summary>
        /// Items of the page last passed to RefreshList. Row buttons index into it, so it must
        /// match the rows on screen.
        /// </summary>
        List<CheckListItem> ShowData { get; set; }
        public override void Init()
        {
            base.Init();

            mNoFindIcon = GameObjectTool.FindChildObj(Root, "NoFind");
            mSearchButton = GameObjectTool.GetChildUIScript<Button>(Root, "Title/FindBt");
            TrainRecordButton = GameObjectTool.GetChildUIScript<Button>(Root, "Body/grid/train_Bt");
            CheckRecordButton = GameObjectTool.GetChildUIScript<Button>(Root, "Body/grid/check_Bt");
            mChargeRecordButton = GameObjectTool.GetChildUIScript<Button>(Root, "Body/grid/charge_Bt");

            mStartTime = GameObjectTool.GetChildUIScript<DatePicker>(Root, "Title/DatePickerStart");
            mEndTime = GameObjectTool.GetChildUIScript<DatePicker>(Root, "Title/DatePickerEnd");

            mCellRoot = GameObjectTool.FindChildObj(Root, "Body/Scroll View/Viewport/Content");
            mCell = GameObjectTool.FindChildObj(Root, "Item");

            mPageSetView = new PageSetView();
            RecordGoList = new List<RecordGo>();
        }

        public override void InitEvent()
        {
            base.InitEvent();

            mSearchButton.onClick.AddListener(OnSearchClick);
            TrainRecordButton.onClick.AddListener(OnTrainRecordClick);
            CheckRecordButton.onClick.AddListener(OnCheckRecordClick);
            mChargeRecordButton.onClick.AddListener(OnChargeRecordClick);

        }
        public override void OnShow()
        {
            base.OnShow();

            // m_params is expected to be a UserItemSuc. If it is not, mParam is null and the next
            // line throws.
            mParam = m_params as UserItemSuc;

            // The charge tab appears only for people type 1 or 2, and the train tab appears for
            // any type except 0.
            mChargeRecordButton.gameObject.SetActive(mParam.Peopletype == 1 || mParam.Peopletype == 2);
            TrainRecordButton.gameObject.SetActive(mParam.Peopletype != 0);

            mIsNeedRefPageView = true;
            // Every reopen starts at page 1 and rebuilds the pager, whatever page was shown last.
            curPageNum = 1;

            SendCasesListReq();
        }

        void SendCasesListReq()
        {
            // The request carries the person identity plus the current page, page size and date
            // range. Dates are converted to seconds and narrowed to int.
            CheckListReq req = new CheckListReq()
            {
                People = new IxriTro.Account.EmptyReturn()
                {
                    Peopleid = mParam.Peopleid,
                    Peopletype = mParam.Peopletype,
                    Userid = mParam.Userid
                },
                Mchecklistreq = new IxriTro.Record.List()
                {
                    Curpage = curPageNum,
                    Pagecon = PAGE_CONTENT,
                    Starttime = (int)Tool.GetSecondByDateTime(mStartTime.DateTime),
                    Endtime = (int)Tool.GetSecondByDateTime(mEndTime.DateTime)
                }
            };
            NetWorkManager.Instance.SendCmd((ushort)EClientCommand.CMD_C2S_CHECK_LIST_REQ, (ushort)EServerCommand.CMD_S2C_CHECK_LIST_SUC, req);
        }
        RecordGo AddRecordGos()
        {
            GameObject go = GameObjectTool.AddChild(mCellRoot, mCell);
            var stationGo = new RecordGo()
            {
                go = go,
                bg = go.GetComponent<Image>(),
                NumTx = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "Number"),
                TimeTx = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "Time"),
                OperateBtn = GameObjectTool.GetChildUIScript<Button>(go, "Operate"),
            };
            // The index is the new child's position under Content, so it matches the row's
            // position in RecordGoList only while Content holds nothing but these rows. Example:
            // the first row gets 0 and a white background, and the second gets 1 and the pale blue
            // tint.
            var index = mCellRoot.transform.childCount - 1;
            stationGo.bg.color = index % 2 == 0 ? Color.white : new Color(0.9529412f, 0.95686275f, 1f);
            // The lambda captures this fixed slot index, so the button always opens the ShowData
            // item at that slot for whatever page is current.
            stationGo.OperateBtn.onClick.AddListener(() => { OnInfoClick(index); });

            RecordGoList.Add(stationGo);
            return stationGo;
        }
        void SetRecordGo(RecordGo pg, CheckListItem cs)
        {
            pg.NumTx.SetText(cs.No.ToString() ?? "");
            pg.TimeTx.SetText(Tool.GetDateStr(cs.Createtime, "yyyy-MM-dd HH:mm:ss"));
            // Re-activates rows that an earlier, shorter page had hidden.
            pg.go.SetActive(true);

        }
        public void RefreshView()
        {
            mIsNeedRefPageView = true;
            SendCasesListReq();
        }
        public void RefreshList(CheckListSuc p)
        {
            if (mIsNeedRefPageView)
            {
                RefreshPageSetView(p.Totalnum);
            }

            // Example with 3 items: slots 0 to 2 are filled, rows are created only where
            // RecordGoList is shorter, and any existing rows in slots 3 to 9 are hidden.
            ShowData = p.Mycheckitem.ToList();
            var count = ShowData.Count;
            for (int i = 0; i < PAGE_CONTENT; i++)
            {
                if (i < count)
                {
                    if (RecordGoList.Count < i + 1)
                    {
                        SetRecordGo(AddRecordGos(), ShowData[i]);
                    }
                    else
                    {
                        SetRecordGo(RecordGoList[i], ShowData[i]);
                    }
                }
                else if (RecordGoList.Count > i)
                {
                    RecordGoList[i].go.SetActive(false);
                }
            }
            // The no-result marker shows only when the page has no items.
            mNoFindIcon.SetActive(ShowData.Count == 0);
        }
        void OnTrainRecordClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            UIPanelManager.HidePanel(this);

            // Types 1 and 2 open the RS train view, and types 3, 4 and 5 open the TG view. Any
            // other type only hides this panel.
            if (mParam.Peopletype == 1 || mParam.Peopletype == 2)
            {
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TRAIN_RECORD_RS_VIEW_OPEN", mParam);
            }
            else if (mParam.Peopletype == 5)
            {
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TRAIN_RECORD_TG_VIEW_OPEN", mParam);
            }
            else if (mParam.Peopletype == 3)
            {
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TRAIN_RECORD_TG_VIEW_OPEN", mParam);
            }
            else if (mParam.Peopletype == 4)
            {
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TRAIN_RECORD_TG_VIEW_OPEN", mParam);
            }
        }
        void OnCheckRecordClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            UIPanelManager.HidePanel(this);

            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_RECORD_VIEW_OPEN", mParam);
        }
        
        void OnChargeRecordClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            UIPanelManager.HidePanel(this);

            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_RECHARGE_RECORD_VIEW_OPEN", mParam);
        }

        void OnSearchClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            // A new search goes back to page 1 and rebuilds the pager, because the total can
            // change with the dates.
            mIsNeedRefPageView = true;
            curPageNum = 1;
            SendCasesListReq();
        }

        void HideDatePicker()
        {
            GameObjectTool.FindChildObj(mStartTime.gameObject, "Calendar").SetActive(false);
            GameObjectTool.FindChildObj(mEndTime.gameObject, "Calendar").SetActive(false);
        }

        void OnInfoClick(int idx)
        {
            Logger.LogError("OnInfoClick===============>" + idx);
            // idx is the slot captured by the row. A row is visible only when its slot lies within
            // ShowData.
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CASES_INFO_VIEW_OPEN", ShowData[idx]);
        }

        void RefreshPageSetView(int count)
        {
            // Page count is rounded up, for example 23 records at 10 per page give 3 pages and 0
            // records give 0 pages.
            int pagecount = Mathf.CeilToInt(count / (float)PAGE_CONTENT);
            mPageSetView.SetParams(new PageSetParame().Init(pagecount, OnPageClick, curPageNum, 0f, 85f));
            // The pager is shown again under this panel's transform each time the total is
            // refreshed.
            mPageSetView.ShowPanel(Transf);
            mIsNeedRefPageView = false;
        }

        public void OnPageClick(int page)
        {
            // Only the page changes and the pager is not rebuilt. The dates are read when the
            // request is built, so changed pickers also take effect on paging.
            curPageNum = page;
            SendCasesListReq();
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

    }
}
