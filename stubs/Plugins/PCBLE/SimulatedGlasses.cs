// Stand-in for the check glasses, the Bluetooth device behind the PCBLE stand-in: one simulated pair
// that answers each request frame (004 protocol: uint32 length, cmd, sub, version, payload, 0D 0A,
// big-endian) from its own state and sends its heartbeat 19998 every few seconds of the game clock.
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using Q;

public static class SimulatedGlasses
{
    public const string Id = "BluetoothLE#dc:0d:00:00:00:01";
    public const ushort Firmware = 1;
    public const float HeartbeatSeconds = 5f;
    /// <summary>Lens slots on the wheel; the glass state is 1 on an even slot, 2 on an odd one.</summary>
    public const int Slots = 4;

    static readonly object sLock = new object();
    static readonly Queue<byte[]> sOut = new Queue<byte[]>();
    static float sLastBeat;
    static float sShutdownAt = float.MaxValue;

    public static string Name = "dk00001";
    /// <summary>Powered on and in range.</summary>
    public static bool On = true;
    public static bool Heartbeat = true;
    public static ushort Power = 80;
    /// <summary>Battery status: 1 on battery, 0 charging.</summary>
    public static ushort Status = 1;
    public static int Slot;
    public static ushort BInputType;
    public static ushort Light;
    public static bool Connected { get; private set; }
    /// <summary>Every frame received: the cmd and then its payload (numbers, or the name), space separated.</summary>
    public static readonly List<string> Requests = new List<string>();

    static ushort GlassState => (ushort)(Slot % 2 == 0 ? 1 : 2);

    /// <summary>Back to a fresh pair: on, charged, heartbeat running, wheel at slot 0, not connected.</summary>
    public static void Restore()
    {
        lock (sLock)
        {
            Connected = false;
            sOut.Clear();
            Requests.Clear();
            Name = "dk00001";
            On = Heartbeat = true;
            Power = 80;
            Status = 1;
            Slot = 0;
            sShutdownAt = float.MaxValue;
        }
    }

    /// <summary>A key of the remote: sends 15004 {state, glass state}.</summary>
    public static void Press(ushort state)
    {
        Send(15004, w => { w.WriteInt16(state); w.WriteInt16(GlassState); });
    }

    internal static bool Connect(string id)
    {
        lock (sLock)
        {
            if (id != Id || !On)
            {
                return false;
            }
            Connected = true;
            sOut.Clear();
            sLastBeat = UnityEngine.Time.time;
        }
        Send(15000, w => { w.WriteInt16(0); w.WriteString32(Name); });
        return true;
    }

    internal static void Drop()
    {
        lock (sLock)
        {
            Connected = false;
            sOut.Clear();
        }
    }

    static void Send(ushort cmd, Action<DataStream> payload)
    {
        var body = new DataStream(new byte[0], true);
        body.WriteInt16(cmd);
        body.WriteInt16(0);
        body.WriteInt16(Firmware);
        payload(body);
        body.WriteBytes(new byte[] { 0x0D, 0x0A });
        byte[] bytes = body.ToByteArray();
        var frame = new DataStream(new byte[0], true);
        frame.WriteInt32((uint)bytes.Length + 4);
        frame.WriteBytes(bytes);
        lock (sLock)
        {
            if (Connected)
            {
                sOut.Enqueue(frame.ToByteArray());
                Monitor.PulseAll(sLock);
            }
        }
    }

    /// <summary>The next frame for the app, waiting up to timeoutMs; emits the heartbeat and carries out a shutdown when due.</summary>
    internal static byte[] Next(int timeoutMs)
    {
        float now = UnityEngine.Time.time;
        if (now < sLastBeat)
        {
            sLastBeat = now;
        }
        if (now >= sShutdownAt)
        {
            sShutdownAt = float.MaxValue;
            On = false;
            Drop();
        }
        if (Connected && Heartbeat && now - sLastBeat >= HeartbeatSeconds)
        {
            sLastBeat = now;
            Send(19998, w => { });
        }
        lock (sLock)
        {
            if (sOut.Count == 0)
            {
                Monitor.Wait(sLock, timeoutMs);
            }
            return sOut.Count > 0 ? sOut.Dequeue() : null;
        }
    }

    /// <summary>One request frame from the app, answered by the protocol.</summary>
    internal static bool Receive(byte[] frame)
    {
        if (!Connected)
        {
            return false;
        }
        var r = new DataStream(frame, true);
        r.ReadInt32();
        ushort cmd = r.ReadInt16();
        r.ReadInt16();
        r.ReadInt16();
        var args = new StringBuilder(cmd.ToString());
        Func<ushort> arg = () => { ushort v = r.ReadInt16(); args.Append(' ').Append(v); return v; };
        switch (cmd)
        {
            case 25001:
                Send(15001, w => { w.WriteInt16(0); w.WriteInt16(GlassState); w.WriteInt16(0); });
                break;
            case 25002:
            case 25011:
                Slot = 0;
                Send((ushort)(cmd - 10000), w => { w.WriteInt16(0); if (cmd == 25002) w.WriteInt16(GlassState); });
                break;
            case 25003:
                ushort direction = arg(), round = arg();
                Slot = ((Slot + (direction == 1 ? round : -round)) % Slots + Slots) % Slots;
                Send(15003, w => { w.WriteInt16(0); w.WriteInt16(GlassState); });
                break;
            case 25006:
                arg();
                Light = arg();
                Send(15006, w => w.WriteInt16(0));
                break;
            case 25007:
                BInputType = arg();
                Send(15007, w => w.WriteInt16(0));
                break;
            case 25008:
                Name = r.ReadString32();
                args.Append(' ').Append(Name);
                Send(15008, w => { w.WriteInt16(0); w.WriteString32(Name); });
                break;
            case 25010:
                Send(15010, w => { w.WriteInt16(0); w.WriteInt16(Power); w.WriteInt16(Status); });
                break;
            case 25012:
                ushort delay = arg();
                sShutdownAt = UnityEngine.Time.time + delay;
                Send(15012, w => w.WriteInt16(0));
                break;
        }
        lock (sLock)
        {
            Requests.Add(args.ToString());
        }
        return true;
    }
}
