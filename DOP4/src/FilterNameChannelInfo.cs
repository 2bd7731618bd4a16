/*
 * Per-channel record of whether the channel is used, with its index and name.
 */
namespace DOP4
{
    public struct FilterNameChannelInfo
    {
        public bool used;
        public int channelIndex;
        public string channelName;
    }
}
