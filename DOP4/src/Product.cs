/*
 * Holds the product name as a single string constant.
 */
namespace DOP4
{
	public struct Product
	{
		public const string Name = "DOP 4L";
	}
}
