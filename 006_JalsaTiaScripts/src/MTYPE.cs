/*
 * Aliases the two login command ids from E_NetCSCmd under the TTNETWORK namespace.
 */
using JalsaTia.Scripts;

namespace TTNETWORK
{
    /// <summary>
    /// 登录的请求/回应 id
    /// </summary>
    public enum MTYPE
    {
        TTMUACCOUNTBASE = E_NetCSCmd.cmd_game_logon,
        TTUACACCOUNTLOGINREQ = E_NetCSCmd.cmd_logon_scuess,
    }
}
