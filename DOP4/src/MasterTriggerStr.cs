/*
 * Display names for channels 0 to 3, shown numbered from 1.
 */
namespace DOP4
{
	public struct MasterTriggerStr
	{
		public const string Channel0 = "Channel 1";
		public const string Channel1 = "Channel 2";
		public const string Channel2 = "Channel 3";
		public const string Channel3 = "Channel 4";
	}
}
