/*
 * Bluetooth request 25006. After the header it writes two 16-bit values, Light then Type, in that
 * order, so the reader must take them in the same order.
 */
using Q;

namespace JalsaTia.Scripts
{
public class REQ_cmd_req_bt_light_control : BluetoothRequest
{
    public ushort Light { get; private set; }
    public ushort Type { get; private set; }
    public override ushort GetProtocol()
    {
        return NetProtocols.cmd_req_bt_light_control;
    }

    public REQ_cmd_req_bt_light_control(ushort light, ushort type)
    {
        Light = light;
        Type = type;
    }

    public override void Serialize(DataStream writer)
    {
        base.Serialize(writer);
        writer.WriteInt16(Light);
        writer.WriteInt16(Type);
    }
}
}
