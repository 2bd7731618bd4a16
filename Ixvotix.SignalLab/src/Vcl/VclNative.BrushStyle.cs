/*
 * Eight brush fill styles stored as int, Solid (0) through DiagCross (7).
 */
namespace Vcl
{
    public enum BrushStyle : int
	{
    	Solid,
		Clear,
		Horizontal,
		Vertical,
		FDiagonal,
		BDiagonal,
		Cross,
		DiagCross
	};
}
