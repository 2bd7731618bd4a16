/*
 * Separator keywords for command entries: select, SDO and RPDO.
 */
namespace DOP4
{
	public struct CmdSeperator
	{
		public const string select = "select";
		public const string SDO = "SDO";
		public const string RPDO = "RPDO";
	}
}
