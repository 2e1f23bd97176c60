/*
 * Reply type for protocol cmd_resp_bt_inquiry_hardware: after base Resp.Deserialize,
 * Model_cmd_resp_bt_inquiry_hardware.GetData reads the reader into model.
 */
using Q;

namespace JalsaTia.Scripts
{
public class RESP_cmd_resp_bt_inquiry_hardware : Resp
{
    public override ushort GetProtocol()
    {
        return NetProtocols.cmd_resp_bt_inquiry_hardware;
    }

    public override void Deserialize(DataStream reader)
    {
        base.Deserialize(reader);
        model = new Model_cmd_resp_bt_inquiry_hardware().GetData(reader);
    }
}
}
