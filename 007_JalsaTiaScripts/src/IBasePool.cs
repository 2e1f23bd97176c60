namespace JalsaTia.Scripts
{
    /// <summary>
    /// What every pool offers; PoolManager's cleanup empties a pool through Clear.
    /// </summary>
    public interface IBasePool
    {
        void Clear();
    }
}
