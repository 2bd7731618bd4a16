/*
 * Nine anchor points, LeftTop (0) through Center (8), for positioning.
 */
namespace Ixvotix.SignalLab
{
	public enum CoordinateMode
	{
		LeftTop,
		LeftBottom,
		LeftCenter,
		RightTop,
		RightBottom,
		RightCenter,
		TopCenter,
		BottomCenter,
		Center
	};

}
