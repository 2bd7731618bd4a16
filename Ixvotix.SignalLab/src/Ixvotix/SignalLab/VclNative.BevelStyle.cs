/*
 * Lists three bevel styles; None is 0, so a default value means no bevel.
 */
namespace Ixvotix.SignalLab
{
	public enum BevelStyle
	{
		None,
		Raised,
		Lowered
	};

}
