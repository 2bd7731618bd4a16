/*
 * Groups a base wave format with a per-block sample count, a channel mask and a sub-format
 * identifier.
 */
namespace Ixvotix.AudioLab
{
    public struct WaveFormatExtensible
    {
        #region Fields
        public WaveFormatEx Format;
        public ushort SamplesPerBlock;
        public uint ChannelMask;
        public MGUID SubFormat;
        #endregion
    }
}
