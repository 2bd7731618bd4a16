/*
 * Behavior when a queue fills: Block (0, the default) or DropData (1).
 */
namespace Ixvotix.SignalLab
{
	public enum QueueFullMode
	{
		Block, 
		DropData
	};

}
