/*
 * Sequential values 0 to 3, not bit flags, so each value names exactly one style.
 */
namespace Vcl
{
	public enum FontStyle : int
	{
		Bold = 0,
		Italic = 1,
		Underline = 2,
		StrikeOut = 3
	};
}
