/*
 * Holds one static XTimerFloat, ticked every frame by GameSystem.Update.
 */
namespace JalsaTia.Scripts
{
	public class GlobalFunction : SQSingleton<GlobalFunction>
	{
		public static readonly XTimerFloat GTimer = new XTimerFloat();
	}
}
