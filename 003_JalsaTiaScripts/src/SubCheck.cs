/*
 * Drives the per-person check sequence over TCP. BeginCheck requests the next check argument; its
 * reply goes through SubCheckCondition and then opens either the help panel or the check panel. A
 * cancelled check goes back to the server as a CheckUpReq. A check-up reply starts the next round
 * with BeginCheck while Next is positive, and otherwise closes the check panels and offers to show
 * the records. Init must run once before any of the three TCP replies can be handled.
 */
using UnityEngine;
using IxriTro;
using IxriTro.Check;
using Google.Protobuf;

namespace JalsaTia.Scripts
{
    public class SubCheck : SQSingleton<SubCheck>
    {
        public void Init()
        {
            InitEvent();
        }

        private void InitEvent()
        {
            // Handlers are keyed by event name. The parameter casts below assume each name carries
            // the type used there; a mismatch gives a null that fails on first use.
            VREvent.sPipe.Regist("TCP_CHECK_UP_COMPLETE", OnCheckUpComplete);
            VREvent.sPipe.Regist("TCP_NEXT_CHECK_ARG", OnNextCheckArg);
            VREvent.sPipe.Regist("TCP_BEGIN_CHECK_ARG", OnBeginCheckArg);
        }
        private void OnBeginCheckArg(ref EventArguments ea)
        {
            var rsp = ea.param as IxriTro.Account.EmptyReturn;
            BeginCheck(rsp.Peopleid, rsp.Peopletype);
        }
        private void OnNextCheckArg(ref EventArguments ea)
        {
            var rsp = ea.param as NextCheckArgSuc;
            DealWithTCPCheckArg(rsp);
        }
        private void OnCheckUpComplete(ref EventArguments ea)
        {
            var rsp = ea.param as CheckUpSuc;
            DealWithTCPCheckUp(rsp);
        }

        public void BeginCheck(string pid, int peopleType)
        {
            var req = new NextCheckArgReq();
            req.Userid = SQSingleton<UserManager>.Instance.UserID;
            req.Peopleid = pid;
            req.Peopletype = peopleType;
            Logger.Log($"req.Userid==={req.Userid},req.Peopleid==={req.Peopleid},req.Peopletype==={req.Peopletype}");
            NetWorkManager.Instance.SendCmd(10101, 20101, req);
        }

        public void EndCheck(CheckUpReq req)
        {
            NetWorkManager.Instance.SendCmd(10111, 20111, req);
        }

        public void DealWithTCPCheckArg(NextCheckArgSuc rsp)
        {
            PanelEventsCenter.sNotifier.DispatchCmd("PANEL_LOADING_CLOSE", null);
            // Device and calibration conditions are checked first. On success, with IsExplain set
            // to 1, the help panel opens, and its confirm or close stores the argument and opens
            // the check. With any other IsExplain value, both happen directly. The cancel path
            // reports the check with the request SubCheckCondition builds.
            SubCheckCondition.Instance.CheckCondition(rsp, () => 
            {
                Logger.Log($"UserManager.Instance.UserPermission.IsExplain=={SQSingleton<UserManager>.Instance.UserPermission.IsExplain}");
                if (SQSingleton<UserManager>.Instance.UserPermission.IsExplain == 1)
                {
                    PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_HELP_OPEN", new CheckHelpModel(rsp, () => 
                    {
                        SubCheckDataManager.Instance.SetCurCheckArg(rsp);
                        PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_OPEN", rsp);
                    }, true, true,0));
                }
                else
                {
                    SubCheckDataManager.Instance.SetCurCheckArg(rsp);
                    PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_OPEN", rsp);
                }
            },
            (checkUpReq)=>
            {
                NetWorkManager.Instance.SendCmd(10111, 20111, checkUpReq);
            });
        }

        public void DealWithTCPCheckUp(CheckUpSuc rsp)
        {
            // A positive Next loops back for the same person and type. Zero or less ends the
            // session.
            if (rsp.Next > 0)
            {
                BeginCheck(rsp.Peopleid, rsp.Peopletype);
            }
            else
            {
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_CLOSE", null);
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_LOADING_CLOSE", null);
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_MENU_SELECT_USER_CONTROL", null);
                PanelEventsCenter.sNotifier.DispatchCmd("PANEL_TIP_OPEN", TipPanelParam.Get().Init("提示", "所有检查已经完成，是否查看检查记录?", "确定", "取消", () =>
                {
                    var req = new IxriTro.Account.UserItemSuc();
                    req.Userid = rsp.Userid;
                    req.Peopleid = rsp.Peopleid;
                    req.Peopletype = rsp.Peopletype;
                    PanelEventsCenter.sNotifier.DispatchCmd("PANEL_CHECK_RECORD_VIEW_OPEN", req);
                }, () =>
                {
                    // Declining does nothing further, since the check panels are already closed.
                    return;
                }));
            }
        }
    }
}
