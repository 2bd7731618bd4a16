// Stand-in for the weighing modules' ProfiBus side (part of DeviceStandIn, a device, not rebuilt):
// the slave end of the serial framing DOP4's ProfiBusInterface defines in place of a ProfiBus
// card, on the serial path --profibus PATH, from the memory and weights the ASCII part serves.
// Big-endian fields, each frame ending in the sum of its bytes (modulo 256):
//   request, 9 bytes:  address, sub-address, control, parameter, value (Int32), sum
//   reply,  15 bytes:  address, sub-address, control, parameter, value (Int32),
//                      weight (Int32, counts), qualifier (UInt16: 1 over, 2 under range), sum
// Control: 0 idle, 1 read, 2 write, plus 0x10 for the gross weight instead of the net one; the
// reply echoes it with 0x80 set when the parameter (Parameters.Commands) is refused. Every reply
// takes the next weight of the sequence. A request with a wrong sum gets no answer.
using System;
using System.Collections.Generic;
using System.IO;

namespace DeviceStandIn
{
    static class ProfiBusLink
    {
        const int m_RequestLength = 9;
        const int m_ReplyLength = 15;

        public static string Path;

        public static void Start()
        {
            if (Path != null)
                Parameters.Start(() => Parameters.ServePath(Path, Serve));
        }

        static void Serve(Stream stream)
        {
            List<byte> input = new List<byte>();
            byte[] buffer = new byte[256];
            int count;
            while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                for (int i = 0; i < count; i++)
                    input.Add(buffer[i]);

                while (input.Count >= m_RequestLength)
                {
                    byte[] request = input.GetRange(0, m_RequestLength).ToArray();
                    input.RemoveRange(0, m_RequestLength);
                    if (CheckSum(request, m_RequestLength - 1) != request[m_RequestLength - 1])
                    {
                        input.Clear();
                        break;
                    }
                    byte[] reply = Handle(request);
                    stream.Write(reply, 0, reply.Length);
                    stream.Flush();
                }
            }
        }

        static byte[] Handle(byte[] request)
        {
            Module module = Program.GetModule(request[1]);
            int control = request[2] & 0x0F;
            string cmd = Parameters.Command(request[3]);
            int value = (request[4] << 24) | (request[5] << 16) | (request[6] << 8) | request[7];
            bool refused = false;

            if (control != 0)
                Console.WriteLine("< ProfiBus sub-address " + request[1] + (control == 1 ? " read " : " write ") + cmd + " " + value);
            if (control == 1)
                refused = !Parameters.Read(module, cmd, out value);
            else if (control == 2)
                refused = !Parameters.Write(module, cmd, value);
            else if (control != 0)
                refused = true;

            Sample sample = Program.NextSample(module);
            long weight = (request[2] & 0x10) != 0 ? sample.Gross : sample.Net;
            int qualifier = Parameters.Status(weight);

            byte[] reply = new byte[m_ReplyLength];
            reply[0] = request[0];
            reply[1] = request[1];
            reply[2] = (byte)(request[2] | (refused ? 0x80 : 0));
            reply[3] = request[3];
            for (int i = 0; i < 4; i++)
            {
                reply[4 + i] = (byte)(value >> (24 - 8 * i));
                reply[8 + i] = (byte)(weight >> (24 - 8 * i));
            }
            reply[12] = (byte)(qualifier >> 8);
            reply[13] = (byte)qualifier;
            reply[14] = CheckSum(reply, m_ReplyLength - 1);
            return reply;
        }

        static byte CheckSum(byte[] frame, int length)
        {
            int sum = 0;
            for (int i = 0; i < length; i++)
                sum += frame[i];
            return (byte)sum;
        }
    }
}
