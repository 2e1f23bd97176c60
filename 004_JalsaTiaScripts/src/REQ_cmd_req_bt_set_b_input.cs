/*
 * Bluetooth request 25007. Its body is one 16-bit Type value after the header, and Type is fixed
 * at construction.
 */
using Q;

namespace JalsaTia.Scripts
{
public class REQ_cmd_req_bt_set_b_input : BluetoothRequest
{
    public ushort Type { get; private set; }
    public override ushort GetProtocol()
    {
        return NetProtocols.cmd_req_bt_set_b_input;
    }

    public REQ_cmd_req_bt_set_b_input(ushort type)
    {
        Type = type;
    }

    
    public override void Serialize(DataStream writer)
    {
        base.Serialize(writer);
        writer.WriteInt16(Type);
    }
}
}
