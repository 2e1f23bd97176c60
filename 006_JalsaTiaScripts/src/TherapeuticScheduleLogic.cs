/*
 * Opens and refreshes the therapeutic schedule list panel in response to notifications. Init
 * registers the open and close notifications, and InitEvent registers the personal-center close
 * and three network completion events; Remove and RemoveEvent unregister the same handlers. OnOpen
 * stores the UserItemSuc payload and calls Active, which shows the list panel with it and keeps
 * the view. The completion handlers then redraw the list, update the lock state, or request the
 * list again after a delete. OnClose destroys the panel only when it is the first shown panel.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.Events;
using IxriTro.Account;
using IxriTro.Record;

namespace JalsaTia.Scripts
{
    public class TherapeuticScheduleLogic : BasePanelLogic
    {
        public static E_LogicSceneType LogicType
        {
            get
            {
                return E_LogicSceneType.Remote;
            }
        }

        private TherapeuticScheduleView mTherapeuticScheduleView;//治疗日程表界面view
        /// <summary>
        /// Payload from the last open notification; Active passes it to ShowPanel, so OnOpen must
        /// set it first.
        /// </summary>
        private UserItemSuc mParam;

        public TherapeuticScheduleLogic() : base(E_LogicName.TherapeuticSchedule)
        {

        }

        public override void Active()
        {
            base.Active();
            mView = UIPanelManager.ShowPanel(this, "UI_PANEL_PROJECT_LIST_VIEW", mParam);
            // The cast yields null if the shown panel is not a TherapeuticScheduleView; the lock
            // and delete handlers check for this.
            mTherapeuticScheduleView = mView as TherapeuticScheduleView;
        }

        public override void Init()
        {
            base.Init();
            //打开治疗日程表界面
            PanelEventsCenter.sNotifier.Regist("PANEL_PROJECT_LIST_VIEW_OPEN", OnOpen);
            //关闭治疗计划表界面
            PanelEventsCenter.sNotifier.Regist("PANEL_PROJECT_LIST_VIEW_CLOSE", OnClose);
        }

        public override void Remove()
        {
            base.Remove();
            //打开治疗日程表界面
            PanelEventsCenter.sNotifier.Remove("PANEL_PROJECT_LIST_VIEW_OPEN", OnOpen);
            //关闭治疗计划表界面
            PanelEventsCenter.sNotifier.Remove("PANEL_PROJECT_LIST_VIEW_CLOSE", OnClose);
        }

        public override void InitEvent()
        {
            base.InitEvent();
            // The personal-center close notification also routes to OnClose, so closing that page
            // destroys this panel when it is on top.
            PanelEventsCenter.sNotifier.Regist("PANEL_PERSONAL_CENTER_PAGE_CLOSE", OnClose);

            //监控数据返回
            VREvent.sPipe.Regist("TCP_RS_PEOPLE_TRAININFO_COMPLETE", OnRsTrainInfoListComplete);
            VREvent.sPipe.Regist("TCP_RS_PEOPLE_TRAIN_LOCK_COMPLETE", OnRsTrainLockComplete);
            VREvent.sPipe.Regist("TCP_RS_PEOPLE_TRAIN_DEL_COMPLETE", OnRsTrainDelComplete);
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
            PanelEventsCenter.sNotifier.Remove("PANEL_PERSONAL_CENTER_PAGE_CLOSE", OnClose);

            //监控数据返回
            VREvent.sPipe.Remove("TCP_RS_PEOPLE_TRAININFO_COMPLETE", OnRsTrainInfoListComplete);
            VREvent.sPipe.Remove("TCP_RS_PEOPLE_TRAIN_LOCK_COMPLETE", OnRsTrainLockComplete);
            VREvent.sPipe.Remove("TCP_RS_PEOPLE_TRAIN_DEL_COMPLETE", OnRsTrainDelComplete);
        }

        /// <summary>
        /// 训练数据
        /// </summary>
        /// <param name="ea"></param>
        private void OnRsTrainInfoListComplete(ref EventArguments ea)
        {
            RsTrainInfoSuc msg = ea.param as RsTrainInfoSuc;

            // Passes the reply straight to the view for redrawing.
            mTherapeuticScheduleView.RefreshView(msg);
        }

        private void OnRsTrainLockComplete(ref EventArguments ea)
        {
            if (mTherapeuticScheduleView != null)
            {
                mTherapeuticScheduleView.ChangeLockState();
            }
        }

        private void OnRsTrainDelComplete(ref EventArguments ea)
        {
            if (mTherapeuticScheduleView != null)
            {
                // After a delete, the list is requested again through the view.
                mTherapeuticScheduleView.SendTrainListReq();
            }
        }

        private void OnOpen(ref EventArguments e)
        {
            mParam = e.param as UserItemSuc;
            Active();
        }

        private void OnClose(ref EventArguments e)
        {
            // Ignores close events while another panel is on top, so a close meant for an
            // overlying panel does not destroy this one.
            if (UIPanelManager.GetFirstShowPanel() != mView)
                return;

            UIPanelManager.DestroyPanel(mView);
        }
    }
}
