/*
 * Binds the training-plan request and reply ids to E_NetCSCmd values, so each member's number
 * comes from that enum; the A78 request has two distinct reply ids.
 */
namespace JalsaTia.Scripts
{
    /// <summary>
    /// 治疗方案（训练信息）的请求/回应 id
    /// </summary>
    public enum ActionCmd
    {
        A78_TrainmanageReq = E_NetCSCmd.cmd_peopletraininfo_req,
        A78_TrainmanageSuc = E_NetCSCmd.cmd_homepeopletraininfo_suc,
        A78_TrainmanageAdminSuc = E_NetCSCmd.cmd_rspeopletraininfo_suc,
        A79_TrainmanageReq = E_NetCSCmd.cmd_peopletraindel_req,
        A79_TrainmanageSuc = E_NetCSCmd.cmd_homepeopletraindel_suc,
        A83_TrainclockReq = E_NetCSCmd.cmd_rspeopletrainlock_req,
        A83_TrainclockSuc = E_NetCSCmd.cmd_rspeopletrainlock_suc,
    }
}
