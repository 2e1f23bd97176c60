namespace JalsaTia.Scripts
{
    /// <summary>
    /// Hands one received body, already split from its header, to the handlers of its cmd.
    /// </summary>
    public interface IBridge
    {
        void Invoke(uint cmd, StreamTool stream);
    }
}
