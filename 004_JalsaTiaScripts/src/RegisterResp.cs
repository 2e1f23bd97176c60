/*
 * Registers a response type with ProtoManager for each Bluetooth response id, so that
 * TryDeserialize can build and dispatch it. ProtoManager.Init must have run first.
 */
namespace JalsaTia.Scripts
{
    public static class RegisterResp
    {
        /// <summary>
        /// Registers 14 ids: the heartbeat and 15000 through 15012. Ids 0 and 15013–15022 are left
        /// out, so frames carrying them come back from TryDeserialize as null.
        /// </summary>
        public static void RegisterAll()
        {
            // 蓝牙
            ProtoManager.Instance.AddProtocol<RESP_cmd_resp_bt_heart>(NetProtocols.cmd_resp_bt_heart);
            // Registering this id lets a connect confirmation reach InnerNetBridge handlers after
            // ProtoManager has already recorded its version.
            ProtoManager.Instance.AddProtocol<RESP_cmd_resp_bt_connected_confirmed>(NetProtocols.cmd_resp_bt_connected_confirmed);

            ProtoManager.Instance.AddProtocol<RESP_cmd_resp_bt_inquiry_hardware>(NetProtocols.cmd_resp_bt_inquiry_hardware);

            ProtoManager.Instance.AddProtocol<RESP_cmd_resp_bt_rest_hardware>(NetProtocols.cmd_resp_bt_rest_hardware);
            ProtoManager.Instance.AddProtocol<RESP_cmd_resp_bt_set_param>(NetProtocols.cmd_resp_bt_set_param);

            ProtoManager.Instance.AddProtocol<RESP_cmd_resp_bt_b_input>(NetProtocols.cmd_resp_bt_b_input);

            ProtoManager.Instance.AddProtocol<RESP_cmd_resp_bt_general_error>(NetProtocols.cmd_resp_bt_general_error);

            ProtoManager.Instance.AddProtocol<RESP_cmd_resp_bt_light_control>(NetProtocols.cmd_resp_bt_light_control);

            ProtoManager.Instance.AddProtocol<RESP_cmd_resp_bt_set_b_input>(NetProtocols.cmd_resp_bt_set_b_input);
            ProtoManager.Instance.AddProtocol<RESP_cmd_resp_bt_set_bluetoothname>(NetProtocols.cmd_resp_bt_set_bluetoothname);

            ProtoManager.Instance.AddProtocol<RESP_cmd_resp_bt_notice_electric>(NetProtocols.cmd_resp_bt_notice_electric);
            ProtoManager.Instance.AddProtocol<RESP_cmd_resp_bt_back_electric>(NetProtocols.cmd_resp_bt_back_electric);
            ProtoManager.Instance.AddProtocol<RESP_cmd_resp_bt_glasses_rest>(NetProtocols.cmd_resp_bt_glasses_rest);
            // Calling RegisterAll again does no harm, because AddProtocol replaces any earlier
            // factory for the same id.
            ProtoManager.Instance.AddProtocol<RESP_cmd_resp_bt_shutdown>(NetProtocols.cmd_resp_bt_shutdown);
        }
    }
}
