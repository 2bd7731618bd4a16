/*
 * Access codes for a command: read, write or both.
 */
namespace DOP4
{
	public struct CmdAccess
	{
		public const string Read = "R";
		public const string Write = "W";
		public const string ReadWrite = "RW";
	}
}
