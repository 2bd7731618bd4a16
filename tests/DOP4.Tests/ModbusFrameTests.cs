/*
 * Checks ModbusFrame on its own: the MBAP header it writes and how register pairs become integer
 * and scaled values, including short data and a zero divisor.
 */
using System.Linq;
using Xunit;

namespace DOP4.Tests
{
    public class ModbusFrameTests
    {
        [Fact]
        public void MakeMBAPWritesHeaderAndCountsFrames()
        {
            // Size 306, user number 7 and frame count 255 are chosen so each lands in a known
            // header byte.
            ModbusFrame frame = new ModbusFrame { size = 306, userNr = 7, frameCount = 255, frameImage = new byte[12] };

            frame.MakeMBAP(99, 3, 0x3000);

            // The first two bytes are the user number and the frame count before the call. Length
            // bytes 0x01 and 0x2C are 300, six below size 306.
            Assert.Equal(new byte[] { 7, 255, 0, 0, 0x01, 0x2C, 3 }, frame.ToByteArray().Take(7));
            Assert.Equal(0, frame.frameCount);
            Assert.Equal(0x3000, frame.regStart);
        }

        [Fact]
        public void RegisterPairsGiveGrossThenNetScaledByDecimalPoint()
        {
            // Registers 0 and 12345 form the gross value 12345. 0xFFFF and 0xFF38 form 0xFFFFFF38,
            // which is -200 as a 32-bit integer, and -200 divided by 100 is -2.0.
            ModbusFrame frame = new ModbusFrame { data = new ushort[] { 0, 12345, 0xFFFF, 0xFF38 } };

            Assert.Equal(123.45f, frame.GetInputDataAsSingle(true, 100f));
            Assert.Equal(-2.0f, frame.GetInputDataAsSingle(false, 100f));
            Assert.Equal(-200, frame.GetInputDataAsInt32(false));
            Assert.Equal(12345, frame.GetInputDataAsInt32());
        }

        [Fact]
        public void TooFewRegistersOrNoDivisorGiveZero()
        {
            ModbusFrame frame = new ModbusFrame { data = new ushort[] { 1, 2 } };

            // Only one register pair is present, so asking for the net pair gives 0.
            Assert.Equal(0f, frame.GetInputDataAsSingle(true, 10f));
            Assert.Equal(0, frame.GetInputDataAsInt32(true));
            Assert.Equal(0f, frame.GetInputDataAsSingle(0f));
            // The pair 1, 2 is 1 * 65536 + 2 = 65538, then divided by 10.
            Assert.Equal(65538 / 10f, frame.GetInputDataAsSingle(10f));
        }
    }
}
