/*
 * Placeholder request with protocol 0, which Send queues without logging.
 */
namespace JalsaTia.Scripts
{
/// <summary>
/// 用于占位
/// </summary>
public class REQ_cmd_req_bt_ : BluetoothRequest
{
    public override ushort GetProtocol()
    {
        return NetProtocols.cmd_req_bt_;
    }
}
}
