namespace JalsaTia.Scripts
{
    /// <summary>
    /// Server reply events on VREvent.sPipe for the recharge and training plan pages.
    /// </summary>
    public class TcpEvent
    {
        public const string TCP_PEOPLE_RECHARGE_COMPLETE = "TCP_PEOPLE_RECHARGE_COMPLETE";
        public const string TCP_PEOPLE_RECHARGE_RECORD_COMPLETE = "TCP_PEOPLE_RECHARGE_RECORD_COMPLETE";
        public const string TCP_RS_PEOPLE_TRAIN_CHANGE_COMPLETE = "TCP_RS_PEOPLE_TRAIN_CHANGE_COMPLETE";
        public const string TCP_RS_PEOPLE_TRAININFO_SZJ_COMPLETE = "TCP_RS_PEOPLE_TRAININFO_SZJ_COMPLETE";
    }
}
