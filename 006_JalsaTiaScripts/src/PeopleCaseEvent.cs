namespace JalsaTia.Scripts
{
    /// <summary>
    /// Server reply events on VREvent.sPipe for the case images.
    /// </summary>
    public class PeopleCaseEvent
    {
        public const string TCP_PEOPLE_CASE_IMAGE_LIST_COMPLETE = "TCP_PEOPLE_CASE_IMAGE_LIST_COMPLETE";
        public const string TCP_PEOPLE_CASE_IMAGE_ID_COMPLETE = "TCP_PEOPLE_CASE_IMAGE_ID_COMPLETE";
    }
}
