/*
 * Holds the success marker text OK as one string constant.
 */
namespace DOP4
{
	public struct OKString
	{
		public const string Ok = "OK";
	}
}
