/*
 * Turns server responses into named events. A static table pairs each response id with an event
 * name, and Init subscribes one handler per id on Bridge.Instance. Each handler forwards the
 * received message, unchanged, to VREvent.sPipe under that name. Two names are each shared by two
 * ids, so listeners of TCP_USER_SEARCH_COMPLETE or TCP_PEOPLE_CHECK_RECORD_ID_COMPLETE receive
 * both responses. One id outside the table, cmd_logoned_squeeze, goes instead to E_NetMsg.sPipe as
 * CONNECT_EXCEPTION, with the message's Msg text as the argument. Init has to run before any
 * response can reach a listener.
 */
using System.Collections.Generic;
using IxriTro.Account;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 把服务器回应转成界面逻辑监听的事件：在 Bridge 上注册每个回应 id，收到后在 VREvent.sPipe 上
    /// 派发对应的事件名，参数是解析好的消息。NetWorkManager.Init 调用 Init
    /// </summary>
    public static class NetRspDispatcher
    {
        /// <summary>
        /// 回应 id -> 事件名（ProtoBufCSRegister 给出消息类型）
        /// </summary>
        static readonly Dictionary<uint, string> sEvents = new Dictionary<uint, string>
        {
            { E_NetCSCmd.cmd_logon_scuess, "TCP_LOGIN_COMPLETE" },
            { E_NetCSCmd.cmd_userinfo_upsuc, "TCP_USER_INFO_UPDATE_COMPLETE" },
            { E_NetCSCmd.cmd_userinfo_listsuc, "TCP_USER_LIST_COMPLETE" },
            { E_NetCSCmd.cmd_userinfosearch_suc, "TCP_USER_SEARCH_COMPLETE" },
            { E_NetCSCmd.cmd_userbindsearch_suc, "TCP_USER_SEARCH_COMPLETE" },
            { E_NetCSCmd.cmd_userinfoimport_suc, "TCP_USER_IMPORT_COMPLETE" },
            { E_NetCSCmd.cmd_userinfodelete_suc, "TCP_USER_DELETE_COMPLETE" },
            { E_NetCSCmd.cmd_newcheckpeople_suc, "TCP_NEW_CHECK_PEOPLE_COMPLETE" },
            { E_NetCSCmd.cmd_peopleinfo_suc, "TCP_PEOPLE_INFO_COMPLETE" },
            { E_NetCSCmd.cmd_peopleinfochange_suc, "TCP_PEOPLE_INFO_CHANGE_COMPLETE" },
            { E_NetCSCmd.cmd_startcheck_suc, "TCP_BEGIN_CHECK_ARG" },
            { E_NetCSCmd.cmd_nextcheckarg_suc, "TCP_NEXT_CHECK_ARG" },
            { E_NetCSCmd.cmd_checkup_suc, "TCP_CHECK_UP_COMPLETE" },
            { E_NetCSCmd.cmd_peoplechecklistsuc, "TCP_PEOPLE_CHECK_RECORD_LIST_COMPLETE" },
            { E_NetCSCmd.cmd_peoplecheckidsuc, "TCP_PEOPLE_CHECK_RECORD_ID_COMPLETE" },
            { E_NetCSCmd.cmd_peoplechecktypeid_suc, "TCP_PEOPLE_CHECK_RECORD_ID_COMPLETE" },
            { E_NetCSCmd.cmd_telphonecode_suc, "TCP_TELPHONE_CODE_COMPLETE" },
            { E_NetCSCmd.cmd_newtelphone_suc, "TCP_NEW_TELPHONE_COMPLETE" },
            { E_NetCSCmd.cmd_newpassword_suc, "TCP_NEW_PASSWORD_COMPLETE" },
            { E_NetCSCmd.cmd_userchecktemplate_suc, "TCP_CHECK_TEMP_LIST_COMPLETE" },
            { E_NetCSCmd.cmd_userchecktemplateid_suc, "TCP_CHECK_TEMP_INFO_COMPLETE" },
            { E_NetCSCmd.cmd_peoplerechargerecord_suc, "TCP_PEOPLE_RECHARGE_RECORD_COMPLETE" },
            { E_NetCSCmd.cmd_peopletgtrainrecord_suc, "TCP_PEOPLE_TG_TRAIN_RECORD_COMPLETE" },
            { E_NetCSCmd.cmd_rspeopletraininfo_suc, "TCP_RS_PEOPLE_TRAININFO_COMPLETE" },
            { E_NetCSCmd.cmd_homepeopletraindel_suc, "TCP_RS_PEOPLE_TRAIN_DEL_COMPLETE" },
            { E_NetCSCmd.cmd_rspeopletrainchange_suc, "TCP_RS_PEOPLE_TRAIN_CHANGE_COMPLETE" },
            { E_NetCSCmd.cmd_rspeopletrainlock_suc, "TCP_RS_PEOPLE_TRAIN_LOCK_COMPLETE" },
            { E_NetCSCmd.cmd_peoplejsfktrainrecord_suc, "TCP_JSFKPRO_PEOPLE_TRAININFO_COMPLETE" },
            { E_NetCSCmd.cmd_peoplejsfkhometrainrecord_suc, "TCP_JSFKHOME_PEOPLE_TRAININFO_COMPLETE" },
            { E_NetCSCmd.cmd_peoplersszjtrain_suc, "TCP_RS_PEOPLE_TRAININFO_SZJ_COMPLETE" },
            { E_NetCSCmd.cmd_userdoctor_suc, "TCP_DOCTOR_COMPLETE" },
            { E_NetCSCmd.cmd_peoplechecktraininfo_suc, "TCP_RS_PEOPLE_CHECK_TRAININFO_COMPLETE" },
            { E_NetCSCmd.cmd_peoplebind_suc, "TCP_MOVE_USER_COMPLETE" },
            { E_NetCSCmd.cmd_peoplecaseimagesup_suc, "TCP_PEOPLE_CASE_IMAGES_UP_COMPLETE" },
            { E_NetCSCmd.cmd_peoplecaseimagelistsuc, "TCP_PEOPLE_CASE_IMAGE_LIST_COMPLETE" },
            { E_NetCSCmd.cmd_peoplecaseimageid_suc, "TCP_PEOPLE_CASE_IMAGE_ID_COMPLETE" },
            { E_NetCSCmd.cmd_peoplerecharge_suc, "TCP_PEOPLE_RECHARGE_COMPLETE" },
            { E_NetCSCmd.cmd_checkpermission_suc, "TCP_PEOPLE_CHECK_PREMISSION_COMPLETE" },
            { E_NetCSCmd.cmd_peoplecheckarg_suc, "TCP_PEOPLE_CHECKARG_COMPLETE" },
            { E_NetCSCmd.cmd_peoplecheckargup_suc, "TCP_PEOPLE_CHECKARG_UP_COMPLETE" },
        };

        /// <summary>
        /// Private and only ever set to true here, so every Init call after the first returns at
        /// once without touching Bridge.
        /// </summary>
        static bool sInited;

        /// <summary>
        /// Bridge 是进程里的单例：再次 Init（同一进程里再次启动）不再注册，否则每个回应会派发多次
        /// </summary>
        public static void Init()
        {
            if (sInited)
            {
                return;
            }
            // The flag is raised before the loop and the extra registration below, and both of
            // those run only on this first call.
            sInited = true;
            // Each table entry becomes its own Bridge registration. Ids that share an event name
            // each get a separate handler that dispatches that one name.
            foreach (var kvp in sEvents)
            {
                // The lambda captures this local string rather than the loop pair, so each handler
                // keeps the name of its own entry.
                string name = kvp.Value;
                // Nothing is checked or converted here: whatever object Bridge hands over becomes
                // the event argument.
                Bridge.Instance.Regist(kvp.Key, msg => VREvent.sPipe.DispatchCmd(name, msg));
            }
            // 20001 错误信息：登录界面把 CONNECT_EXCEPTION 的文字显示在错误提示里
            Bridge.Instance.Regist(E_NetCSCmd.cmd_logoned_squeeze,
                msg => E_NetMsg.sPipe.DispatchCmd("CONNECT_EXCEPTION", (msg as ErrMsgInfo).Msg));
        }
    }
}
