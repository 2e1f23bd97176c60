namespace JalsaTia.Scripts
{
    /// <summary>
    /// Server reply events on VREvent.sPipe for the check record pages.
    /// </summary>
    public class VREventEnum
    {
        public const string TCP_PEOPLE_CHECK_RECORD_ID_COMPLETE = "TCP_PEOPLE_CHECK_RECORD_ID_COMPLETE";
    }
}
