/*
 * Wraps a MemoryStream holding a copy of the given buffer, positioned at its start, so one object
 * can read fields from a packet or build one. Integers go through BitConverter and are
 * byte-reversed when the requested order differs from the machine's. Strings carry a 32-bit length
 * prefix in that same order.
 */
using System;
using System.IO;
using System.Text;

namespace Q
{
    /// <summary>
    /// 蓝牙协议的读写流：按大端或小端读写 16/32 位无符号整数、带 32 位长度的 UTF-8 字符串和字节
    /// </summary>
    public class DataStream
    {
        private MemoryStream mStream;
        private bool mBigEndian;

        public DataStream(byte[] buffer, bool bigEndian)
        {
            mStream = new MemoryStream();
            mStream.Write(buffer, 0, buffer.Length);
            mStream.Position = 0;
            mBigEndian = bigEndian;
        }

        private byte[] Read(int count)
        {
            byte[] bytes = new byte[count];
            if (mStream.Read(bytes, 0, count) < count)
            {
                throw new EndOfStreamException();
            }
            // True when the requested order differs from the host's; with big-endian requested on
            // a little-endian machine, bytes 00 01 read as 1.
            if (mBigEndian == BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            return bytes;
        }

        private void Write(byte[] bytes)
        {
            if (mBigEndian == BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            mStream.Write(bytes, 0, bytes.Length);
        }

        public ushort ReadInt16()
        {
            return BitConverter.ToUInt16(Read(2), 0);
        }

        public uint ReadInt32()
        {
            return BitConverter.ToUInt32(Read(4), 0);
        }

        public string ReadString32()
        {
            // A length above int.MaxValue turns negative in the cast, and the byte array
            // allocation then throws.
            int length = (int)ReadInt32();
            byte[] bytes = new byte[length];
            if (mStream.Read(bytes, 0, length) < length)
            {
                throw new EndOfStreamException();
            }
            return Encoding.UTF8.GetString(bytes);
        }

        public void WriteInt16(ushort value)
        {
            Write(BitConverter.GetBytes(value));
        }

        public void WriteInt32(uint value)
        {
            Write(BitConverter.GetBytes(value));
        }

        public void WriteString32(string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value ?? "");
            WriteInt32((uint)bytes.Length);
            // Payload bytes are written as they are, with no reversal.
            mStream.Write(bytes, 0, bytes.Length);
        }

        public void WriteBytes(byte[] bytes)
        {
            // No length prefix and no byte reversal; the reader must already know the size.
            mStream.Write(bytes, 0, bytes.Length);
        }

        public byte[] ToByteArray()
        {
            return mStream.ToArray();
        }

        public void Close()
        {
            mStream.Close();
        }
    }
}
