namespace JalsaTia.Scripts
{
    /// <summary>
    /// Server reply events on VREvent.sPipe for the user search, import and moving pages.
    /// </summary>
    public class NetEvent
    {
        public const string TCP_USER_SEARCH_COMPLETE = "TCP_USER_SEARCH_COMPLETE";
        public const string TCP_USER_IMPORT_COMPLETE = "TCP_USER_IMPORT_COMPLETE";
        public const string TCP_RS_PEOPLE_TRAININFO_COMPLETE = "TCP_RS_PEOPLE_TRAININFO_COMPLETE";
        public const string TCP_RS_PEOPLE_CHECK_TRAININFO_COMPLETE = "TCP_RS_PEOPLE_CHECK_TRAININFO_COMPLETE";
        public const string TCP_DOCTOR_COMPLETE = "TCP_DOCTOR_COMPLETE";
        public const string TCP_MOVE_USER_COMPLETE = "TCP_MOVE_USER_COMPLETE";
    }
}
