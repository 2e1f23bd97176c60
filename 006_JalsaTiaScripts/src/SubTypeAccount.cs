/*
 * Binds the two reply ids to E_NetCSCmd values; both answer the single request id in ST.
 */
namespace JalsaTia.Scripts
{
    /// <summary>
    /// 戒烟及反应训练记录的两种回应 id
    /// </summary>
    public enum SubTypeAccount
    {
        ESubTypeLHCertificateReq = E_NetCSCmd.cmd_peoplejsfkhometrainrecord_suc,
        ESubTypeRecheck = E_NetCSCmd.cmd_peoplejsfktrainrecord_suc,
    }
}
