/*
 * Bluetooth request 25012. Its body is a single 16-bit DelayTime after the header, set through the
 * constructor.
 */
using Q;

namespace JalsaTia.Scripts
{
public class REQ_cmd_req_bt_shutdown : BluetoothRequest
{
    public ushort DelayTime { get; private set; }
    public override ushort GetProtocol()
    {
        return NetProtocols.cmd_req_bt_shutdown;
    }

    public REQ_cmd_req_bt_shutdown(ushort time)
    {
        DelayTime = time;
    }

   
    public override void Serialize(DataStream writer)
    {
        base.Serialize(writer);
        writer.WriteInt16(DelayTime);
    }
}
}
