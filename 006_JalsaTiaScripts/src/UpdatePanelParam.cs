/*
 * Carries one read-only flag for an update panel, fixed when the object is built.
 */
namespace JalsaTia.Scripts
{
    public class UpdatePanelParam
    {
        public bool IsFoce { get;private set; }
        public UpdatePanelParam(bool isFoce)
        {
            IsFoce = isFoce;
        }
    }

}
