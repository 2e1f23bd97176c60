/*
 * Binds two reply ids to E_NetCSCmd values, answering the requests in EClientCommand.
 */
namespace JalsaTia.Scripts
{
    /// <summary>
    /// 回应 id
    /// </summary>
    public enum EServerCommand
    {
        CMD_S2C_USER_PEOPLE_DATA_SUC = E_NetCSCmd.cmd_peopleinfo_suc,
        CMD_S2C_CHECK_LIST_SUC = E_NetCSCmd.cmd_peoplecaseimagelistsuc,
    }
}
