/*
 * Checks two PlotLab types built from native double buffers: ChannelDrawEventArgs reads a given
 * number of samples, and RealRanges reads eight values.
 */
using Ixvotix.PlotLab;
using Xunit;

namespace DOP4.Tests
{
    public class PlotLabTests
    {
        [Fact]
        public unsafe void ChannelDrawEventArgsCopiesTheNativeSamples()
        {
            double* samples = stackalloc double[] { 1.5, -2.0, 3.25 };
            ChannelDrawEventArgs args = new ChannelDrawEventArgs(2, samples, 3, true);

            Assert.Equal(new[] { 1.5, -2.0, 3.25 }, args.ChannelDataArray);
            samples[0] = 9.0;
            Assert.Equal(9.0, args.ChannelDataArray[0]);
            // A count of 0 gives an empty array, whatever the pointer holds.
            Assert.Empty(new ChannelDrawEventArgs(0, samples, 0, false).ChannelDataArray);
        }

        [Fact]
        public unsafe void RealRangesReadsOldRangeBeforeNewWithXBeforeY()
        {
            double* values = stackalloc double[] { 1, 2, 3, 4, 5, 6, 7, 8 };
            RealRanges ranges = new RealRanges(values);

            // The buffer is read in X, Y pairs: old minimum, old maximum, then new minimum and new
            // maximum.
            Assert.Equal(new double[] { 1, 2, 3, 4, 5, 6, 7, 8 },
                new[] { ranges.XOldMin, ranges.YOldMin, ranges.XOldMax, ranges.YOldMax, ranges.XMin, ranges.YMin, ranges.XMax, ranges.YMax });
        }
    }
}
