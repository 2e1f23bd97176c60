/*
 * Base for incoming messages. Subclasses deserialize their body into model, and DispatcherEvent
 * passes the response to the InnerNetBridge handlers registered for its protocol id.
 */
using Q;

namespace JalsaTia.Scripts
{
public abstract class Resp
{
    public IModel_cmd model;
    public virtual ushort GetProtocol()
    {
        Logger.Log("can't get Protocol");
        return 0;
    }

    /// <summary>
    /// 回复协议所匹配的请求协议
    /// </summary>
    /// <returns></returns>
    public virtual ushort GetMatchReqProtocol()
    {
        return 0;
    }

    public virtual int GetSubProtocol()
    {
        Logger.Log("can't get Protocol");
        return 0;
    }

    public virtual void Serialize(DataStream writer)
    {
    }

    public virtual void Deserialize(DataStream reader)
    {
    }

    /// <summary>
    /// 分发回来的事件，父类中已经做了主协议分发，子类实现的时候可以继续做子协议的分发
    /// </summary>
    public virtual void DispatcherEvent()
    {
        int protocol = GetProtocol();
        // Id 0, the base default, is never dispatched, so RESP_cmd_resp_bt_ and any subclass
        // without a GetProtocol override stops here.
        if (protocol <= 0)
        {
            return;
        }
        InnerNetBridge.Instance.Invoke(protocol, this);
    }
}
}
