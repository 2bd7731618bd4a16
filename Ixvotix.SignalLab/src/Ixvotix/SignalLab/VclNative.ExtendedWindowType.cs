/*
 * WindowType's six members in the same order, plus CosSum (6) and FlatTop (7).
 */
namespace Ixvotix.SignalLab
{
	public enum ExtendedWindowType
	{
		Rect,
		Bartlett,
		Blackman,
		Hamming,
		Hanning,
		Kaiser,
		CosSum,
		FlatTop
	};

}
