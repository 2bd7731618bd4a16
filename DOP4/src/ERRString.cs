/*
 * Holds the error marker text ERR as one string constant.
 */
namespace DOP4
{
	public struct ERRString
	{
		public const string Err = "ERR";
	}
}
