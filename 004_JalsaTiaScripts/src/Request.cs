/*
 * Base for outgoing messages. Serialize writes the shared 6-byte header, and subclasses append
 * their own fields after calling the base. AddEndBytes appends the CR LF tail that DataHolderTCP
 * checks on received frames, and Send logs the request and hands it to SocketHelper's send queue.
 */
using Q;
using Newtonsoft.Json;

namespace JalsaTia.Scripts
{
public abstract class Request
{
    public enum REQ_TYPE
    {
        /// <summary>
        /// 无效
        /// </summary>
        REQ_NOME,
        REQ_BLUETOOTH,
        /// <summary>
        /// TCP
        /// </summary>
        REQ_SERVER_TCP,
        /// <summary>
        /// 内部TCP，用于读取摄像头提供的视频帧数据
        /// </summary>
        REQ_INNER_TCP,
    }

    public virtual REQ_TYPE GetReqType()
    {
        return REQ_TYPE.REQ_NOME;
    }

    public virtual ushort GetProtocol()
    {
        Logger.Log("can't get Protocol");
        return 0;
    }

    public virtual ushort GetSubProtocol()
    {
        return 0;
    }

    public virtual string GetData()
    {
        return "";
    }

    /// <summary>
    /// Writes six bytes: protocol, sub-protocol, then NetworkConfig.VERSION_ID. For example, light
    /// control writes 25006, 0, 2.
    /// </summary>
    public virtual void Serialize(DataStream writer)
    {
        writer.WriteInt16(GetProtocol());
        writer.WriteInt16(GetSubProtocol());
        writer.WriteInt16(NetworkConfig.VERSION_ID);
    }

    /// <summary>
    /// Serialize does not call this, so adding the tail is a separate step after the body.
    /// </summary>
    public void AddEndBytes(DataStream writer)
    {
        byte[] endBytes = new byte[2]
        {
            0x0D, //回车，xshell里面返回 13
            0x0A //换行
        };

        writer.WriteBytes(endBytes);
    }


    public virtual void Deserialize(DataStream reader)
    {
    }

    public void Send()
    {
        // Protocol-0 placeholders and heartbeats are queued without being logged.
        if(GetProtocol() > 0 && GetProtocol() != NetProtocols.cmd_req_bt_heart)
        {
            Logger.Log($"Request Send protocol:{GetProtocol()},subprotocol:{GetSubProtocol()},data:{this},{JsonConvert.SerializeObject(this)}");
        }
        SocketHelper.Instance.AddToSendQueue(this);
    }
}

/// <summary>
/// Marks requests as Bluetooth through GetReqType; its Serialize adds nothing beyond the base
/// header.
/// </summary>
public class BluetoothRequest : Request
{
    public override REQ_TYPE GetReqType()
    {
        return REQ_TYPE.REQ_BLUETOOTH;
    }

    public override void Serialize(DataStream writer)
    {
        base.Serialize(writer);
    }
}
}
