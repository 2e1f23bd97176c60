/*
 * Bluetooth request 25008. Its body is Name, written with WriteString32 after the header, and Name
 * is fixed at construction.
 */
using Q;

namespace JalsaTia.Scripts
{
public class REQ_cmd_req_bt_set_bluetoothname : BluetoothRequest
{
    public string Name { get; private set; }
    public override ushort GetProtocol()
    {
        return NetProtocols.cmd_req_bt_set_bluetoothname;
    }

    public REQ_cmd_req_bt_set_bluetoothname(string name)
    {
        Name = name;
    }

   
    public override void Serialize(DataStream writer)
    {
        base.Serialize(writer);
        writer.WriteString32(Name);
    }
}
}
