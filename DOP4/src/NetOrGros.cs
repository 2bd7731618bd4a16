/*
 * Net or gross value choice; Netto is 0, the default.
 */
namespace DOP4
{
    public enum NetOrGros
	{
		Netto,
		Gross
	}
}
