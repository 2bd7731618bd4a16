/*
 * Chooses internal or external clocking; Internal is the zero default.
 */
namespace Ixvotix.SignalLab
{
	public enum ClockSource
	{
		Internal,
		External
	};

}
