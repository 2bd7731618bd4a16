/*
 * Command codes CG and CZ, matching the CmdStr.CalGain and CmdStr.CalZero values.
 */
namespace DOP4
{
	public struct LongTimeOutCmd
	{
		public const string CalGain = "CG";
		public const string CalZero = "CZ";
	}
}
