/*
 * Names the command list that a selection index change came from.
 */
namespace DOP4
{
	public enum IndexChangedFrom
	{
		CommandOverview,
		CommandGroups,
		CommandNames,
	}
}
