/*
 * Bluetooth request 25003. Its body is Direction then Round, 16 bits each, after the header; both
 * values are set at construction and cannot be changed afterwards.
 */
using Q;

namespace JalsaTia.Scripts
{
public class REQ_cmd_req_bt_set_param : BluetoothRequest
{
    public ushort Direction { get; private set; }
    public ushort Round { get; private set; }
    public override ushort GetProtocol()
    {
        return NetProtocols.cmd_req_bt_set_param;
    }

    public REQ_cmd_req_bt_set_param(ushort direction, ushort round)
    {
        Direction = direction;
        Round = round;
    }

    public override void Serialize(DataStream writer)
    {
        base.Serialize(writer);
        writer.WriteInt16(Direction);
        writer.WriteInt16(Round);
    }
}
}
