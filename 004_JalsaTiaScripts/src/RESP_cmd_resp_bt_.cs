/*
 * Placeholder response for id 0 that fills model from the stream; DispatcherEvent never forwards
 * it because its id is 0.
 */
using Q;

namespace JalsaTia.Scripts
{
public class RESP_cmd_resp_bt_ : Resp
{
    public override ushort GetProtocol()
    {
        return NetProtocols.cmd_resp_bt_;
    }

    public override void Deserialize(DataStream reader)
    {
        base.Deserialize(reader);
        model = new Model_cmd_resp_bt_().GetData(reader);
    }
}
}
