/*
 * Formats a check type as a label; for example, 4 becomes "checkType:4".
 */
namespace JalsaTia.Scripts
{
    public static class SubCheckConfig
    {
        public static string CheckTitle(int checkType)
        {
            return $"checkType:{checkType}";
        }
    }
}
