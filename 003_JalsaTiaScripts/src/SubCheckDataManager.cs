/*
 * Holds the check argument the running check was opened with. SubCheck sets it just before
 * dispatching PANEL_CHECK_OPEN.
 */
namespace JalsaTia.Scripts
{
    public class SubCheckDataManager : SQSingleton<SubCheckDataManager>
    {
        public IxriTro.Check.NextCheckArgSuc CurCheckArg { get; private set; }

        public void SetCurCheckArg(IxriTro.Check.NextCheckArgSuc rsp)
        {
            CurCheckArg = rsp;
            Logger.Log($"SetCurCheckArg CurCheckArg:{CurCheckArg}");
        }
    }
}
