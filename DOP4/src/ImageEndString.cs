/*
 * Holds the Intel HEX end-of-file record, which closes an image file.
 */
namespace DOP4
{
	public struct ImageEndString
	{
		public const string ImageEnd = ":00000001FF";
	}
}
