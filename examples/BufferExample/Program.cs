// Example of the Ixvotix.SignalLab buffers: creates and fills them, combines and compares them,
// and serializes them. Run: mono examples/BufferExample/bin/Debug/net48/BufferExample.exe
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Ixvotix.SignalLab;

namespace BufferExample
{
    static class Program
    {
        static unsafe void Main()
        {
            // Read() gives the live samples, so the buffers are filled through it.
            RealBuffer a = new RealBuffer(4);
            RealBuffer b = new RealBuffer(4);
            for (int i = 0; i < 4; i++)
            {
                a.Read()[i] = i + 1;
                b.Read()[i] = 10 * (i + 1);
            }

            Print("a", a.ToArray());
            Print("b", b.ToArray());
            Print("a + b", (a + b).ToArray());
            Print("b / a", (b / a).ToArray());
            Print("a * 2 - 1", (a * 2 - 1).ToArray());
            Console.WriteLine("a == b / 10: " + (a == b / 10) + ", a == b: " + (a == b) + ", b / a == 10: " + (b / a == 10));

            IntegerBuffer n = new IntegerBuffer(3);
            IntegerBuffer shifts = new IntegerBuffer(3);
            for (int i = 0; i < 3; i++)
            {
                n.Read()[i] = 7 + i;
                shifts.Read()[i] = i + 1;
            }

            Print("n % 4", (n % 4).ToArray());
            Print("n << shifts", (n << shifts).ToArray());

            ComplexBuffer z = new ComplexBuffer(2);
            z.Read()[0] = new RealComplex { Real = 3, Imaginary = 5 };
            z.Read()[1] = new RealComplex { Real = 1, Imaginary = 1 };
            z.Normalize(1, 1, 0.5);
            Print("z normalized", Array.ConvertAll(z.ToArray(), c => c.Real + "+" + c.Imaginary + "i"));

            // Only the values are written, and they are read back into a new buffer.
            BinaryFormatter formatter = new BinaryFormatter();
            MemoryStream stream = new MemoryStream();
            formatter.Serialize(stream, a);
            stream.Position = 0;
            RealBuffer restored = (RealBuffer)formatter.Deserialize(stream);
            Print("a serialized in " + stream.Length + " bytes, read back", restored.ToArray());
            Console.WriteLine("read back == a: " + (restored == a));
        }

        static void Print<T>(string name, T[] values)
        {
            Console.WriteLine(name + ": " + string.Join(" ", values));
        }
    }
}
