/*
 * Decides whether the receive buffer holds one whole Bluetooth packet. A packet is a four-byte
 * length that counts itself, then a body ending in CR LF (13, 10). On success the body is copied
 * into mRecvData, and the caller then consumes it and removes it from the buffer.
 */
using Q;
using System;
using Google.Protobuf;
using UnityEngine;

namespace JalsaTia.Scripts
{
    /// <summary>
    /// 蓝牙的协议数据控制
    /// </summary>
    public class DataHolderBT : DataHolderBase
    {
        /// <summary>
        /// Returns true only when a complete packet with a valid terminator is waiting in
        /// mRecvData. With fewer than four buffered bytes, the length cannot be read yet, so it
        /// returns false.
        /// </summary>
        public override bool IsFinished()
        {
            if (Count == 0)
            {
                return false;
            }
            else if (Count >= 4)
            {
                DataStream stream = new DataStream(mRecvDataCache, true);

                // The header is read again on every call, from the start of the cache.
                packLen = (int) stream.ReadInt32();

                Logger.Log(String.Format("packLen:{0},this.Count:{1},{2},{3},{4}",
                    packLen, Count, mRecvDataCache[mRecvDataCache.Length - 1],
                    (mRecvDataCache[mRecvDataCache.Length - 1] == 10),
                    (mRecvDataCache[mRecvDataCache.Length - 2] == 13)));

                // 包至少包含四个字节的长度和结尾的 /r/n
                if (packLen < 6)
                {
                    // Lengths below 6, 0 or less included, cannot fit header and terminator, so
                    // the whole buffer is discarded.
                    Logger.LogError("一个错误的包");
                    Bluetooth_Event.sNotifier.DispatchCmd(Bluetooth_Event.BLUETOOTH_RECEIVE_BAD_DATA, mRecvDataCache);
                    // After a bad packet is reported, false stops the caller's while loop.
                    Reset();
                    return false;
                }

                if (packLen > 0)
                {
                    if (Count >= packLen)
                    {
                        // Example: header 10 with Count 12 gives a six-byte body taken from
                        // offsets 4 to 9, CR LF included. The remaining two bytes are left for a
                        // later call.
                        mRecvData = new byte[packLen - 4]; // 二进制包比实际长度多四个自己，这里删除这四个字节
                        Array.Copy(mRecvDataCache, 4, mRecvData, 0, packLen - 4);

                        if (mRecvData[mRecvData.Length - 1] == 10 && mRecvData[mRecvData.Length - 2] == 13)
                        {
                            return true;
                        }
                        else
                        {
                            Logger.LogError("一个错误的包");
                            Bluetooth_Event.sNotifier.DispatchCmd(Bluetooth_Event.BLUETOOTH_RECEIVE_BAD_DATA, mRecvDataCache);
                            // Unlike the other bad-packet branches, which call Reset, this branch
                            // calls RemoveFromHead, the same call the caller makes after a good
                            // packet.
                            RemoveFromHead();
                            return false;
                        }
                    }
                    else
                    {
                        bool lBadPacket =
                            packLen < 0 ||
                            (packLen > Count &&
                             mRecvDataCache[mRecvDataCache.Length - 1] == 10 &&
                             mRecvDataCache[mRecvDataCache.Length - 2] == 13 // 这是可以因为顺序方式，先LEN 然后 PROTO_BUF 然后/r/n 而且不出现分包情况
                            );

                        if (lBadPacket)
                        {
                            Logger.LogError("一个错误的包");
                            Bluetooth_Event.sNotifier.DispatchCmd(Bluetooth_Event.BLUETOOTH_RECEIVE_BAD_DATA, mRecvDataCache);
                            Reset();
                        }

                        // Any case that is not reported as bad means the packet is still
                        // incomplete, so the method waits for more chunks.
                        return false;
                    }
                }

                return false;
            }
            else
            {
                return false;
            }
        }
    }

}
