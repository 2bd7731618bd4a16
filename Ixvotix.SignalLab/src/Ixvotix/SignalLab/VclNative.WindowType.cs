/*
 * Six window types, 0 through 5; ExtendedWindowType repeats them and adds two more.
 */
namespace Ixvotix.SignalLab
{
	public enum WindowType
	{
		Rect,
		Bartlett,
		Blackman,
		Hamming,
		Hanning,
		Kaiser
	};

}
