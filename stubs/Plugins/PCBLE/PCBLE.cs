// Stand-in for the PC Bluetooth LE wrapper plug-in (PCBLE): its one device is the simulated pair of
// glasses in SimulatedGlasses.cs; scanning, connecting, writing and reading go to it.
using System;
using System.Threading;

public class PCBLE
{
    public class BLEScan
    {
        public Action<string, string> Found;
        public Action Finished;
        internal volatile bool cancelled;

        public void Cancel()
        {
            cancelled = true;
        }
    }

    public event Action<string> ConnectedSuccBack;
    public event Action<string, string> ConnectedFailBack;

    public bool isConnected => SimulatedGlasses.Connected;

    /// <summary>Reports the glasses (when on) a moment later on another thread, then the end of the scan.</summary>
    public static BLEScan ScanDevices()
    {
        var scan = new BLEScan();
        new Thread(() =>
        {
            Thread.Sleep(200);
            if (!scan.cancelled && SimulatedGlasses.On)
            {
                scan.Found?.Invoke(SimulatedGlasses.Id, SimulatedGlasses.Name);
            }
            Thread.Sleep(200);
            if (!scan.cancelled)
            {
                scan.Finished?.Invoke();
            }
        }) { IsBackground = true }.Start();
        return scan;
    }

    public void Connect(string deviceId, string serviceUuid, string[] characteristics)
    {
        if (SimulatedGlasses.Connect(deviceId))
        {
            ConnectedSuccBack?.Invoke(deviceId);
        }
        else
        {
            ConnectedFailBack?.Invoke(deviceId, "device not found");
        }
    }

    public void Disconnect(string deviceId)
    {
        SimulatedGlasses.Drop();
    }

    /// <summary>Whether the link has dropped; waits a little first, as the native call does.</summary>
    public bool DeviceDisconnected(string deviceId)
    {
        Thread.Sleep(10);
        return !SimulatedGlasses.Connected;
    }

    public void Reset()
    {
        SimulatedGlasses.Drop();
    }

    public void Close()
    {
        SimulatedGlasses.Drop();
    }

    public static bool WritePackage(string deviceId, string serviceUuid, string characteristicUuid, byte[] bytes)
    {
        return SimulatedGlasses.Receive(bytes);
    }

    /// <summary>Waits up to 10 ms for a frame from the glasses; an empty array when none came.</summary>
    public static byte[] ReadBytes()
    {
        return SimulatedGlasses.Next(10) ?? new byte[0];
    }

    public static string GetError()
    {
        return "Ok";
    }
}
