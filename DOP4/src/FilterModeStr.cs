/*
 * Text forms of the two filter modes, matching the FilterType member names.
 */
namespace DOP4
{
	public struct FilterModeStr
	{
		public const string IIR = "IIR";
		public const string FIR = "FIR";
	}
}
