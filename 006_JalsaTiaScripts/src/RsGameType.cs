/// <summary>
/// Maps numeric game-type codes to display names; the constants define the codes and the static
/// lookup turns a code into its name.
/// </summary>
public class RsGameType
{
    public const int VISUAL_STIMULATION = 1;
    public const int VISUAL_FINE = 2;
    public const int SIMULTANEOUS_VISION = 3;
    public const int FUSION = 4;
    public const int STEREOPSIS = 5;

    public const int RED_LIGHT_FLASHING = 22;

    public const int VISUAL_PERCEPTION = 23;
    public const int GOBAR_STIMULUS = 24;

    /// <summary>
    /// The case labels are int constants compared against a uint, which compiles because each
    /// constant is non-negative.
    /// </summary>
    public static string GetGameNameByGameType(uint gameType)
    {
        switch (gameType)
        {
            case VISUAL_STIMULATION:
                return "视觉刺激";
            case VISUAL_FINE:
                return "视觉精细";
            case SIMULTANEOUS_VISION:
                return "同时视";
            case FUSION:
                return "融合";
            case STEREOPSIS:
                return "立体视";
            case RED_LIGHT_FLASHING:
                return "红光闪烁";
            case VISUAL_PERCEPTION:
                return "视知觉";
            case GOBAR_STIMULUS:
                return "Gabor刺激";
        }
        // Any unlisted code, such as 0 or 6, yields an empty string rather than an error.
        return "";
    }
}
