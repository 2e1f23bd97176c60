/*
 * Bluetooth request 25010. Its Serialize adds no body, so the frame carries only the base header
 * fields.
 */
using Q;

namespace JalsaTia.Scripts
{
		public class REQ_cmd_req_bt_back_electric : BluetoothRequest
		{
        public override ushort GetProtocol()
        {
            return NetProtocols.cmd_req_bt_back_electric;
        }


        public override void Serialize(DataStream writer)
        {
            base.Serialize(writer);
            
        }
    }
}
