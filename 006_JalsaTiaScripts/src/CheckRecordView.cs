/*
 * Shows one person's check records ten per page, filtered by a date range, with a row per record
 * and expandable tags for each check type performed. OnShow and every page, search or refresh
 * action go through SendCheckListReq, which marks the pager for rebuild. The response reaches
 * RefreshList, which hides pooled tags, clears selection, rebuilds the pager and fills pooled
 * rows. Rows and tags are created only when their pools run short. Tag selection is kept per check
 * type and read by preview.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using SpringGUI;
using TMPro;
using Google.Protobuf;
using IxriTro;


namespace JalsaTia.Scripts
{
    /// <summary>
    /// 检测记录界面视图
    /// </summary>
    public class CheckRecordView : BasePanelAdapter
    {
        /// <summary>
        /// This is the page size: it is sent as Pagecon, used as the number of row slots
        /// RefreshList walks, and used as the divisor for the page count.
        /// </summary>
        private const int PAGE_CONTENT = 10;

        //参数
        private IxriTro.Account.UserItemSuc mParam;

        //页面组件
        private GameObject mNoFindIcon;
        private Button SearchButton;
        private Button PreviewButton;
        private Button TrainRecordButton;
        private Button ChargeRecordButton;
        private Button CasesButton;
        private PageSetView mPageSetView;

        private GameObject mCellRoot;
        private DatePicker mStartTime;
        private DatePicker mEndTime;
        private GameObject mCell;

        /// <summary>
        /// Set by every list request and cleared once RefreshPageSetView runs, so each response
        /// after a request rebuilds the pager with the current page.
        /// </summary>
        private bool mIsNeedRefPageView = false;
        private List<IxriTro.Record.CheckListItem> mShowData;

        //页面数据
        public static string PanelName => "PANEL_CHECK_RECORD_VIEW";
        private int curPageNum = 1;
        /// <summary>
        /// Handles to one row's widgets. It is a struct, but its fields are references, so copies
        /// stored in RecordGoList or captured by listeners still drive the same objects.
        /// </summary>
        struct RecordGo
        {
            public GameObject go;
            public Image bg;
            public TextMeshProUGUI NumTx;
            public TextMeshProUGUI TimeTx;
            public Button InfoBtn;
            public Transform Arrow;
            public Button CkeckItemsBtn;
            public GameObject CkeckItemsGo;
        }

        private List<RecordGo> RecordGoList;
        /// <summary>
        /// A single tag pool shared by all rows; tags are moved between rows with ResetItem rather
        /// than destroyed.
        /// </summary>
        private List<CheckItemTagView> mCheckItemTagViewList;

        /// <summary>
        /// Selection is keyed by check type, not by tag, so tags of the same type on different rows
        /// share one flag; the map is created lazily on first selection.
        /// </summary>
        private Dictionary<int, bool> mCheckTagSelectDic = null;

        public CheckRecordView()
        {
            this.panelType = EPanelType.Normal;
            this.panelLevel = PanelLevel.Level3;
            this.SetPanelPrefabPath("UI/CheckRecord/CheckRecordPanel");
        }
        private List<IxriTro.Record.CheckListItem> ShowData { get => mShowData; set => mShowData = value; }
        //功能接口====
        public override void Init()
        {
            base.Init();
            mNoFindIcon = Root.FindChildObj("NoFind");
            SearchButton = Root.GetChildUIScript<Button>("Title/FindBt");
            PreviewButton = Root.GetChildUIScript<Button>("PreviewBt");
            TrainRecordButton = Root.GetChildUIScript<Button>("Body/grid/train_Bt");
            ChargeRecordButton = Root.GetChildUIScript<Button>("Body/grid/charge_Bt");
            CasesButton = Root.GetChildUIScript<Button>("Body/grid/cases_Bt");
            mCellRoot = Root.FindChildObj("Body/Scroll View/Viewport/Content");
            mStartTime = Root.GetChildUIScript<DatePicker>("Title/DatePickerStart");
            mEndTime = Root.GetChildUIScript<DatePicker>("Title/DatePickerEnd");
            mCell = Root.FindChildObj("Item");
            mPageSetView = new PageSetView();
            RecordGoList = new List<RecordGo>();
            mCheckItemTagViewList = new List<CheckItemTagView>();
        }

        public override void InitEvent()
        {
            base.InitEvent();
            SearchButton.onClick.AddListener(OnSearchClick);
            PreviewButton.onClick.AddListener(OnPreviewClick);
            TrainRecordButton.onClick.AddListener(OnTrainRecordClick);
            ChargeRecordButton.onClick.AddListener(OnChargeRecordClick);
            CasesButton.onClick.AddListener(OnCasesClick);
        }

        public override void OnShow()
        {
            base.OnShow();
            mParam = m_params as IxriTro.Account.UserItemSuc;

            // Every show restarts at page one, and the request uses whatever dates the pickers
            // currently hold.
            curPageNum = 1;
            SendCheckListReq();

            // Charge records are offered only for people types 1 and 2, and training records for
            // any type other than 0. This reads mParam, so the panel must be shown with a
            // UserItemSuc.
            ChargeRecordButton.gameObject.SetActive(mParam.Peopletype == 1 || mParam.Peopletype == 2);
            TrainRecordButton.gameObject.SetActive(mParam.Peopletype != 0);
        }

        //================================================================================
        private void SendCheckListReq()
        {
            mIsNeedRefPageView = true;
            // The page request takes the user identity from mParam, page number curPageNum and
            // size PAGE_CONTENT, and converts both picker dates to seconds cast to int.
            IxriTro.Record.CheckListReq sendData = new IxriTro.Record.CheckListReq
            {
                People = new IxriTro.Account.EmptyReturn()
                {
                    Userid = mParam.Userid,
                    Peopletype = mParam.Peopletype,
                    Peopleid = mParam.Peopleid
                },
                Mchecklistreq = new IxriTro.Record.List()
                {
                    Curpage = curPageNum,
                    Pagecon = PAGE_CONTENT,
                    Starttime = (int)Tool.GetSecondByDateTime(mStartTime.DateTime),
                    Endtime = (int)Tool.GetSecondByDateTime(mEndTime.DateTime),
                }
            };
            NetWorkManager.Instance.SendCmd(10121, 20121, sendData);
        }

        /// <summary>
        /// Clones the row template under the content root, wires its buttons and appends it to
        /// RecordGoList; callers then fill it with SetRecordGo.
        /// </summary>
        RecordGo AddRecordGos()
        {
            GameObject CellGo = GameObjectTool.AddChild(mCellRoot, mCell);
            RecordGo pg = new RecordGo
            {
                go = CellGo,
                bg = CellGo.GetChildUIScript<Image>("bg"),
                NumTx = CellGo.GetChildUIScript<TextMeshProUGUI>("Number"),
                TimeTx = CellGo.GetChildUIScript<TextMeshProUGUI>("Time"),
                InfoBtn = CellGo.GetChildUIScript<Button>("Operate"),
                Arrow = CellGo.FindChildTran("arrow"),
                CkeckItemsBtn = CellGo.GetChildUIScript<Button>("bg"),
                CkeckItemsGo = CellGo.FindChildObj("CkeckItems"),
            };

            // idx is the new cell's sibling position, which equals its RecordGoList index only
            // while the content root holds just these cells. It chooses the stripe color and, once
            // captured by the info listener, which mShowData entry opens.
            int idx = mCellRoot.transform.childCount - 1;
            // Even rows are white and odd rows a light blue tint, e.g. idx 3 gets the tint.
            pg.bg.color = idx % 2 == 0 ? Color.white : new Color(0xf3 / 255.0f, 0xf4 / 255.0f, 1);

            pg.InfoBtn.onClick.AddListener(() => { OnInfoClick(idx); });
            pg.CkeckItemsBtn.onClick.AddListener(() => { OnCkeckItemsBtnClick(pg); });

            RecordGoList.Add(pg);
            return pg;
        }

        /// <summary>
        /// Returns the first pooled tag reporting IsFree, or null when the pool is empty or every
        /// tag is in use, in which case the caller creates one.
        /// </summary>
        CheckItemTagView GetFreeTagItem()
        {
            if (mCheckItemTagViewList == null || mCheckItemTagViewList.Count == 0)
            {
                return null;
            }
            foreach (CheckItemTagView item in mCheckItemTagViewList)
            {
                if (item.IsFree())
                {
                    return item;
                }
            }
            return null;
        }

        /// <summary>
        /// Fills one row with its number and formatted creation time, then one tag per check flag
        /// set on the record, then sizes the tag area and collapses it.
        /// </summary>
        private void SetRecordGo(RecordGo pg, IxriTro.Record.CheckListItem cs)
        {
            pg.NumTx.SetText($"{cs.No}");
            pg.TimeTx.SetText(Tool.GetDateStr(cs.Createtime, "yyyy年MM月dd日 HH:mm:ss"));

            pg.go.SetActive(true);

            List<int> typeList = new List<int>();

            #region 得到检查项数据
            // Each flag equal to 1 adds a fixed type code from 1 to 27. Flags are tested
            // independently and in this order, which is the order the tags are assigned.
            if (cs.IsSimultaneousVision == 1)
            {
                typeList.Add(1);
            }
            if (cs.IsEyePosition == 1)
            {
                typeList.Add(2);
            }
            if (cs.IsBlendDetection == 1)
            {
                typeList.Add(3);
            }
            if (cs.IsStereopsisDetection == 1)
            {
                typeList.Add(4);
            }
            if (cs.IsSignalToNoiseRatioCheck == 1)
            {
                typeList.Add(5);
            }
            if (cs.IsAnisomorphism == 1)
            {
                typeList.Add(6);
            }
            if (cs.IsContratSensitivityCheck == 1)
            {
                typeList.Add(7);
            }
            if (cs.IsColorVisionCheck == 1)
            {
                typeList.Add(8);
            }
            if (cs.IsGazeCheck == 1)
            {
                typeList.Add(9);
            }
            if (cs.IsScanningCheck == 1)
            {
                typeList.Add(10);
            }
            if (cs.IsFollowTheInspectionCheck == 1)
            {
                typeList.Add(11);
            }
            if (cs.IsReadingAbilityCheck == 1)
            {
                typeList.Add(12);
            }
            if (cs.IsLeftEye == 1)
            {
                typeList.Add(13);
            }
            if (cs.IsRightEye == 1)
            {
                typeList.Add(14);
            }
            if (cs.IsBothEye == 1)
            {
                typeList.Add(15);
            }
            if (cs.IsVergenceSensitivityCheck == 1)
            {
                typeList.Add(16);
            }
            if (cs.IsDiscriminative == 1)
            {
                typeList.Add(17);
            }
            if (cs.IsMemory == 1)
            {
                typeList.Add(18);
            }
            if (cs.IsDiscrimination == 1)
            {
                typeList.Add(19);
            }
            if (cs.IsReplication == 1)
            {
                typeList.Add(20);
            }
            if (cs.IsProfileInspection == 1)
            {
                typeList.Add(21);
            }
            if (cs.IsSpatialOrientation == 1)
            {
                typeList.Add(22);
            }

            if (cs.IsDetailed == 1)
            {
                typeList.Add(23);
            }

            if (cs.IsLargeStere == 1)
            {
                typeList.Add(24);
            }

            if (cs.IsDynamicStere == 1)
            {
                typeList.Add(25);
            }

            if (cs.IsTitmusCheck == 1)
            {
                typeList.Add(26);
            }
            if (cs.IsVisualPerception == 1)
            {
                typeList.Add(27);
            }
            #endregion

            // Each type takes a free pooled tag rebound to this row's tag container, or a new tag
            // added to the pool. The tag data pairs the record's Checkid with the type code.
            for (int i = 0; i < typeList.Count; ++i)
            {
                CheckItemTagView item = GetFreeTagItem();
                IxriTro.Record.CheckTypeIdItem data = new IxriTro.Record.CheckTypeIdItem
                {
                    Checkid = cs.Checkid,
                    Checktype = typeList[i]
                };
                if (item == null)
                {
                    item = new CheckItemTagView(this, pg.CkeckItemsGo, data);
                    mCheckItemTagViewList.Add(item);
                }
                else
                {
                    item.ResetItem(pg.CkeckItemsGo, data);
                }
            }

            // The tag area fits six tags per line: 80 plus 60 for each extra line. E.g. 6 tags
            // give 80 and 7 give 80 + 1*60 = 140; with no tags, (-1)/6 truncates to 0, giving 80.
            pg.CkeckItemsGo.GetComponent<RectTransform>().sizeDelta = new Vector2(1620f, 80f + ((typeList.Count - 1) / 6) * 60);
            pg.CkeckItemsGo.SetActive(false);

            // Rows always start collapsed at 60 high, matching the hidden tag area.
            pg.go.GetComponent<RectTransform>().sizeDelta = new Vector2(1632, 60);
        }

        /// <summary>
        /// Public re-query of the current page and date range.
        /// </summary>
        public void RefreshView()
        {
            mIsNeedRefPageView = true;
            SendCheckListReq();
        }

        public void RefreshList(IxriTro.Record.CheckListSuc p)
        {
            // Tags are hidden and selections cleared before rows reassign tags, so selections from
            // the previous page do not carry into preview.
            HideAllCheckTag();
            ClearCheckTagSelect();

            if (mIsNeedRefPageView)
            {
                RefreshPageSetView(p.Totalnum);
            }
            mShowData = p.Mycheckitem.ToList<IxriTro.Record.CheckListItem>();
            int count = mShowData.Count;
            int totalNum = PAGE_CONTENT;
            // Only the first PAGE_CONTENT items are shown. Rows are created on demand, refilled
            // when they already exist, and slots past the item count are hidden. E.g. 4 items with
            // 10 rows built fill rows 0 to 3 and hide rows 4 to 9.
            for (int i = 0; i < totalNum; ++i)
            {
                if (i < count)
                {
                    if (RecordGoList.Count < i + 1)
                    {
                        RecordGo pg = AddRecordGos();
                        SetRecordGo(pg, mShowData[i]);
                    }
                    else
                    {
                        RecordGo pg = RecordGoList[i];
                        SetRecordGo(pg, mShowData[i]);
                    }
                }
                else
                {
                    if (RecordGoList.Count > i)
                    {
                        RecordGoList[i].go.SetActive(false);
                    }
                }
            }
            // The not-found icon appears only when the response holds no items.
            mNoFindIcon.SetActive(mShowData.Count == 0);
        }
        //功能接口====
        private void OnSearchClick()
        {
            // Search restarts at page one with the current dates.
            curPageNum = 1;
            SendCheckListReq();
        }

        private void OnPreviewClick()
        {
            // Requires at least one true entry in the type selection map; otherwise it shows a
            // one-button tip and sends nothing.
            if (IsHaveSelected() == false)
            {
                CommonTools.OneBtnTip("请先选择检查项！！");
                return;
            }
            IxriTro.Record.CheckTypeIdReq checkTypeIdReq = new IxriTro.Record.CheckTypeIdReq
            {
                People = new IxriTro.Account.EmptyReturn()
                {
                    Userid = mParam.Userid,
                    Peopletype = mParam.Peopletype,
                    Peopleid = mParam.Peopleid
                }
            };
            for (int i = 0; i < mCheckItemTagViewList.Count; i++)
            {
                if (mCheckItemTagViewList[i].IsSelect && !mCheckItemTagViewList[i].IsFree())
                {
                    // Only shown tags still marked selected are sent (a hidden pooled tag keeps its
                    // flag); each tag supplies its own check id and type.
                    checkTypeIdReq.Mycheck.Add(mCheckItemTagViewList[i].GetCureCheckTypeIdItem());
                }
            }
            HideDatePicker();
            // Opens the info view in preview mode with the built request and no single item.
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_RECORD_INFO_VIEW_OPEN", new CheckRecordInfoViewData(true, null, checkTypeIdReq));
        }

        void HideDatePicker()
        {
            mStartTime.gameObject.FindChildObj("Calendar").SetActive(false);
            mEndTime.gameObject.FindChildObj("Calendar").SetActive(false);
        }

        /// <summary>
        /// The training, charge and case buttons each close the date calendars and hide this panel
        /// before dispatching another panel's open event with the same user item.
        /// </summary>
        private void OnTrainRecordClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            HideDatePicker();
            UIPanelManager.HidePanel(this, true);
            Debug.Log($"mParam.Peopletype{mParam.Peopletype}");
            // Chooses the training record panel by people type: 1 or 2, 5, 3 and 4 each open a
            // different panel, and any other type dispatches nothing after the panel is hidden.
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
                Logger.Log("mParam==="+mParam.Userid);
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TRAIN_RECORD_SYMEDOR_VIEW_OPEN", mParam);
            }
            else if (mParam.Peopletype == 4)
            {
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TRAIN_RECORD_JSFKZ_VIEW_OPEN", mParam);
            }
         
        }
        private void OnChargeRecordClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            HideDatePicker();
            UIPanelManager.HidePanel(this, true);
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_RECHARGE_RECORD_VIEW_OPEN", mParam);
        }

        private void OnCasesClick()
        {
            SourceManager.Instance.PlayButtonAudio();
            HideDatePicker();
            UIPanelManager.HidePanel(this, true);
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CASES_RECORD_VIEW_OPEN", mParam);
        }

        private void OnInfoClick(int idx)
        {
            HideDatePicker();
            // Opens the info view for a single record, not in preview mode, using the row's
            // captured index into the current page data.
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_RECORD_INFO_VIEW_OPEN", new CheckRecordInfoViewData(false, mShowData[idx], null));
        }

        /// <summary>
        /// Toggles the row's tag area. An expanded row grows to the tag area height plus 80, e.g.
        /// 140 becomes 220; a collapsed row returns to 60. The arrow turns 180 degrees while open.
        /// </summary>
        private void OnCkeckItemsBtnClick(RecordGo pg)
        {
            pg.CkeckItemsGo.SetActive(!pg.CkeckItemsGo.activeSelf);
            pg.go.GetComponent<RectTransform>().sizeDelta = pg.CkeckItemsGo.activeSelf ? 
                new Vector2(1632, pg.CkeckItemsGo.GetComponent<RectTransform>().sizeDelta.y + 80) :
                new Vector2(1632, 60);
                
            pg.Arrow.localEulerAngles = pg.CkeckItemsGo.activeSelf ? Vector3.forward * 180 : Vector3.zero;
        }

        private void RefreshPageSetView(int count)
        {
            // The page count rounds up, e.g. 25 records give ceil(2.5) = 3 pages and 0 records
            // give 0.
            int maxPages = Mathf.CeilToInt(count / (float)PAGE_CONTENT);
            // The pager is rebuilt around curPageNum with OnPageClick as its page callback, then
            // shown under this panel's transform.
            mPageSetView.SetParams(new PageSetParame().Init(maxPages, OnPageClick, curPageNum, 0f, 85f));
            mPageSetView.ShowPanel(Transf, false, null);
            mIsNeedRefPageView = false;
        }

        public void OnPageClick(int page)
        {
            // A page click keeps the date range and only changes the requested page.
            curPageNum = page;
            SendCheckListReq();
        }

        /// <summary>
        /// Returns the stored flag for a check type, or false when the map is missing or has no
        /// entry for it.
        /// </summary>
        public bool IsAlreadySelect(int type)
        {
            if (mCheckTagSelectDic == null)
            {
                return false;
            }
            if (mCheckTagSelectDic.ContainsKey(type))
            {
                return mCheckTagSelectDic[type];
            }
            return false;
        }


        /// <summary>
        /// Creates the map on first use and overwrites any earlier flag for the type.
        /// </summary>
        public void SelectCheckTag(int type, bool isSelect)
        {
            if (mCheckTagSelectDic == null)
            {
                mCheckTagSelectDic = new Dictionary<int, bool>();
            }
            mCheckTagSelectDic[type] = isSelect;
        }

        private void ClearCheckTagSelect()
        {
            if (mCheckTagSelectDic == null)
            {
                return;
            }
            mCheckTagSelectDic.Clear();
        }

        private void HideAllCheckTag()
        {
            if (mCheckItemTagViewList == null || mCheckItemTagViewList.Count == 0)
            {
                return;
            }
            foreach (CheckItemTagView tagView in mCheckItemTagViewList)
            {
                tagView.Hide();
            }
        }

        /// <summary>
        /// True when any type flag is true; false for a missing or empty map, or when every flag
        /// was set to false.
        /// </summary>
        private bool IsHaveSelected()
        {
            if (mCheckTagSelectDic == null)
            {
                return false;
            }
            foreach (var item in mCheckTagSelectDic)
            {
                if (item.Value)
                {
                    return true;
                }
            }
            return false;
        }

        //每次回退到前一个界面时，调用此接口
        public override void OnBack()
        {
            base.OnBack();
        }

        //隐藏到前一个界面时，调用此接口
        public override void OnHide()
        {
            base.OnHide();
        }

        //清除
        public override void OnDestroy()
        {
            // Clears the tag pool and selection without destroying the tag objects.
            base.OnDestroy();
            mCheckItemTagViewList.Clear();
            ClearCheckTagSelect();
        }

        //销毁
        public override void Dispose()
        {
            base.Dispose();
            // Destroys each pooled tag's root object before emptying the pool, then clears
            // selection.
            foreach (CheckItemTagView item in mCheckItemTagViewList)
            {
                UnityEngine.Object.Destroy(item.Root);
            }
            mCheckItemTagViewList.Clear();
            ClearCheckTagSelect();
        }
    }

}
