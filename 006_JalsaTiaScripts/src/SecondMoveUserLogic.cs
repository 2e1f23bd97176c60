/*
 * Opens SecondMoveUserView from the bind request raised by MoveUserView and routes network replies
 * into it. OnOpen shows the panel first, so the cached view exists. It then requests training info
 * for the bound person id and stores a list request that describes the account in People.
 * Training-info replies go through CreatTrainList and then GetTrainInfo, flagged false for the
 * plain reply and true for the check reply; doctor lists go to GetDoctor and a finished move goes
 * to ReceiveInformation. The open and close handlers are registered from Init to Remove, the rest
 * from InitEvent to RemoveEvent.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;

namespace JalsaTia.Scripts
{
  class SecondMoveUserLogic : BasePanelLogic
    {
       public static E_LogicSceneType LogicType { get { return E_LogicSceneType.LOGIN_SCENE; } }
        SecondMoveUserView mSecondMoveUserView;

        public SecondMoveUserLogic() : base( E_LogicName.SECOND_MOVE_USER)
        {
        }
        struct UserInfo
        {
            public IxriTro.Account.EmptyReturn em;
            public string mCheckpeopleId;
        }
        public override void Active()
        {
            base.Active();
            mView = UIPanelManager.ShowPanel(this, SecondMoveUserView.PanelName);
            mSecondMoveUserView = mView as SecondMoveUserView;
        }
        public override void Init()
        {
            base.Init();
            PanelEventsCenter.sNotifier.Regist(PanelEvent.PANEL_SECOND_MOVE_USER_OPEN, OnOpen);
            PanelEventsCenter.sNotifier.Regist(PanelEventsCenter.PANEL_SECOND_MOVE_USER_CLOSE, OnClose);
        }

        public override void Remove()
        {
            base.Remove();
            PanelEventsCenter.sNotifier.Remove(PanelEvent.PANEL_SECOND_MOVE_USER_OPEN, OnOpen);
            PanelEventsCenter.sNotifier.Remove(PanelEventsCenter.PANEL_SECOND_MOVE_USER_CLOSE, OnClose);
        }


        public override void InitEvent()
        {
            base.InitEvent();
            PanelEventsCenter.sNotifier.Regist(PanelEvent.PANEL_PERSONAL_CENTER_PAGE_CLOSE, OnClose);
            VREvent.sPipe.Regist(NetEvent.TCP_RS_PEOPLE_TRAININFO_COMPLETE, OnOldTrainInfoComplete);
            VREvent.sPipe.Regist(NetEvent.TCP_DOCTOR_COMPLETE, OnDoctorListCpmplete);
            VREvent.sPipe.Regist(NetEvent.TCP_RS_PEOPLE_CHECK_TRAININFO_COMPLETE, OnNewTrainInfoComplete);//获取新账户的训练信息
            VREvent.sPipe.Regist(NetEvent.TCP_MOVE_USER_COMPLETE, OnMoveUserComplete);
        }

        public override void RemoveEvent()
        {
            base.RemoveEvent();
            PanelEventsCenter.sNotifier.Remove(PanelEvent.PANEL_PERSONAL_CENTER_PAGE_CLOSE, OnClose);
            VREvent.sPipe.Remove(NetEvent.TCP_RS_PEOPLE_TRAININFO_COMPLETE, OnOldTrainInfoComplete);
            VREvent.sPipe.Remove(NetEvent.TCP_DOCTOR_COMPLETE, OnDoctorListCpmplete);
            VREvent.sPipe.Remove(NetEvent.TCP_RS_PEOPLE_CHECK_TRAININFO_COMPLETE, OnNewTrainInfoComplete);//获取新账户的训练信息
            VREvent.sPipe.Remove(NetEvent.TCP_MOVE_USER_COMPLETE, OnMoveUserComplete);
        }
        void OnDoctorListCpmplete(ref EventArguments ea)
        {
            mSecondMoveUserView.GetDoctor(ea.param as IxriTro.Record.DoctorListSuc);
        }

        void OnOldTrainInfoComplete(ref EventArguments ea)
        {
            var p = ea.param as IxriTro.Record.RsTrainInfoSuc;
            var trainSuc = mSecondMoveUserView.CreatTrainList(p);//解析数据
            mSecondMoveUserView.GetTrainInfo(trainSuc, false);
        }
        void OnNewTrainInfoComplete(ref EventArguments ea)
        {
            var p = ea.param as IxriTro.Record.RsTrainInfoSuc;
            var trainSuc = mSecondMoveUserView.CreatTrainList(p);//解析数据
            mSecondMoveUserView.GetTrainInfo(trainSuc, true);
        }
        void OnMoveUserComplete(ref EventArguments ea)
        {
            mSecondMoveUserView.ReceiveInformation(ea.param as IxriTro.Account.EmptyReturn);
        }
        void OnOpen(ref EventArguments e)
        {
            Active();
            var userBind = e.param as IxriTro.Record.UserBindReq;
            // The training request targets Bindpeopleid, the row picked in MoveUserView, turned
            // back into a string, with type and user id taken from People.
            var em = new IxriTro.Account.EmptyReturn()
            {
                Peopleid = userBind.Bindpeopleid.ToString(),
                Peopletype = userBind.People.Peopletype,
                Userid = userBind.People.Userid,
            };
            var trainRecord = new IxriTro.Record.ListReq//获取训练信息
            {
                People = em
            };
            // mCheckUserId keeps the bound person id as the integer parsed in MoveUserView.
            mSecondMoveUserView.mCheckUserId = userBind.Bindpeopleid;
            NetWorkManager.Instance.SendCmd(10381, 20381, trainRecord);
            // This request object uses People.Peopleid, which MoveUserView filled from its
            // mCheckId; here it is only stored in the view, not sent.
            var em1 = new IxriTro.Account.EmptyReturn()
            {
                Peopleid = userBind.People.Peopleid,
                Peopletype = userBind.People.Peopletype,
                Userid = userBind.People.Userid,
            };
            var info = new IxriTro.Record.ListReq()
            {
                People = em1
            };
            mSecondMoveUserView.SaveData(info);//保存现在要被迁移的用户的数据
        }
        /// <summary>
        /// Destroys the view on its own close event and on the shared personal-center close,
        /// without checking which panel is on top.
        /// </summary>
        void OnClose(ref EventArguments e)
        {
            UIPanelManager.DestroyPanel(mView);
        }
    }
}
