/*
 * Shows a paged list of training records and a patient-info block for one person, passed in as a
 * UserItemSuc. OnShow resets to page 1 and sends the list request and a separate info request; the
 * replies come back through the logic class into RefreshList and RefreshInfo. Search and page
 * clicks resend the list request with the date range from the two pickers, and the pager is
 * rebuilt only while mIsNeedRefPageView is set. The three navigation buttons hide this panel and
 * dispatch an open notice that carries the same mParam.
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
	public class TrainSymedorRecordView : BasePanelAdapter
	{
		#region 患者信息
		private GameObject mScrollContent;
		private Transform mInforItem;
		private TextMeshProUGUI mNameText;
		private TextMeshProUGUI mSex;
		private TextMeshProUGUI mAgeText;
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
		#endregion

		public static string PanelName => "PANEL_TRAIN_RECORD_SYMEDOR_VIEW";
		/// <summary>
		/// Rows per page: the size sent in each list request, the most rows RefreshList draws, the
		/// divisor for the page count, and also the divisor RefreshList applies to Traintype.
		/// </summary>
		private const int PAGE_CONTENT = 10;
		private UserItemSuc mParam;

		/// <summary>
		/// One-based page sent with each list request; it is reset to 1 on show and on search and
		/// set by the pager otherwise.
		/// </summary>
		private int curPageNum = 1;
		private GameObject mNoFindIcon;//没有查询到记录图标
		public Button mCheckRecordButton;//审核信息
		public Button mChargeRecordButton;//充值记录
		private Button CasesButton;//病例记录
		private DatePicker mStartTime;
		private DatePicker mEndTime;
		public Button mSearchButton;
		private PageSetView mPageSetView;
		/// <summary>
		/// Set after show or search so the next list reply rebuilds the pager from its total;
		/// RefreshPageSetView clears it so that page clicks keep the existing pager.
		/// </summary>
		private bool mIsNeedRefPageView;

		/// <summary>
		/// Row objects created for the rows currently shown; emptied at the start of each
		/// RefreshList.
		/// </summary>
		private List<GameObject> mTrainRecordGoList;

		public TrainSymedorRecordView()
		{
			panelType = EPanelType.Normal;
			panelLevel = 1;
			this.SetPanelPrefabPath("UI/UserManager/TrainRecord/TrainSymedorRecordPanel");
		}
		public override void Init()
		{
			base.Init();
			mTrainRecordGoList = new List<GameObject>();
			
			mSearchButton = GameObjectTool.GetChildUIScript<Button>(Root, "Title/FindBt");
			mCheckRecordButton = GameObjectTool.GetChildUIScript<Button>(Root, "Body/grid/check_Bt");
			mChargeRecordButton = GameObjectTool.GetChildUIScript<Button>(Root, "Body/grid/charge_Bt");
			CasesButton = GameObjectTool.GetChildUIScript<Button> (Root, "Body/grid/cases_Bt");
			mPageSetView = new PageSetView();
			mStartTime = GameObjectTool.GetChildUIScript<DatePicker>(Root,"Title/DatePickerStart");
			mEndTime = GameObjectTool.GetChildUIScript<DatePicker>(Root,"Title/DatePickerEnd");

			#region 患者信息
			mScrollContent =  GameObjectTool.FindChildObj(Root, "Body/ViewWord/Viewport/Content");
			mInforItem=GameObjectTool.FindChildTran(Root, "Body/ViewWord/Viewport/Content/InforItem");
			mNameText= GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/ViewWord/Viewport/Content/InforItem/mNameText");
			mSex= GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/ViewWord/Viewport/Content/InforItem/mSex");
			mAgeText= GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/ViewWord/Viewport/Content/InforItem/mAgeText");
			LuoYanOD= GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/ViewWord/Viewport/Content/InforItem/LuoYanOD");
			LuoYanOs= GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/ViewWord/Viewport/Content/InforItem/LuoYanOs");
			JIAOzhengOD= GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/ViewWord/Viewport/Content/InforItem/JIAOzhengOD");
			jiaozhengOs= GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/ViewWord/Viewport/Content/InforItem/jiaozhengOs");
			quguangRight= GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/ViewWord/Viewport/Content/InforItem/quguangRight");
			quguangLeft= GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/ViewWord/Viewport/Content/InforItem/quguangLeft");
			quguangDS_R= GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/ViewWord/Viewport/Content/InforItem/quguangDS_R");
			quguangDS_L= GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/ViewWord/Viewport/Content/InforItem/quguangDS_L");
			quguangDCX_R= GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/ViewWord/Viewport/Content/InforItem/quguangDCX_R");
			quguangDCX_L= GameObjectTool.GetChildUIScript<TextMeshProUGUI>(Root, "Body/ViewWord/Viewport/Content/InforItem/quguangDCX_L");
			#endregion

			mNoFindIcon = GameObjectTool.FindChildObj(Root, "NoFind");
		}

		public override void InitEvent()
		{
			base.InitEvent();
			mSearchButton.onClick.AddListener(OnSearchClick);
			mCheckRecordButton.onClick.AddListener (OnCheckRecordClick);
			mChargeRecordButton.onClick.AddListener (OnChargeRecordClick);
			CasesButton.onClick.AddListener (OnCasesClick);
		}

		private void SendTrainListReq()
		{
			// Reads mParam, so this can only run after OnShow has taken it from the panel
			// parameters.
			Logger.Log("mParam1111111111==="+mParam.Userid.ToString()+ "mParam.Peopletype===="+mParam.Peopletype.ToString()+ "Peopleid"+mParam.Peopleid);
			// Both dates are converted to seconds and cast to int; the page fields ask the server
			// for page curPageNum with PAGE_CONTENT rows.
			CheckListReq mCheckListReq = new CheckListReq()
			{
				People = new EmptyReturn() { Userid = mParam.Userid,Peopletype = mParam.Peopletype,Peopleid = mParam.Peopleid},
				Mchecklistreq = new List()
				{
					Curpage = curPageNum,
					Pagecon = PAGE_CONTENT,
					Starttime = (int)Tool.GetSecondByDateTime(mStartTime.DateTime),
					Endtime = (int)Tool.GetSecondByDateTime(mEndTime.DateTime),
				}
			};
			
			// Person type 3 is sent under the certificate request subtype and every other type
			// under the recheck subtype, with the same payload.
			if (mCheckListReq.People.Peopletype==3)
			{
				NetWorkManager.Instance.SendCmd((ushort)ST.TypeAccount, (ushort)SubTypeAccount.ESubTypeLHCertificateReq, mCheckListReq);
			}else
			{
				NetWorkManager.Instance.SendCmd((ushort)ST.TypeAccount, (ushort)SubTypeAccount.ESubTypeRecheck, mCheckListReq);
			}
		}

		//签到成功 展示信息
		public void RefreshInfo(NewCheckPeople e)
		{
			Debug.Log("e.usid"+e.Userid);
			mNameText.text = e.Realname;
			//计算年龄
			var Age = Tool.GetAge(e.Birthday);
			// A computed age of 0 is displayed as 1; any other value is shown unchanged.
			if (Age == 0)
			{
				Age = 1;
			}

			mAgeText.SetText(Age.ToString());
			string peo;
			// Sex "0" shows 男; any other value shows 女.
			peo = e.Sex == "0" ? "男" : "女";
			mSex.SetText(peo);
			// The Os fields take the left-eye values and the OD fields the right-eye values.
			LuoYanOs.SetText(e.Llefteye);
			LuoYanOD.SetText(e.Lrighteye);
			jiaozhengOs.SetText(e.Jlefteye);
			JIAOzhengOD.SetText(e.Jrighteye);
			quguangDS_R.SetText(e.Rds);
			quguangDS_L.SetText(e.Lds);
			quguangLeft.SetText(e.Lquguang); ;
			quguangDCX_R.SetText(e.Rdc);
			quguangDCX_L.SetText(e.Ldc);
			quguangRight.SetText(e.Rquguang);
		}

		public override void OnShow()
		{			
			base.OnShow();
			mParam = m_params as UserItemSuc;
			// Each show starts at page 1 and rebuilds the pager on the first list reply.
			mIsNeedRefPageView = true;
			curPageNum = 1;

			// The list reply reaches RefreshList through the logic class.
			SendTrainListReq();
			// 患者信息（RefreshInfo）
			NetWorkManager.Instance.SendCmd(10071, 20071, new UserImportItem { Userid = mParam.Userid, Peopleid = mParam.Peopleid, Peopletype = mParam.Peopletype });
			// The recharge record button is shown only for the DlGuest and DlMember person types.
			mChargeRecordButton.gameObject.SetActive(mParam.Peopletype ==(uint) PeopleType.DlGuest|| mParam.Peopletype == (uint)PeopleType.DlMember);
		}
		public void RefreshList(SymedorHomeTrainInfoSuc p)
		{
			Debug.Log($"p.Totalnum==={p.Totalnum}");
			// Only the first reply after a show or a search resets the pager; replies to page
			// clicks leave it as it is.
			if (mIsNeedRefPageView)
			{
				RefreshPageSetView(p.Totalnum);
			}

			List<SymedorHomeTrainInfoList> ShowData = p.MList.ToList();
			Debug.Log($"ShowData.Count==={ShowData.Count}");
			var Count = ShowData.Count;
			int typeGroud;

			SymedorTrainRecordItemBaseView m_ItemBase=null;

			// Rows from earlier replies are hidden and dropped from the list, so only this
			// reply's rows are visible and index i is this reply's row i.
			if (mTrainRecordGoList.Count > 0)
			{
				for (int i = 0; i < mTrainRecordGoList.Count; i++)
				{
					GameObjectTool.SetActiveSelf(mTrainRecordGoList[i], false);
				}
				mTrainRecordGoList.Clear();
			}

			// At most PAGE_CONTENT rows are drawn, and any further rows in the reply are not
			// shown.
			for (int i = 0; i < PAGE_CONTENT; i++)
			{
				if (i < Count)
				{
					// The row view is chosen by Traintype divided by 10 with integer division, so
					// Traintype 23 gives group 2 and a simultaneously view; groups 1 to 4 each
					// have their own view type.
					typeGroud = ShowData[i].MSymedorTrainInfo.Traintype /PAGE_CONTENT;
					if (typeGroud == 1 )
					{
						m_ItemBase = new SymedorTrainRecordItemAdjustView();
					}
					else if (typeGroud == 2)
					{
						m_ItemBase = new SymedorTrainRecordItemSimultaneouslyView();
					}
					else if (typeGroud ==  3)
					{
						m_ItemBase = new SymedorTrainRecordItemFusionView();
					}
					else if (typeGroud == 4)
					{
						m_ItemBase = new SymedorTrainRecordItemStereoscopicView();
					}
					if (m_ItemBase != null)
					{
						// Each row view builds its object under the scroll content and returns it,
						// so the next reply can hide it.
						mTrainRecordGoList.Add(m_ItemBase.Init(ShowData[i], mScrollContent));
					}
				}
				else
				{
					if (mTrainRecordGoList.Count > i)
					{
						mTrainRecordGoList[i].SetActive(false);
					}
				}
			}
			// The no-record icon appears only when the reply holds no rows.
			mNoFindIcon.SetActive(ShowData.Count == 0 ? true : false);
		}

		public override void OnHide()
		{
			base.OnHide();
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

		private void OnSearchClick()
		{
			SourceManager.Instance.PlayButtonAudio();
			mIsNeedRefPageView = true;
			curPageNum = 1;
			SendTrainListReq();
		}

		private void OnCheckRecordClick()
		{
			SourceManager.Instance.PlayButtonAudio();
			// mParam is still passed on after hiding, so the next panel opens for the same person.
			UIPanelManager.HidePanel(this, true);
			PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_RECORD_VIEW_OPEN", mParam);
		}

		private void OnChargeRecordClick()
		{
			SourceManager.Instance.PlayButtonAudio();
			UIPanelManager.HidePanel(this, true);
			PanelEventsCenter.sNotifier.DispatchCmd("PANEL_RECHARGE_RECORD_VIEW_OPEN", mParam);
		}

		private void OnCasesClick(){ 
			SourceManager.Instance.PlayButtonAudio();
			UIPanelManager.HidePanel (this, true);
			Logger.Log ("点击病例记录=====================>");
			PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CASES_RECORD_VIEW_OPEN", mParam);
		}

		private void RefreshPageSetView(int count)
		{
			// The page count rounds up: 25 records give 25 / 10 = 2.5, so 3 pages, and 0 records
			// give 0 pages.
			int pageCount = Mathf.CeilToInt(count / (float) PAGE_CONTENT);
			// The pager is built with the current page selected and calls OnPageClick when a page
			// is picked.
			mPageSetView.SetParams(new PageSetParame().Init(pageCount,OnPageClick,curPageNum,0f,85f));
			mPageSetView.ShowPanel(Transf, false, null);
			mIsNeedRefPageView = false;
		}

		public void OnPageClick(int page)
		{
			// Changing page leaves mIsNeedRefPageView false, so the reply redraws only the rows
			// and not the pager.
			curPageNum = page;
			SendTrainListReq();
		}
	}
}
