/*
 * Pool contract adding reserve sizing, auto-cleanup, and a chainable setter for cleanup removal.
 */
namespace JalsaTia.Scripts
{
    public interface IPool : IBasePool
    {
        void AutoCleanup ();
        bool RemoveWhenAutoCleanup { get; }
        IPool SetRemoveWhenAutoCleanup();

        IPool MakeReserve(int count);
        void AddReserve (int aAddCapacity);
    }
}
