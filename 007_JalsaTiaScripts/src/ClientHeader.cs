/*
 * Reads and writes a fixed-layout, big-endian packet header. Encode writes 12 bytes: the int
 * data_len followed by the 16-bit cmd, cmdsubid, version and index. Both Decode overloads read 18
 * bytes: those same fields plus a uint timestamp and a ushort code. The private constructor leaves
 * the two static instances as the only headers, so each decode overwrites one shared object in
 * place.
 */
using JalsaTia.Scripts.Packet;
using System;
using System.IO;
using System.Net;
using UnityEngine;

namespace JalsaTia.Scripts
{
    public class ClientHeader : IHead<ClientHeader>
    {
        /// <summary>
        /// Shared mutable instance; every Decode or field change on it is seen by all users.
        /// </summary>
        public static readonly ClientHeader Current = new ClientHeader();

        public static readonly ClientHeader ServerCurrent = new ClientHeader();
        /// <summary>
        /// 命令id
        /// </summary>
        public ushort cmd;
        /// <summary>
        /// 命令子id
        /// </summary>
        public ushort cmdsubid;

        public ushort version;
        /// <summary>
        /// 数据长度
        /// </summary>
        public int data_len;
        /// <summary>
        /// 客户端协议序号
        /// </summary>
        /// 
        public ushort index;
        /// <summary>
        /// 时间戳
        /// </summary>
        public uint timestamp;
        /// <summary>
        /// 错误码
        /// </summary>
        public ushort code;
        private ClientHeader() { }

        public void Encode(StreamTool st)
        {
            BinaryWriter stream = st.Out;
            // Written big-endian, so a data_len of 5 goes out as bytes 00 00 00 05.
            stream.Write(IPAddress.HostToNetworkOrder(data_len));
            // Cast through short because HostToNetworkOrder has no ushort overload; the bit
            // pattern survives, so cmd 0x1234 is written as bytes 12 34.
            stream.Write((ushort)IPAddress.HostToNetworkOrder((short)cmd));
            stream.Write((ushort)IPAddress.HostToNetworkOrder((short)cmdsubid));
            stream.Write((ushort)IPAddress.HostToNetworkOrder((short)version));
            stream.Write((ushort)IPAddress.HostToNetworkOrder((short)index));
        }

        public void Decode(StreamTool st)
        {
            BinaryReader stream = st.In;
            // Field order here must match the sender's layout; the 16-bit reads are reinterpreted
            // as short only to reach the byte-swap overload.
            int n32Value = stream.ReadInt32();
            data_len = IPAddress.NetworkToHostOrder(n32Value);
            short n16Value = (short)stream.ReadUInt16();
            cmd = (ushort)IPAddress.NetworkToHostOrder(n16Value);
            n16Value = (short)stream.ReadUInt16();
            cmdsubid = (ushort)IPAddress.NetworkToHostOrder(n16Value);
            n16Value = (short)stream.ReadUInt16();
            version = (ushort)IPAddress.NetworkToHostOrder(n16Value);
            n16Value = (short)stream.ReadUInt16();
            index = (ushort)IPAddress.NetworkToHostOrder(n16Value);
            n32Value = (int)stream.ReadUInt32();
            timestamp = (uint)IPAddress.NetworkToHostOrder(n32Value);
            n16Value = (short)stream.ReadUInt16();
            code = (ushort)IPAddress.NetworkToHostOrder(n16Value);
        }

        /// <summary>
        /// Byte offsets are 0 data_len, 4 cmd, 6 cmdsubid, 8 version, 10 index, 12 timestamp, 16
        /// code. An array shorter than 18 bytes makes BitConverter throw. Returns this so callers
        /// can chain.
        /// </summary>
        public ClientHeader Decode(byte[] data)
        {
            data_len = BitConverter.ToInt32(data, 0);
            data_len = IPAddress.NetworkToHostOrder(data_len);
            cmd = BitConverter.ToUInt16(data, 4);
            cmd = (ushort)IPAddress.NetworkToHostOrder((short)cmd);
            cmdsubid = BitConverter.ToUInt16(data, 6);
            cmdsubid = (ushort)IPAddress.NetworkToHostOrder((short)cmdsubid);
            version = BitConverter.ToUInt16(data, 8);
            version = (ushort)IPAddress.NetworkToHostOrder((short)version);

            index = BitConverter.ToUInt16(data, 10);
            index = (ushort)IPAddress.NetworkToHostOrder((short)index);
            timestamp = BitConverter.ToUInt32(data, 12);
            // Round-trips through int so the 32-bit swap overload can be used without losing bits.
            timestamp = (uint)IPAddress.NetworkToHostOrder((int)timestamp);
            code = BitConverter.ToUInt16(data, 16);
            code = (ushort)IPAddress.NetworkToHostOrder((short)code);
            if (cmd != 20000)
            {
                Logger.Log(string.Format("Decode header data_len:{0},cmd:{1},cmdsubid:{2},version:{3},index:{4},code:{5}", data_len, cmd, cmdsubid, version, index, code));
            }
            return this;
        }
    }
}
