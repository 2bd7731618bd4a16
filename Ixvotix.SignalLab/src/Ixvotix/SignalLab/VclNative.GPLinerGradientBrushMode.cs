/*
 * Five brush modes; Horizontal is 0 and Points, the last, is 4.
 */
namespace Ixvotix.SignalLab
{
	public enum GPLinerGradientBrushMode
	{
		Horizontal,
		Vertical,
		ForwardDiagonal,
		BackwardDiagonal,
		Points
	};

}
