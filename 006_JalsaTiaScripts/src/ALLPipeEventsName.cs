namespace JalsaTia.Scripts
{
    /// <summary>
    /// Server reply events on VREvent.sPipe for changing the phone number.
    /// </summary>
    public class ALLPipeEventsName
    {
        public const string TCP_TELPHONE_CODE_COMPLETE = "TCP_TELPHONE_CODE_COMPLETE";
        public const string TCP_NEW_TELPHONE_COMPLETE = "TCP_NEW_TELPHONE_COMPLETE";
    }
}
