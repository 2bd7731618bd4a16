/*
 * Exercises the SignalLab buffer types RealBuffer, IntegerBuffer, ComplexBuffer and BlockBuffer.
 * It covers element-wise operators and comparisons, in-place filters, normalization and binary
 * serialization. It also covers a wrapper built from a proxy pointer that shares the owner's data,
 * and index and size checks. Real and Integer fill a new buffer through the unsafe pointer from
 * Read, and RoundTrip passes a buffer through BinaryFormatter and a MemoryStream.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using Ixvotix.SignalLab;
using Xunit;

namespace DOP4.Tests
{
    public class SignalLabTests
    {
        static unsafe RealBuffer Real(params double[] values)
        {
            // The size is fixed at construction, then each value is written through the pointer
            // Read returns.
            RealBuffer buffer = new RealBuffer((uint)values.Length);
            for (int i = 0; i < values.Length; i++)
                buffer.Read()[i] = values[i];
            return buffer;
        }

        static unsafe IntegerBuffer Integer(params int[] values)
        {
            IntegerBuffer buffer = new IntegerBuffer((uint)values.Length);
            for (int i = 0; i < values.Length; i++)
                buffer.Read()[i] = values[i];
            return buffer;
        }

        static T RoundTrip<T>(T buffer)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            formatter.Serialize(stream, buffer);
            // The stream is rewound before reading, since Deserialize starts at the current
            // position.
            stream.Position = 0;
            return (T)formatter.Deserialize(stream);
        }

        [Fact]
        public void RealOperatorsWorkOnCopiesAndCompare()
        {
            RealBuffer a = Real(1, 2, 4);
            RealBuffer b = Real(8, 6, 4);

            // Each operator returns a new buffer, which is why a still holds 1, 2, 4 below. For
            // example, b / a is 8/1, 6/2, 4/4 and 10 - a is 10-1, 10-2, 10-4.
            Assert.Equal(new double[] { 9, 8, 8 }, (a + b).ToArray());
            Assert.Equal(new double[] { 7, 4, 0 }, (b - a).ToArray());
            Assert.Equal(new double[] { 8, 12, 16 }, (a * b).ToArray());
            Assert.Equal(new double[] { 8, 3, 1 }, (b / a).ToArray());
            Assert.Equal(new double[] { 0.5, 1, 2 }, (a / 2).ToArray());
            Assert.Equal(new double[] { 9, 8, 6 }, (10 - a).ToArray());
            Assert.Equal(new double[] { 1, 2, 4 }, a.ToArray());
            Assert.True(a * b == Real(8, 12, 16));
            Assert.True(b + a != a);
            // Comparing with a scalar checks every element, so a - a equals 0.
            Assert.True(a - a == 0);

            // 32768 gives 0 dB and a tenth of it gives -20 dB, which fits 20·log10 of the value
            // over 32768. 0 gives negative infinity.
            RealBuffer levels = Real(32768, 3276.8, 0);
            levels.ConvertToDecibels();
            Assert.Equal(0, levels[0]);
            Assert.Equal(-20, levels[1], 9);
            Assert.Equal(double.NegativeInfinity, levels[2]);
        }

        [Fact]
        public void ConvolveFiltersInPlaceAndCrossCorrStartsAtLoLag()
        {
            RealBuffer x = Real(1, 2, 3);
            // Convolving with {1, 1} keeps the length at 3: 1, then 1+2, then 2+3.
            x.Convolve(Real(1, 1));
            Assert.Equal(new double[] { 1, 3, 5 }, x.ToArray());

            RealBuffer y = Real(1, 2, 3);
            // Element i is the sum of y[n]·h[n + lag] with lag = -2 + i. h's single 1 therefore
            // picks y[2], y[1], y[0], giving 3, 2, 1.
            y.CrossCorr(Real(1, 0, 0), -2);
            Assert.Equal(new double[] { 3, 2, 1 }, y.ToArray());
        }

        [Fact]
        public void IntegerModAndShiftsGoElementByElement()
        {
            IntegerBuffer n = Integer(7, -8, 9);

            // Remainders keep the sign of the left operand, as in C#: -8 % 4 is 0, 10 % -8 is 2
            // and -8 % 3 is -2.
            Assert.Equal(new[] { 3, 0, 1 }, (n % 4).ToArray());
            Assert.Equal(new[] { 3, 2, 1 }, (10 % n).ToArray());
            Assert.Equal(new[] { 1, -2, 0 }, (n % Integer(3, 3, 3)).ToArray());
            // Shifts go element by element with their own counts: -8 << 2 is -32, -8 >> 2 is -2
            // because the sign is kept, and 9 >> 3 is 1.
            Assert.Equal(new[] { 14, -32, 72 }, (n << Integer(1, 2, 3)).ToArray());
            Assert.Equal(new[] { 3, -2, 1 }, (n >> Integer(1, 2, 3)).ToArray());
            Assert.True(n == Integer(7, -8, 9));
        }

        [Fact]
        public unsafe void ComplexNormalizeTakesSourceAndCompares()
        {
            ComplexBuffer src = new ComplexBuffer(2);
            src.Read()[0] = new RealComplex { Real = 3, Imaginary = 5 };
            src.Read()[1] = new RealComplex { Real = 1, Imaginary = 1 };
            ComplexBuffer target = new ComplexBuffer(0);

            // target starts empty and takes src's size of 2. The expected values match (x −
            // (1+1i))·2: 3+5i gives 4+8i, and 1+1i gives 0.
            target.Normalize(src, 1, 1, 2);

            Assert.Equal(2u, target.Size);
            Assert.Equal(4, target[0].Real);
            Assert.Equal(8, target[0].Imaginary);
            Assert.True(target[1u].Real == 0 && target[1u].Imaginary == 0);
            // Comparing with a complex scalar checks every element. target has a non-zero element,
            // so it is not equal to zero; after the second Normalize, every element of src is
            // zero.
            Assert.False(target == new RealComplex());
            src.Normalize(new RealComplex { Real = 1, Imaginary = 1 }, 0);
            Assert.True(src == new RealComplex());
        }

        [Fact]
        public unsafe void BuffersSerializeTheirValuesOnly()
        {
            RealBuffer real = Real(1.5, -2);
            IntegerBuffer integer = Integer(3, 4, 5);
            ComplexBuffer complex = new ComplexBuffer(1);
            complex.Read()[0] = new RealComplex { Real = 1, Imaginary = -1 };
            BlockBuffer block = new BlockBuffer(3);
            block.Read()[1] = 200;

            // Each buffer type comes back from a serialization round trip with contents equal to
            // the original.
            Assert.True(RoundTrip(real) == real);
            Assert.True(RoundTrip(integer) == integer);
            Assert.True(RoundTrip(complex) == complex);
            BlockBuffer blockBack = RoundTrip(block);
            Assert.True(blockBack == block);
            // Unset bytes come back as 0. != 0 is true because one element is 200.
            Assert.Equal(new byte[] { 0, 200, 0 }, blockBack.ToArray());
            Assert.True(blockBack != 0);
        }

        [Fact]
        public unsafe void ProxyWrapperSharesTheNativeBufferUntilDisposed()
        {
            RealBuffer owner = Real(1, 2);
            // The non-public constructor takes a TSLUniVCBufferProxy pointer and builds a second
            // RealBuffer over owner's data.
            ConstructorInfo fromProxy = typeof(RealBuffer).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance,
                null, new[] { typeof(TSLUniVCBufferProxy*) }, null);
            // Mono takes an IntPtr for the pointer parameter.
            RealBuffer wrapper = (RealBuffer)fromProxy.Invoke(new object[] { (IntPtr)owner.GetProxy() });

            // The wrapper raises the shared reference count to 2, and a write through it is seen
            // through owner.
            Assert.Equal(2, owner.GetIntPasBuffer()->FRefCount);
            wrapper.Read()[0] = 5;
            Assert.Equal(5, owner[0]);
            // Dispose is called twice, yet the count drops by one only, to 1. The wrapper then
            // reports size 0 while owner keeps the values 5 and 2.
            wrapper.Dispose();
            wrapper.Dispose();
            Assert.Equal(0u, wrapper.Size);
            Assert.Equal(1, owner.GetIntPasBuffer()->FRefCount);
            Assert.Equal(new double[] { 5, 2 }, owner.ToArray());
            owner.Dispose();
        }

        [Fact]
        public void IndexOutOfRangeAndDifferentSizesAreRejected()
        {
            RealBuffer a = Real(1, 2);
            RealBuffer c = Real(1, 2, 3);

            // Signed and unsigned indexers both reject positions past the end, and the signed one
            // also rejects -1.
            Assert.Throws<IndexOutOfRangeException>(() => a[2]);
            Assert.Throws<IndexOutOfRangeException>(() => a[-1]);
            Assert.Throws<IndexOutOfRangeException>(() => a[2u]);
            Assert.Throws<IndexOutOfRangeException>(() => new BlockBuffer(1)[1]);
            Assert.Throws<IndexOutOfRangeException>(() => Integer(1)[-1]);
            // Operators on buffers of different sizes throw ArgumentException, while == and !=
            // return a result instead of throwing. a keeps its values after the failed addition.
            Assert.Throws<ArgumentException>(() => a + c);
            Assert.Throws<ArgumentException>(() => Integer(1, 2) << Integer(1));
            Assert.False(a == c);
            Assert.True(Integer(1, 2) != Integer(1));
            Assert.Equal(new double[] { 1, 2 }, a.ToArray());
        }
    }
}
