/*
 * Holds static flags: the CanBack bit byte and IsConnectedIn, which Init resets to false; every
 * change to IsConnectedIn is logged.
 */
namespace JalsaTia.Scripts
{
public class FoundationConfig
{
    public const int CAN_BACK_REGISTSTATE = 1;

    public static byte CanBack { get; private set; }

    public static void Init()
    {
        SetIsConnectedIn(false);
    }

    public static void SetCanBack(int index, uint v)
    {
        bool isCanback = v != 0;
        // index only gates the call to the range 1..8; v itself is the mask, so SetCanBack(1, 1)
        // on CanBack 0 gives 1, and bits of v above the low byte are dropped by the byte cast.
        if (index <= 8 && index >= 1)
        {
            CanBack = isCanback ? (byte)(CanBack | v) : (byte)(CanBack & ~v);
        }
    }

    public static bool IsConnectedIn { get; private set; }

    public static void SetIsConnectedIn(bool isConnected)
    {
        IsConnectedIn = isConnected;
        Logger.Log($"SetIsConnectedIn IsConnectedIn:{IsConnectedIn}");
    }
}
}
