/*
 * Holds the company name as a single string constant.
 */
namespace DOP4
{
	public struct Company
	{
        public const string Name = "Quadevan & Zaltero";
    }
}
