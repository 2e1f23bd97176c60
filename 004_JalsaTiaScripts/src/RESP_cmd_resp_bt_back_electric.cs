/*
 * Response 15010. After the base call, it reads its body into model through
 * Model_cmd_resp_bt_back_electric.GetData.
 */
using Q;

namespace JalsaTia.Scripts
{
	public class RESP_cmd_resp_bt_back_electric : Resp
	{
		public override ushort GetProtocol()
		{
			return NetProtocols.cmd_resp_bt_back_electric;
		}

		public override void Deserialize(DataStream reader)
		{
			base.Deserialize(reader);
			model =	new Model_cmd_resp_bt_back_electric().GetData(reader);
		}
	}
}
