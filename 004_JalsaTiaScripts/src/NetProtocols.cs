/*
 * Protocol ids shared by requests and responses, written as the first 16-bit field of every frame
 * header. Requests 25000–25021 pair with responses 15000–15021, the response id being the request
 * id minus 10000; for example set_param 25003 pairs with 15003. The heartbeat breaks that rule
 * (24998 with 19998), and 15022 has no request partner. Id 0 on either side is a placeholder:
 * Request.Send leaves it out of its log and Resp.DispatcherEvent never dispatches it.
 */
namespace JalsaTia.Scripts
{
    public class NetProtocols
    {
        //请求协议定义
        public const ushort cmd_req_bt_ = 0;
        /// <summary>
        /// Request.Send does not log this id, so heartbeats stay out of the log.
        /// </summary>
        public const ushort cmd_req_bt_heart = 24998;
        /// <summary>
        /// ProtoManager dumps any incoming frame whose id is 20000 or more as hex, which covers
        /// this whole request range.
        /// </summary>
        public const ushort cmd_req_bt_connected_confirmed = 25000;//添加了蓝牙协议

        public const ushort cmd_req_bt_inquiry_hardware = 25001;//添加了蓝牙协议
        public const ushort cmd_req_bt_rest_hardware = 25002;//添加了蓝牙协议
        public const ushort cmd_req_bt_set_param = 25003;//添加了蓝牙协议

        public const ushort cmd_req_bt_b_input = 25004; //添加了蓝牙协议

        public const ushort cmd_req_bt_general_error = 25005; //添加了蓝牙协议

        public const ushort cmd_req_bt_light_control = 25006;//添加了蓝牙协议

        public const ushort cmd_req_bt_set_b_input = 25007; //添加了蓝牙协议

        public const ushort cmd_req_bt_set_bluetoothname = 25008;//添加了蓝牙协议

        public const ushort cmd_req_bt_notice_electric = 25009;//添加了蓝牙协议

        public const ushort cmd_req_bt_back_electric = 25010;//添加了蓝牙协议

        public const ushort cmd_req_bt_glasses_rest = 25011;//添加了蓝牙协议

        public const ushort cmd_req_bt_shutdown = 25012;//添加了蓝牙协议

        public const ushort cmd_req_bt_set_readmodelparams = 25013;//添加了蓝牙协议
        public const ushort cmd_req_bt_check_pos = 25014;//添加了蓝牙协议

        public const ushort cmd_req_bt_inquire_readmodel_his = 25015;//添加了蓝牙协议

        public const ushort cmd_req_bt_inquire_distance = 25016;//添加了蓝牙协议

        public const ushort cmd_req_bt_volumemodel_set = 25017;//添加了蓝牙协议
        public const ushort cmd_req_bt_get_volumemodel = 25018;//添加了蓝牙协议

        public const ushort cmd_req_bt_set_remote = 25019;//添加了蓝牙协议
        public const ushort cmd_req_bt_setting_remote = 25020;//添加了蓝牙协议
        public const ushort cmd_req_bt_unset_remote = 25021;//添加了蓝牙协议


        //响应协议定义
        public const ushort cmd_resp_bt_ = 0;
        /// <summary>
        /// InnerNetBridge.Invoke skips logging responses with this id.
        /// </summary>
        public const ushort cmd_resp_bt_heart = 19998;
        /// <summary>
        /// For a frame with this id, ProtoManager passes the header's 16-bit version field to
        /// PlatformProxy.SetBluetoothVersion; REQ_cmd_req_bt_rest_succ also sends this id.
        /// </summary>
        public const ushort cmd_resp_bt_connected_confirmed = 15000;//添加了蓝牙协议
        public const ushort cmd_resp_bt_inquiry_hardware = 15001;//添加了蓝牙协议
        public const ushort cmd_resp_bt_rest_hardware = 15002;//添加了蓝牙协议
        public const ushort cmd_resp_bt_set_param = 15003;//添加了蓝牙协议

        public const ushort cmd_resp_bt_b_input = 15004;//添加了蓝牙协议

        public const ushort cmd_resp_bt_general_error = 15005;//添加了蓝牙协议

        public const ushort cmd_resp_bt_light_control = 15006;//添加了蓝牙协议

        public const ushort cmd_resp_bt_set_b_input = 15007;//添加了蓝牙协议

        public const ushort cmd_resp_bt_set_bluetoothname = 15008;//添加了蓝牙协议

        public const ushort cmd_resp_bt_notice_electric = 15009;//添加了蓝牙协议

        public const ushort cmd_resp_bt_back_electric = 15010;//添加了蓝牙协议

        public const ushort cmd_resp_bt_glasses_rest = 15011;//添加了蓝牙协议

        public const ushort cmd_resp_bt_shutdown = 15012;//添加了蓝牙协议

        /// <summary>
        /// RegisterResp.RegisterAll does not register ids from here through 15022, so ProtoManager
        /// returns null for frames carrying them.
        /// </summary>
        public const ushort cmd_resp_bt_set_readmodelparams = 15013;//添加了蓝牙协议

        public const ushort cmd_resp_bt_check_pos = 15014;//添加了蓝牙协议

        public const ushort cmd_resp_bt_inquire_readmodel_his = 15015;//添加了蓝牙协议

        public const ushort cmd_resp_bt_inquire_distance = 15016;//添加了蓝牙协议

        public const ushort cmd_resp_bt_volumemodel_set = 15017;//添加了蓝牙协议
        public const ushort cmd_resp_bt_get_volumemodel = 15018;//添加了蓝牙协议

        public const ushort cmd_resp_bt_set_remote = 15019;//添加了蓝牙协议
        public const ushort cmd_resp_bt_setting_remote = 15020;//添加了蓝牙协议
        public const ushort cmd_resp_bt_unset_remote = 15021;//添加了蓝牙协议


        /// <summary>
        /// Has no matching request id, since 25022 is not defined.
        /// </summary>
        public const ushort cmd_resp_bt_readmodel_over = 15022;
    }
}
