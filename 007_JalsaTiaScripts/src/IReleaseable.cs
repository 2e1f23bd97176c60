/*
 * Contract for objects that expose a single parameterless Release operation.
 */
namespace JalsaTia.Scripts
{
    public interface IReleaseable
    {
        void Release();
    }
}
