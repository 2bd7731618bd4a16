/*
 * Seven quality levels stored as int, Default (0) through ClearTypeNatural (6).
 */
namespace Vcl
{
	public enum FontQuality : int
	{
		Default,
		Draft,
		Proof,
		NonAntialiased,
		Antialiased,
		ClearType,
		ClearTypeNatural
	};
}
