using System;
using System.IO;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// A MemoryStream with a BinaryWriter and a BinaryReader over it. Writes and reads share one
    /// Position, so callers set Position between writing and reading back.
    /// </summary>
    public class StreamTool : IDisposable
    {
        public MemoryStream Buffer { get; private set; }
        public BinaryWriter Out { get; private set; }
        public BinaryReader In { get; private set; }

        public StreamTool(int capacity)
        {
            Buffer = new MemoryStream(capacity);
            Out = new BinaryWriter(Buffer);
            In = new BinaryReader(Buffer);
        }

        public long Position
        {
            get { return Buffer.Position; }
            set { Buffer.Position = value; }
        }

        public void Dispose()
        {
            if (Buffer == null)
            {
                return;
            }
            Out.Close();
            In.Close();
            Buffer.Dispose();
            Buffer = null;
            Out = null;
            In = null;
        }
    }
}
