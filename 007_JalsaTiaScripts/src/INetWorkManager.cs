namespace JalsaTia.Scripts
{
    /// <summary>
    /// What a protocol client reports its connection state to.
    /// </summary>
    public interface INetWorkManager
    {
        NETSTATE NetState { get; set; }
    }
}
