namespace JalsaTia.Scripts
{
    /// <summary>
    /// Bus for the server replies (TCP_*_COMPLETE) that the panel logics listen to. Static, so
    /// handlers stay registered until removed.
    /// </summary>
    public class VREvent
    {
        public static Notifier sPipe = new Notifier();
    }
}
