/*
 * Internal event operation codes pulse, reset and set, numbered 1 to 3.
 */
namespace DOP4
{
	internal enum EventFlags
	{
		EVENT_PULSE = 1,
		EVENT_RESET = 2,
		EVENT_SET = 3
	}
}
