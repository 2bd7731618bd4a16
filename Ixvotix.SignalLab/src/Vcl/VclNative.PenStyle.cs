/*
 * Seven pen styles stored as int, Solid (0) through InsideFrame (6).
 */
namespace Vcl
{
	public enum PenStyle : int
	{
		Solid,
		Dash,
		Dot,
		DashDot,
		DashDotDot,
		Clear,
		InsideFrame
	};
}
