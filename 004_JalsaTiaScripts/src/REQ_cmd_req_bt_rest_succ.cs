/*
 * Sent under the response id 15000 rather than a request id. After the header, Serialize writes a
 * 16-bit reply code of 0 and a fixed string; Code and GlassState are stored but not written.
 */
using Q;

namespace JalsaTia.Scripts
{
public class REQ_cmd_req_bt_rest_succ : BluetoothRequest
{
    public ushort Code { get; private set; }
    public ushort GlassState { get; private set; }
    public override ushort GetProtocol()
    {
        return NetProtocols.cmd_resp_bt_connected_confirmed;//REST回复的是确认建立连接协议
    }

    public REQ_cmd_req_bt_rest_succ(ushort code, ushort glassstate)
    {
        Code = code;
        GlassState = glassstate;
    }


    public override void Serialize(DataStream writer)
    {
        base.Serialize(writer);
        writer.WriteInt16(0);//回复代码

        writer.WriteString32("示例设备202302210001");
        
    }
}
}
