/*
 * Listens for the record panel's open and close notices and for two network replies, and keeps the
 * shown TrainSymedorRecordView so the replies can be handed to it. An open notice has to come
 * before the replies: it stores the UserItemSuc and shows the panel, which sets the view field
 * that both reply handlers dereference. Close notices destroy the panel only when it is the first
 * shown panel.
 */
using System.Collections.Generic;
using IxriTro.Account;
using IxriTro.Record;

namespace JalsaTia.Scripts
{
	/// <summary>
	/// Opens the SYMEDOR record panel on request and forwards the training-list and patient-info
	/// replies to it.
	/// </summary>
	public class TrainRecordSymedorLogic : BasePanelLogic
	{
		private TrainSymedorRecordView mTrainSymedorRecordView;
		/// <summary>
		/// Person passed with the last open notice; it is handed to ShowPanel, where the view reads
		/// it as its panel parameters.
		/// </summary>
		private UserItemSuc mParam;
		public static E_LogicSceneType LogicType => E_LogicSceneType.Logic_Public;
		public TrainRecordSymedorLogic() : base(E_LogicName.DETAIL_RECORDJSFKINFO)
		{
		}

		public override void Active()
		{
			base.Active();
			// The shown panel is kept as mView, which OnClose compares, and also cast to the
			// concrete view for the reply handlers.
			mView = UIPanelManager.ShowPanel(this, TrainSymedorRecordView.PanelName,mParam);
			mTrainSymedorRecordView = mView as TrainSymedorRecordView;
		}

		public override void Init()
		{
			base.Init();
			PanelEventsCenter.sNotifier.Regist("PANEL_TRAIN_RECORD_SYMEDOR_VIEW_OPEN", OnOpen);
			PanelEventsCenter.sNotifier.Regist("PANEL_TRAIN_RECORD_SYMEDOR_VIEW_CLOSE", OnClose);
		}

		public override void Remove()
		{
			base.Remove();
			PanelEventsCenter.sNotifier.Remove("PANEL_TRAIN_RECORD_SYMEDOR_VIEW_OPEN", OnOpen);
			PanelEventsCenter.sNotifier.Remove("PANEL_TRAIN_RECORD_SYMEDOR_VIEW_CLOSE", OnClose);
		}

		public override void InitEvent()
		{
			base.InitEvent();
			PanelEventsCenter.sNotifier.Regist("PANEL_PERSONAL_CENTER_PAGE_CLOSE", OnClose);
			//训练记录列表返回
			VREvent.sPipe.Regist("TCP_JSFKHOME_PEOPLE_TRAININFO_COMPLETE", OnPeopleTrainRecordListComplete);
			VREvent.sPipe.Regist("TCP_PEOPLE_INFO_COMPLETE", OnPeopleInfo);
		}

		public override void RemoveEvent()
		{
			base.RemoveEvent();
			PanelEventsCenter.sNotifier.Remove("PANEL_PERSONAL_CENTER_PAGE_CLOSE", OnClose);
			VREvent.sPipe.Remove("TCP_JSFKHOME_PEOPLE_TRAININFO_COMPLETE", OnPeopleTrainRecordListComplete);
			VREvent.sPipe.Remove("TCP_PEOPLE_INFO_COMPLETE", OnPeopleInfo);
		}

		private  void OnPeopleTrainRecordListComplete(ref EventArguments ea)
		{//数据获取完毕
			SymedorHomeTrainInfoSuc mTrainInfo = ea.param as SymedorHomeTrainInfoSuc;
			mTrainSymedorRecordView.RefreshList(mTrainInfo);
		}

		private void OnPeopleInfo(ref EventArguments ea)
		{
			NewCheckPeople Info = ea.param as NewCheckPeople;
			mTrainSymedorRecordView.RefreshInfo(Info);
		}

		private void OnOpen(ref EventArguments e)
		{
			// mParam is set before Active so that ShowPanel receives this person.
			mParam = e.param as UserItemSuc;
			Active();
		}
		private void OnClose(ref EventArguments e)
		{
			// A close notice, including the personal center page closing, is ignored unless this
			// panel is the first shown one, so it cannot destroy this panel while another is shown
			// above it.
			if (UIPanelManager.GetFirstShowPanel() != mView)
			{
				return;
			}
			UIPanelManager.DestroyPanel(mView);
		}
	}
}
