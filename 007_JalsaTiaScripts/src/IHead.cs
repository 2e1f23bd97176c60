namespace JalsaTia.Scripts.Packet
{
    /// <summary>
    /// A frame header that writes itself to and reads itself from a StreamTool, or from raw bytes.
    /// </summary>
    public interface IHead<T>
    {
        void Encode(StreamTool st);

        void Decode(StreamTool st);

        T Decode(byte[] data);
    }
}
