/*
 * Feed direction for a comb stage: Forward is 0, Back is 1.
 */
namespace Ixvotix.SignalLab
{
	public enum CombFeed
	{
		Forward,
		Back,
	};

}
