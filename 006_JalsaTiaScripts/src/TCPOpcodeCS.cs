/*
 * Aliases the phone-code, new-phone and new-password request ids from E_NetCSCmd under the TCP
 * namespace; the replies are in TCPOpcodeSC.
 */
using JalsaTia.Scripts;

namespace TCP
{
    /// <summary>
    /// 账号信息修改的请求 id
    /// </summary>
    public enum TCPOpcodeCS
    {
        TCP_TELPHONE_CODE_QUEST = E_NetCSCmd.cmd_telphonecode_req,
        TCP_NEW_TELPHONE_QUEST = E_NetCSCmd.cmd_newtelphone_req,
        TCP_PASSWORD_CIPHER_EDIT_QUEST = E_NetCSCmd.cmd_newpassword_req,
    }
}
