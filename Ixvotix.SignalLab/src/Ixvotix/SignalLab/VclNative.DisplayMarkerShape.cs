/*
 * Thirteen marker shapes stored as int, Point 0 through VLine 12.
 */
namespace Ixvotix.SignalLab
{
	public enum DisplayMarkerShape : int
	{
		Point,
		Circle,
		Square,
		Diamond,
		Plus,
		Cross,
		Star,
		TriangleUp,
		TriangleDown,
		TriangleLeft,
		TriangleRight,
		HLine,
		VLine
	};

}
