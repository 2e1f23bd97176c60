/*
 * Shows a paged list of training records for one person, with a start/end date filter and buttons
 * that switch to sibling record panels. OnShow, the search button and page clicks each set
 * curPageNum and call SendTrainListReq, which sends the person's ids, the page window and the date
 * range to the server. RefreshList consumes the list reply (a TrainTgRecordSuc) and fills up to
 * ten reusable rows. mIsNeedRefPageView marks when the pager must be rebuilt from the reply's
 * total count, so plain page changes keep the existing pager. Hiding the panel destroys it.
 */
using System.Collections.Generic;
using IxriTro.Account;
using IxriTro.Record;
using SpringGUI;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class TrainTgRecordView : BasePanelAdapter
    {
        public static string PanelName => "PANEL_TRAIN_RECORD_TG_VIEW";

        #region 组件

        private UserItemSuc mParam;
        private GameObject mNoFindIcon;

        public Button mCheckRecordButton;
        public Button mChargeRecordButton;
        private Button CasesButton;

        //训练记录
        private DatePicker mStartTime;
        private DatePicker mEndTime;
        public Button mSearchButton;
        /// <summary>
        /// Serves both as the page size sent in each request and as the number of row slots
        /// RefreshList walks, so rows beyond this count are never displayed.
        /// </summary>
        private const int PAGE_CONTENT = 10;
        private PageSetView mPageSetView;
        /// <summary>
        /// One-based page index; reset to 1 on show and on search so a new query starts at the
        /// first page.
        /// </summary>
        private int curPageNum = 1;
        private GameObject mItem;
        private GameObject Content;
        /// <summary>
        /// Set before requests whose total count may differ from the last one; RefreshList rebuilds
        /// the pager only while it is true.
        /// </summary>
        private bool mIsNeedRefPageView = false;

        /// <summary>
        /// Cached text components of one cloned row, so later refreshes reuse the row without
        /// looking up its children again.
        /// </summary>
        private class TrainRecord
        {
            public GameObject go;
            public Image imgColor;
            public TextMeshProUGUI trainTime;
            public TextMeshProUGUI mProject;
            public TextMeshProUGUI space;
            public TextMeshProUGUI ss;
            public TextMeshProUGUI realTime;
            public TextMeshProUGUI all_time;
        }

        /// <summary>
        /// Rows in creation order; index i holds the row shown for the i-th record of the current
        /// page.
        /// </summary>
        private List<TrainRecord> mTrainRecordGoList;

        #endregion

        #region Public API

        public TrainTgRecordView() : base()
        {
            panelType = EPanelType.Normal;
            panelLevel = 3;
            SetPanelPrefabPath("UI/UserManager/TrainRecord/TrainTgRecordPanel");
        }

        #endregion

        #region Override

        public override void Init()
        {
            base.Init();

            mNoFindIcon = GameObjectTool.FindChildObj(Root, "NoFind");
            mSearchButton = GameObjectTool.GetChildUIScript<Button>(Root, "Title/FindBt");
            mCheckRecordButton = GameObjectTool.GetChildUIScript<Button>(Root, "Body/grid/check_Bt");
            mChargeRecordButton = GameObjectTool.GetChildUIScript<Button>(Root, "Body/grid/charge_Bt");
            CasesButton = GameObjectTool.GetChildUIScript<Button>(Root, "Body/grid/cases_Bt");

            //训练记录组件
            mItem = GameObjectTool.FindChildObj(Root, "itemcontent");
            Content = GameObjectTool.FindChildObj(Root, "CureRecordContent/Viewport/Content");

            mStartTime = GameObjectTool.GetChildUIScript<DatePicker>(Root, "Title/DatePickerStart");
            mEndTime = GameObjectTool.GetChildUIScript<DatePicker>(Root, "Title/DatePickerEnd");
            mTrainRecordGoList = new List<TrainRecord>();
            mPageSetView = new PageSetView();
        }

        public override void InitEvent()
        {
            base.InitEvent();
            mSearchButton.onClick.AddListener(OnSearchClick);
            mCheckRecordButton.onClick.AddListener(OnCheckRecordClick);
            mChargeRecordButton.onClick.AddListener(OnChargeRecordClick);
            CasesButton.onClick.AddListener(OnCasesClick);
        }


        /// <summary>
        /// mParam must already be set by OnShow, because every request copies the person's ids from
        /// it; both date pickers are converted to seconds and cast to int.
        /// </summary>
        private void SendTrainListReq()
        {
            var req = new CheckListReq
            {
                People = new EmptyReturn()
                {
                    Userid = mParam.Userid,
                    Peopletype = mParam.Peopletype,
                    Peopleid = mParam.Peopleid
                },
                //训练记录时间
                Mchecklistreq = new List
                {
                    Curpage = curPageNum,
                    Pagecon = PAGE_CONTENT,
                    Starttime = (int)Tool.GetSecondByDateTime(mStartTime.DateTime),
                    Endtime = (int)Tool.GetSecondByDateTime(mEndTime.DateTime)
                }
            };

            NetWorkManager.Instance.SendCmd(10281, 20281, req);
        }

        public override void OnShow()
        {
            base.OnShow();
            // The person passed to the panel is kept for every later request and is forwarded
            // unchanged to the other record panels.
            mParam = m_params as UserItemSuc;
            mIsNeedRefPageView = true;
            curPageNum = 1;
            SendTrainListReq();

            // The charge-record button is shown only for Peopletype 1 or 2.
            mChargeRecordButton.gameObject.SetActive(mParam.Peopletype == 1 || mParam.Peopletype == 2);
        }


        private TrainRecord AddTrainRecord()
        {
            // Each new row is a clone of the mItem template placed under the scroll Content.
            var go = GameObjectTool.AddChild(Content, mItem);
            var pg = new TrainRecord
            {
                go = go,
                trainTime = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "trainTime"),
                mProject = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "mProject"),
                space = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "space"),
                ss = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "ss"),
                realTime = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "sj_time"),
                all_time = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "all_time")
            };
            mTrainRecordGoList.Add(pg);
            return pg;
        }

        private void SetRecordGo(TrainRecord pg, TrainTgRecordList cs)
        {
            var mPackage = new[]
            {
                "108*108像素",
                "98*98像素",
                "88*88像素",
                "78*78像素",
                "68*68像素",
                "58*58像素",
                "48*48像素"
            };

            var mFrequency = new[]
            {
                "1次/秒",
                "2次/秒",
                "3次/秒",
                "4次/秒",
                "5次/秒"
            };

            pg.trainTime.SetText(Tool.GetDateStr(cs.Creattime, "yyyy-MM-dd HH:mm:ss"));
            pg.mProject.SetText(cs.Name);
            // Spatialfrequency and Flickerfrequency are used directly as array indexes, so 0 picks
            // the first label; for example, Flickerfrequency 2 shows the third frequency label.
            pg.space.SetText(mPackage[cs.Spatialfrequency]);
            pg.ss.SetText(mFrequency[cs.Flickerfrequency]);
            pg.realTime.SetText(cs.Curtime + "分钟");
            pg.all_time.SetText(cs.Trainingtime + "分钟");

            pg.go.SetActive(true);
        }

        public void RefreshView()
        {
            mIsNeedRefPageView = true;
            SendTrainListReq();
        }

        public void RefreshList(TrainTgRecordSuc p)
        {
            Debug.Log($"p.Totalnum==={p.Totalnum}");

            if (mIsNeedRefPageView) RefreshPageSetView(p.Totalnum);

            List<TrainTgRecordList> ShowData = p.MList.ToList();
            Debug.Log($"ShowData.Count==={ShowData.Count}");
            int dataCount = ShowData.Count;
            // Walks all ten slots rather than only the returned records: slots with data reuse row
            // i or create it when the list is still shorter, and existing rows past the data are
            // hidden. If the last page had 10 records and this one has 3, rows 0–2 are refilled
            // and rows 3–9 are hidden; rows are never destroyed here.
            for (int i = 0; i < PAGE_CONTENT; i++)
            {
                if (i < dataCount)
                {
                    if (mTrainRecordGoList.Count < i + 1)
                    {
                        SetRecordGo(AddTrainRecord(), ShowData[i]);
                    }
                    else
                    {
                        SetRecordGo(mTrainRecordGoList[i], ShowData[i]);
                    }
                }
                else if (mTrainRecordGoList.Count > i)
                {
                    mTrainRecordGoList[i].go.SetActive(false);
                }
            }

            // The not-found icon appears only when the current page came back empty.
            mNoFindIcon.SetActive(ShowData.Count == 0);
        }

        #endregion

        #region Private API

        private void OnSearchClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            // A new search can change the total, so the pager is flagged for rebuilding and the
            // page returns to 1.
            mIsNeedRefPageView = true;
            curPageNum = 1;
            SendTrainListReq();
        }

        private void OnCheckRecordClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            // This panel is hidden before the command is dispatched, and the same person is passed
            // so the next panel shows records for the same person.
            UIPanelManager.HidePanel(this);
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_RECORD_VIEW_OPEN", mParam);
        }

        private void OnChargeRecordClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            UIPanelManager.HidePanel(this);
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_RECHARGE_RECORD_VIEW_OPEN", mParam);
        }

        private void OnCasesClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            UIPanelManager.HidePanel(this);
            Logger.Log("点击病例记录=====================>");
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CASES_RECORD_VIEW_OPEN", mParam);
        }

        private void RefreshPageSetView(int count)
        {
            // Page count rounds up; for example, 23 records give 23 / 10 = 2.3, which becomes 3
            // pages, and 0 records give 0 pages.
            var page = Mathf.CeilToInt(count / (float)PAGE_CONTENT);
            // The current page number is passed along so the rebuilt pager starts on the page that
            // was requested.
            mPageSetView.SetParams(new PageSetParame().Init(page, OnPageClick, curPageNum, 0f, 85f));
            mPageSetView.ShowPanel(Transf, false);
            // Cleared so that later page clicks leave the pager as it is.
            mIsNeedRefPageView = false;
        }

        /// <summary>
        /// Does not set mIsNeedRefPageView, so moving between pages keeps the existing pager and
        /// only refreshes the rows.
        /// </summary>
        public void OnPageClick(int page)
        {
            curPageNum = page;
            SendTrainListReq();
        }

        public override void OnHide()
        {
            base.OnHide();
            // Hiding also destroys the panel instead of keeping it for reuse.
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
            UIPanelManager.HidePanel(this);
        }

        #endregion //Private API
    }
}
