/*
 * Response 15004. After the base call, it reads its body into model through
 * Model_cmd_resp_bt_b_input.GetData.
 */
using Q;

namespace JalsaTia.Scripts
{
public class RESP_cmd_resp_bt_b_input : Resp
{
    public override ushort GetProtocol()
    {
        return NetProtocols.cmd_resp_bt_b_input;
    }

    public override void Deserialize(DataStream reader)
    {
        base.Deserialize(reader);
        model = new Model_cmd_resp_bt_b_input().GetData(reader);
    }
}
}
