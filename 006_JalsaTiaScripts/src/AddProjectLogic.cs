/*
 * Opens the add-project panel when the panel-open event arrives, passing it the RsTrainInfoList
 * carried by that event, and hides the panel on the close event. Two TCP completion events from
 * VREvent.sPipe are forwarded to the shown AddProjectView and are ignored while no view exists.
 * The open/close handlers are registered in Init and removed in Remove, while the network handlers
 * are registered in InitEvent and removed in RemoveEvent, so each pair must stay matched to avoid
 * duplicate callbacks.
 */
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using IxriTro.Record;
using IxriTro.Account;

namespace JalsaTia.Scripts
{
    public class AddProjectLogic : BasePanelLogic
    {
        /// <summary>
        /// Last parameter received through OnOpen; Active passes it to the view, so it must be set
        /// before Active runs.
        /// </summary>
        private RsTrainInfoList mParam;
        public AddProjectLogic()
           : base(E_LogicName.AddProject)
        {
        }

        /// <summary>
        /// Static and declared with new, so it hides the base member rather than overriding it;
        /// callers get UserManage only when they access it through this type.
        /// </summary>
        public new static E_LogicSceneType LogicType
        {
            get
            {
                return E_LogicSceneType.UserManage;
            }
        }

        public override void Active()
        {
            base.Active();
            mView = UIPanelManager.ShowPanel(this,
                "PANEL_ADDPROJECT_VIEW", mParam);
        }

        public override void Init()
        {
            base.Init();
            PanelEventsCenter.sNotifier.Regist(PanelEventsCenter.PANEL_ADD_PROJECT_VIEW_OPEN, OnOpen);
            PanelEventsCenter.sNotifier.Regist(PanelEventsCenter.PANEL_ADD_PROJECT_VIEW_CLOSE, OnClose);
        }

        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove(PanelEventsCenter.PANEL_ADD_PROJECT_VIEW_OPEN, OnOpen);
            PanelEventsCenter.sNotifier.Remove(PanelEventsCenter.PANEL_ADD_PROJECT_VIEW_CLOSE, OnClose);
        }
        public override void InitEvent()
        {
            base.InitEvent();
            VREvent.sPipe.Regist(TcpEvent.TCP_RS_PEOPLE_TRAIN_CHANGE_COMPLETE, OnRsTrainChangeComplete);
            VREvent.sPipe.Regist(TcpEvent.TCP_RS_PEOPLE_TRAININFO_SZJ_COMPLETE, OnRsTrainSzjComplete);
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
            VREvent.sPipe.Remove(TcpEvent.TCP_RS_PEOPLE_TRAIN_CHANGE_COMPLETE, OnRsTrainChangeComplete);
            VREvent.sPipe.Remove(TcpEvent.TCP_RS_PEOPLE_TRAININFO_SZJ_COMPLETE, OnRsTrainSzjComplete);
        }

        /// <summary>
        /// Only tells the view the change finished; the event payload is not read.
        /// </summary>
        private void OnRsTrainChangeComplete(ref EventArguments ea)
        {
            if (mView != null)
            {
                (mView as AddProjectView).ChangeComplete();
            }
        }
        private void OnRsTrainSzjComplete(ref EventArguments ea)
        {
            // The payload is cast with as, so a payload of another type reaches the view as null.
            RsSZJTrainInfoReq mRsSZJTrainInfoReq = (ea.param as RsSZJTrainInfoReq);
            if (mView != null)
            {
                (mView as AddProjectView).OnRsTrainSzjComplete(mRsSZJTrainInfoReq);
            }
        }

        #region 监听事件
        private void OnOpen(ref EventArguments e)
        {
            mParam = e.param as RsTrainInfoList;
            Active();
        }
        private void OnClose(ref EventArguments e)
        {
            UIPanelManager.HidePanel(mView);
        }

        #endregion
    }
}
