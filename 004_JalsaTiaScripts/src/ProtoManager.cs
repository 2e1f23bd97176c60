/*
 * Maps protocol ids to factories that build Resp objects and fill them from a DataStream.
 * AddProtocol<T> registers a factory under a ushort id. TryDeserialize(byte[]) reads the three
 * 16-bit header fields, logs high ids as hex, records the device version on a connect
 * confirmation, then runs the matching factory, which also dispatches the response to
 * InnerNetBridge. Init must run before any registration or lookup because it creates both
 * collections.
 */
using Q;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalsaTia.Scripts
{
/// <summary>
/// Holds a pair of factories for a protocol together with the protocol id that completes it; these
/// factories only deserialize and do not dispatch.
/// </summary>
public class ProtoFuncData
{
    public int protocol { get; private set; }
    public int completeProtocol { get; private set; }
    public Func<DataStream, Resp> func { get; private set; }
    public Func<DataStream, Resp> funcComplete { get; private set; }

    public List<Resp> protocolList { get; private set; } = new List<Resp>();

    private List<IModel_cmd_item> mList = new List<IModel_cmd_item>();

    public ProtoFuncData(int protocol, int completeProtocol, Func<DataStream, Resp> func, Func<DataStream, Resp> funcComplete)
    {
        this.protocol = protocol;
        this.completeProtocol = completeProtocol;
        this.func = func;
        this.funcComplete = funcComplete;
    }
}

public class ProtoManager : TSingleton<ProtoManager>
{
    private Dictionary<ushort, Func<DataStream, Resp>> mProtocolMapping;
    private List<ProtoFuncData> mProtocolListing;

    public override void Init()
    {
        base.Init();

        mProtocolMapping = new Dictionary<ushort, Func<DataStream, Resp>>();
        mProtocolListing = new List<ProtoFuncData>();
    }

    public override void Dispose()
    {
        base.Dispose();
    }

    /// <summary>
    /// Registering an id a second time replaces its earlier factory instead of letting
    /// Dictionary.Add throw.
    /// </summary>
    public void AddProtocol<T>(ushort protocol) where T : Resp, new()
    {
        if (mProtocolMapping.ContainsKey(protocol))
        {
            mProtocolMapping.Remove(protocol);
        }

        // Creates a fresh T for each frame, fills it and dispatches it. If Deserialize throws,
        // DispatcherEvent is skipped, but the partly filled instance is still returned, so callers
        // get a non-null Resp.
        mProtocolMapping.Add(protocol, (stream) => {
            var m_instance = new T();
            try
            {
                m_instance.Deserialize(stream);                
                m_instance.DispatcherEvent();
            }
            catch (Exception e)
            {
                Logger.LogError("protocol=========>"+ protocol);
                Logger.LogError("c#读取来自服务器的byte错误e：" + e);
            }
                      
            return m_instance;
        });
    }

    /// <summary>
    /// Stores the pair in mProtocolListing, which TryDeserialize never reads; errors here are
    /// logged with Logger.Log rather than LogError.
    /// </summary>
    public void AddProtocol<T, K>(int protocol, int completeProtocol) where T : Resp, new() where K : Resp, new()
    {
        ProtoFuncData data = new ProtoFuncData(protocol, completeProtocol, (stream) => {

            var m_instance = new T();

            try
            {
                m_instance.Deserialize(stream);
            }
            catch (Exception e)
            {
                Logger.Log("c#读取来自服务器的byte错误e：" + e);
            }           

            return m_instance;
        },
        (stream) => {

            var m_instance = new K();

            try
            {
                m_instance.Deserialize(stream);
            }
            catch (Exception e)
            {
                Logger.Log("c#读取来自服务器的byte错误e：" + e);
            }
            return m_instance;
        }
        );

        if (mProtocolListing.Contains(data))
        {
            mProtocolListing.Remove(data);
        }

        mProtocolListing.Add(data);
    }

    public Resp TryDeserialize(byte[] buffer)
    {
        DataStream stream = new DataStream(buffer, true);

        // The field order matches Request.Serialize: protocol, sub-protocol, version, 16 bits
        // each. Reading all three leaves the stream positioned at the body.
        ushort protocol = stream.ReadInt16();
        ushort protocolSub = stream.ReadInt16();
        ushort version = stream.ReadInt16();

        // Ids of 20000 or more, such as the 25000-range request ids, have their whole buffer
        // logged as hex.
        if (protocol != 0 && protocol >= 20000)
        {
            Logger.Log($"{protocol},{protocolSub}");
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append($"<=={protocol}");
            for (int i = 0; i < buffer.Length; i++)
            {
                sb.Append(" ");
                sb.Append(buffer[i].ToString("x2"));
            }

            Logger.Log(sb);
        }

        if(protocol == NetProtocols.cmd_resp_bt_connected_confirmed)
        {
            PlatformProxy.Instance.SetBluetoothVersion(version);           
        }

        return TryDeserialize(protocol, protocolSub, version, stream);
    }

    public Resp TryDeserialize(ushort protocol, ushort protocolSub, ushort version, DataStream stream)
    {
        Resp resp = null;

        // If no factory is registered for the id (for example 15013), this logs and returns null;
        // the sub-protocol and version are not used here.
        if (mProtocolMapping.ContainsKey(protocol))
        {
            resp = mProtocolMapping[protocol](stream);
        }

        if (resp == null)
        {
            Logger.Log("no register protocol : " + protocol + "!please reg to RegisterResp.");
        }

        return resp;
    }
}
}
