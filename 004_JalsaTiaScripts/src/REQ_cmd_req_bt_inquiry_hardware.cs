/*
 * Bluetooth request 25001, header only, paired with response id 15001.
 */
namespace JalsaTia.Scripts
{
		public class REQ_cmd_req_bt_inquiry_hardware : BluetoothRequest
		{
        public override ushort GetProtocol()
        {
            return NetProtocols.cmd_req_bt_inquiry_hardware;
        }
    }
}
