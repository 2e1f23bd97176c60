/*
 * Checks whether the receive cache holds one whole frame. A frame is a 4-byte length header whose
 * value counts the whole frame, followed by a payload that must end in 0D 0A. When a frame is
 * complete, its payload without the header is copied into mRecvData before true is returned.
 * Malformed frames are logged as hex and then either cleared with Reset or passed to
 * RemoveFromHead.
 */
using Q;

namespace JalsaTia.Scripts
{
/// <summary>
/// TCP的数据接收管理模块
/// </summary>
public class DataHolderTCP : DataHolderBase
{
    public override bool IsFinished()
    {
        if (Count == 0)
        {
            return false;
        }

        // 包头 4字节
        if (Count >= 4)
        {
            DataStream head = new DataStream(mRecvDataCache, true);
            // The header is read from the first 4 bytes of the cache, and packLen includes those 4
            // bytes, so the smallest legal frame is 6 bytes: header plus 0D 0A.
            packLen = (int)head.ReadInt32();

            Logger.Log("packLen:" + packLen + ",this.Count:" + Count);

            // 包长至少包含4字节包头和2字节结尾0d0a
            if (packLen < 6)
            {
                Logger.LogError($"一个错误的包(长度非法) packLen:{packLen},this.Count:{Count}");
                Reset();
                return false;
            }

            if (packLen > 0)
            {
                if (Count >= packLen)
                {
                    // Example: packLen 10 copies cache bytes 4 to 9 into a 6-byte mRecvData, whose
                    // last two bytes must then be 0D 0A.
                    mRecvData = new byte[packLen - 4];
                    System.Array.Copy(mRecvDataCache, 4, mRecvData, 0, packLen - 4);

                    if (mRecvData[mRecvData.Length - 1] == 0x0A && mRecvData[mRecvData.Length - 2] == 0x0D)
                    {
                        return true;
                    }

                    System.Text.StringBuilder sbError = new System.Text.StringBuilder();
                    sbError.Append("<==");
                    sbError.Append($"this.Count:{Count}");
                    sbError.Append($"packLen:{packLen}");
                    for (int i = 0; i < mRecvDataCache.Length; i++)
                    {
                        sbError.Append(" ");
                        sbError.Append(mRecvDataCache[i].ToString("x2"));
                    }

                    Logger.LogError(sbError);
                    Logger.LogError("一个错误的包(长度够，但是结尾不是0d0a");
                    RemoveFromHead();
                    return false;
                }
                else
                {
                    // The frame is not yet all here. If the cached bytes already end in 0D 0A (for
                    // example Count 10 with packLen 12), the cache is reset; otherwise false is
                    // returned to wait for more bytes.
                    if (packLen < 0 || (packLen > Count && mRecvDataCache[Count - 1] == 10 && mRecvDataCache[Count - 2] == 13))
                    {
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        sb.Append("<==");
                        sb.Append($"this.Count:{Count}");
                        sb.Append($"packLen:{packLen}");
                        for (int i = 0; i < mRecvDataCache.Length; i++)
                        {
                            sb.Append(" ");
                            sb.Append(mRecvDataCache[i].ToString("x2"));
                        }

                        Logger.LogError(sb);
                        Logger.LogError("一个错误的包(长度不够或者长度不够且结尾是0d0a");
                        Reset();
                    }
                }
            }
        }

        return false;
    }


}

}
