/*
 * Names of the value types a command can carry, as strings.
 */
namespace DOP4
{
	public struct CmdAccessType
	{
		public const string Boolean = "Boolean";
		public const string Int32 = "Int32";
		public const string Single = "Single";
		public const string String = "String";
	}
}
