/*
 * Button captions for searching a baud rate or an IP address.
 */
namespace DOP4
{
	public struct BaudButtonStr
	{
		public const string Baud = "Find Baud Rate";
		public const string Address = "Find IP Address";
	}
}
