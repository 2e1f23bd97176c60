/*
 * Shows a paged list of a user's recharge records and links to the other record panels. OnShow
 * resets to page 1 and sends a CheckListReq. The reply comes back through the logic's RefreshList,
 * which builds the pager once per fresh request and fills up to PAGE_CONTENT rows. Rows are cloned
 * from the Item template on demand and reused across pages, and surplus rows are hidden rather
 * than destroyed. A pager click only changes curPageNum and resends the request, and because
 * mIsNeedRefPageView stays false the pager is not rebuilt.
 */
using System;
using System.Collections.Generic;
using IxriTro.Account;
using IxriTro.Record;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

namespace JalsaTia.Scripts
{
    public class RechargeRecordView : BasePanelAdapter
    {
        /// <summary>
        /// Cached components of one cloned row, so refreshes avoid repeated child lookups.
        /// </summary>
        private struct RecordGo
        {
            public GameObject go;
            public Image bg;
            public TextMeshProUGUI NumTx;
            public TextMeshProUGUI NameTx;
            public TextMeshProUGUI CountTx;
            public TextMeshProUGUI TimeTx;
        }

        /// <summary>
        /// Rows per page; used both as the page size in the request and as the bound of the fill
        /// loop.
        /// </summary>
        private const int PAGE_CONTENT = 10;

        private UserItemSuc mParam;

        private GameObject mNoFindIcon;
        private Button TrainRecordButton;
        private Button CheckRecordButton;
        private Button CasesButton;

        private List<RghRecordList> ShowData { get; set; }

        private PageSetView mPageSetView;
        private GameObject mCellRoot;
        private GameObject mCell;

        /// <summary>
        /// True when the next reply should rebuild the pager from its total count; set by OnShow
        /// and RefreshView and cleared after the rebuild.
        /// </summary>
        private bool mIsNeedRefPageView;

        #region 基类方法
        public static string PanelName
        {
            get { return "PANEL_RECHARGE_RECORD_VIEW"; }
        }

        public RechargeRecordView()
        {
            panelType = EPanelType.Normal;
            panelLevel = 3;
            SetPanelPrefabPath("UI/UserManager/RechargeRecord/RechargeRecordPanel");
        }

        public override void Init()
        {
            base.Init();
            mNoFindIcon = GameObjectTool.FindChildObj(Root, "NoFind");
            TrainRecordButton = GameObjectTool.GetChildUIScript<Button>(Root, "Body/grid/train_Bt");
            CheckRecordButton = GameObjectTool.GetChildUIScript<Button>(Root, "Body/grid/check_Bt");
            CasesButton = GameObjectTool.GetChildUIScript<Button>(Root, "Body/grid/cases_Bt");
            mCellRoot = GameObjectTool.FindChildObj(Root, "Body/Scroll View/Viewport/Content");
            mCell = GameObjectTool.FindChildObj(Root, "Item");
            mPageSetView = new PageSetView();
            RecordGoList = new List<RecordGo>();
        }
        public override void InitEvent()
        {
            base.InitEvent();
            TrainRecordButton.onClick.AddListener(OnTrainRecordClick);
            CheckRecordButton.onClick.AddListener(OnCheckRecordClick);
            CasesButton.onClick.AddListener(OnCasesClick);
        }
        public override void OnShow()
        {
            base.OnShow();
            mParam = m_params as UserItemSuc;
            mIsNeedRefPageView = true;
            // Resetting before the request makes every show start at page 1, even if another page
            // was viewed earlier.
            curPageNum = 1;
            SendCheckListReq();
        }

        /// <summary>
        /// Builds the request from the stored user identity and the current page; mParam must
        /// already be set, which OnShow does.
        /// </summary>
        private void SendCheckListReq()
        {
            CheckListReq checkListReq = new CheckListReq
            {
                People = new EmptyReturn
                {
                    Userid = mParam.Userid,
                    Peopletype = mParam.Peopletype,
                    Peopleid = mParam.Peopleid
                },
                Mchecklistreq = new List
                {
                    Curpage = curPageNum,
                    Pagecon = PAGE_CONTENT
                }
            };
            NetWorkManager.Instance.SendCmd(10241, 20241, checkListReq);
        }
        private int curPageNum = 1;
        List<RecordGo> RecordGoList;
        private RecordGo AddRecordGos()
        {
            var go = GameObjectTool.AddChild(mCellRoot, mCell);
            RecordGo rg = new RecordGo
            {
                go = go,
                bg = go.GetComponent<Image>(),
                NumTx = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "Number"),
                NameTx = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "Name"),
                CountTx = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "Count"),
                TimeTx = GameObjectTool.GetChildUIScript<TextMeshProUGUI>(go, "Time"),
            };
            // Index of the new row under the content root, used to alternate the row tint: even
            // indices are white and odd ones get the tinted colour, e.g. the third row (index 2)
            // is white.
            var c = mCellRoot.transform.childCount - 1;
            rg.bg.color = c % 2 == 0 ? Color.white : new Color(0.9529412f, 0.9568628f, 1);

            RecordGoList.Add(rg);
            return rg;
        }
        private void SetRecordGo(RecordGo pg, RghRecordList cs)
        {
            // Null fields are shown as empty text instead of being passed through.
            pg.NumTx.SetText(cs.Ordercode ?? "");
            pg.NameTx.SetText(cs.Ctype ?? "");      
            pg.CountTx.SetText(cs.Count ?? "");
            pg.TimeTx.SetText(Tool.GetDateStr(cs.Createtime, "yyyy-MM-dd"));
            pg.go.SetActive(true);
        }

        public void RefreshView()
        {
            mIsNeedRefPageView = true;
            SendCheckListReq();
        }
        public void RefreshList(RghRecordSuc p)
        {
            // The pager is rebuilt only for fresh requests, so a page click does not reset it.
            if (mIsNeedRefPageView)
            {
                RefreshPageSetView(p.Totalnum);
            }

            ShowData = p.MRghRecordList.ToList();
            var showCells = ShowData.Count;
            // Walks all PAGE_CONTENT slots. A slot with data is filled, and a row is created first
            // when the cache is shorter than the slot index. Cached rows without data are hidden,
            // e.g. 3 records after a full page of 10 fill rows 0–2 and hide rows 3–9.
            for (int i = 0; i < PAGE_CONTENT; i++)
            {
                if (i < showCells)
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
            // The empty-result icon is shown only when the page has no records.
            mNoFindIcon.SetActive(ShowData.Count == 0);
        }

        private void OnTrainRecordClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            UIPanelManager.HidePanel(this);
            // Types 1 and 2 open the RS train-record view and types 3, 4 and 5 open the TG view;
            // any other type only hides this panel.
            if (mParam.Peopletype == 1 || mParam.Peopletype == 2)
            {
                PanelEventsCenter.sNotifier.DispatchCmd(PanelEventsCenter.PANEL_TRAIN_RECORD_RS_VIEW_OPEN, mParam);
            }    
            else if (mParam.Peopletype == 5)
            {
                PanelEventsCenter.sNotifier.DispatchCmd(PanelEventsCenter.PANEL_TRAIN_RECORD_TG_VIEW_OPEN, mParam);
            }
            else if (mParam.Peopletype == 3)
            {
                PanelEventsCenter.sNotifier.DispatchCmd(PanelEventsCenter.PANEL_TRAIN_RECORD_TG_VIEW_OPEN, mParam);
            }
            else if (mParam.Peopletype == 4)
            {
                PanelEventsCenter.sNotifier.DispatchCmd(PanelEventsCenter.PANEL_TRAIN_RECORD_TG_VIEW_OPEN, mParam);
            }
        }

        private void OnCheckRecordClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            // This panel is hidden, not destroyed, before the next panel opens.
            UIPanelManager.HidePanel(this);
            PanelEventsCenter.sNotifier.DispatchCmd(PanelEventsCenter.PANEL_CHECK_RECORD_VIEW_OPEN, mParam);
        }
        private void OnCasesClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            UIPanelManager.HidePanel(this);
            Logger.Log("点击病例记录=====================>");
            PanelEventsCenter.sNotifier.DispatchCmd(PanelEventsCenter.PANEL_CASES_RECORD_VIEW_OPEN, mParam);
        }
        private void RefreshPageSetView(int count)
        {
            // Float division before rounding up makes a partial last page count, e.g. 23 records
            // give ceil(2.3) = 3 pages, and 0 records give 0.
            var totalPage = Mathf.CeilToInt(count / (float)PAGE_CONTENT);
            // The pager is initialised with the current page and gets OnPageClick as its callback.
            this.mPageSetView.SetParams(new PageSetParame().Init(totalPage, OnPageClick, curPageNum, 0, 85));
            this.mPageSetView.ShowPanel(this.Transf);
            mIsNeedRefPageView = false;
        }
        public void OnPageClick(int page)
        {
            // Only the page number changes; the reply refreshes the rows without rebuilding the
            // pager.
            curPageNum = page;
            SendCheckListReq();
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
        #endregion

    }
}
