/*
 * Two wait options for a mixer channel: None (0, the default) or Start (1).
 */
namespace Ixvotix.SignalLab
{
	public enum MixerChannelWaitType
	{
		None,
        Start,
	};

}
