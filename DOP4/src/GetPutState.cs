/*
 * States for a get or put sequence, starting at Init, value 0.
 */
namespace DOP4
{
	public enum GetPutState
	{
		Init,
		Get,
		Put,
	}
}
