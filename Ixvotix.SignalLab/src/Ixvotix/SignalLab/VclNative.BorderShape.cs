/*
 * Five border outlines, numbered 0 to 4; Ellipse is the default.
 */
namespace Ixvotix.SignalLab
{
	public enum BorderShape
	{
		Ellipse,
		Rectangle,
		RoundRectangle,
		Diamond,
		RoundDiamond,

	};

}
