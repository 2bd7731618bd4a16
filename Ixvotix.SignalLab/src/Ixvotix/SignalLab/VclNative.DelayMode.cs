/*
 * Unit for delay values: Milliseconds (0, the default) or Samples (1).
 */
namespace Ixvotix.SignalLab
{
	public enum DelayMode
	{
		Milliseconds,
		Samples
	};

}
