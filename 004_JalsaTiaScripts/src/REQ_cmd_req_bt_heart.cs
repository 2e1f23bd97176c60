/*
 * Heartbeat request 24998, header only; Send queues it without writing a log line.
 */
namespace JalsaTia.Scripts
{
		public class REQ_cmd_req_bt_heart : BluetoothRequest
		{
        public override ushort GetProtocol()
        {
            return NetProtocols.cmd_req_bt_heart;
        }
    }
}
