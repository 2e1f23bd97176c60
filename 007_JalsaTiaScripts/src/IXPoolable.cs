/*
 * Requires a readable and writable integer InPool property on implementers.
 */
namespace JalsaTia.Scripts
{
    /// <summary>
    /// XPoolable对象的接口
    /// </summary>
    public interface IXPoolable
    {
        int InPool {
            get; set;
        }
    }
}
