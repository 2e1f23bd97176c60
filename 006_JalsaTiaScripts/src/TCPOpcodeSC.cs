/*
 * Aliases the matching reply ids from E_NetCSCmd under the TCP namespace, one for each request in
 * TCPOpcodeCS.
 */
using JalsaTia.Scripts;

namespace TCP
{
    /// <summary>
    /// 账号信息修改的回应 id
    /// </summary>
    public enum TCPOpcodeSC
    {
        TCP_TELPHONE_CODE_REP = E_NetCSCmd.cmd_telphonecode_suc,
        TCP_NEW_TELPHONE_REP = E_NetCSCmd.cmd_newtelphone_suc,
        TCP_PASSWORD_CIPHER_EDIT_REP = E_NetCSCmd.cmd_newpassword_suc,
    }
}
