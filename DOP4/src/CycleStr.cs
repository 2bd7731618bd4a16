/*
 * Button captions for starting and stopping a cycle.
 */
namespace DOP4
{
	public struct CycleStr
	{
		public const string StartCycle = "Start Cycle";
		public const string StopCycle = "Stop Cycle";
	}
}
