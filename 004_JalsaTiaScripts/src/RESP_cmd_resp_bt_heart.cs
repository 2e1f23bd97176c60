/*
 * Handles protocol cmd_resp_bt_heart: base deserialization runs first, then
 * Model_cmd_resp_bt_heart.GetData reads the same stream into model.
 */
using Q;

namespace JalsaTia.Scripts
{
public class RESP_cmd_resp_bt_heart : Resp
{
    public override ushort GetProtocol()
    {
        return NetProtocols.cmd_resp_bt_heart;
    }

    public override void Deserialize(DataStream reader)
    {
        base.Deserialize(reader);
        model = new Model_cmd_resp_bt_heart().GetData(reader);
    }
}
}
