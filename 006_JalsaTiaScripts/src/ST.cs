namespace JalsaTia.Scripts
{
    /// <summary>
    /// 戒烟及反应训练记录的请求 id
    /// </summary>
    public enum ST
    {
        TypeAccount = E_NetCSCmd.cmd_peoplejsfktrainrecord_req,
    }
}
