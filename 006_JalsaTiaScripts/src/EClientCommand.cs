/*
 * Binds two request ids to E_NetCSCmd values; their matching replies are in EServerCommand.
 */
namespace JalsaTia.Scripts
{
    /// <summary>
    /// 请求 id
    /// </summary>
    public enum EClientCommand
    {
        CMD_C2S_USER_PEOPLE_DATA_REQ = E_NetCSCmd.cmd_peopleinfo_req,
        CMD_C2S_CHECK_LIST_REQ = E_NetCSCmd.cmd_peoplecaseimagelistreq,
    }
}
