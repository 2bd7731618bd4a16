// Stand-in for the weighing modules' Modbus side (part of DeviceStandIn, a device, not rebuilt):
// Modbus TCP on 127.0.0.1 at --modbus PORT, the IP search request (UDP at the same port number)
// and Modbus RTU on the serial path --modbus-rtu PATH, all from the memory and weights the ASCII
// part serves. The unit id selects the module as "OP n" does; unit 255 (the search) is module 0.
// Function 0x03 reads and 0x10 writes registers; a register pair is one 32-bit value, high word
// first. Registers, as DOP4's command table has them in its MODbus column:
//   0x3000 gross pair, 0x3002 net pair, 0x3004 status (1 over, 2 under range), from one sample
//   0x1000 + 2 * (n - 1): the pair of parameter n of Parameters.Commands (ID and IV hex-coded)
// An unknown register gets exception 2, an unknown function exception 1.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DeviceStandIn
{
    /// <summary>
    /// The module's parameters by number, shared by the Modbus registers and the ProfiBus link.
    /// </summary>
    static class Parameters
    {
        public static readonly string[] Commands = { "ID", "IV", "RS", "SR", "DP", "GN", "GG", "GA", "GS", "SP", "GD", "UR", "FL", "FM", "MT",
                                                     "SD", "OF", "DX", "BR", "AD", "WP", "CZ", "CG", "CE", "CV", "CI", "CM", "AZ", "AG", "LC" };

        static bool IsHex(string cmd)
        {
            return cmd == "ID" || cmd == "IV";
        }

        /// <summary>
        /// Parameter number n (from 1) to its command, null when there is none.
        /// </summary>
        public static string Command(int number)
        {
            return (number >= 1 && number <= Commands.Length) ? Commands[number - 1] : null;
        }

        /// <summary>
        /// A value as a number: GN and GG take a sample (counts), RS the status of one, GS and GA
        /// are computed (Program), an action reads 0; false for a command the module does not hold.
        /// </summary>
        public static bool Read(Module module, string cmd, out int value)
        {
            value = 0;
            if (cmd == "GN" || cmd == "GG" || cmd == "RS")
            {
                Sample sample = Program.NextSample(module);
                value = (int)(cmd == "GN" ? sample.Net : cmd == "GG" ? sample.Gross : Status(sample.Net));
                return true;
            }
            if (cmd == "GS" || cmd == "GA")
            {
                value = (int)(cmd == "GS" ? Program.RawSample(module) : Program.Average(module));
                return true;
            }
            lock (module)
            {
                string str;
                float number;
                if (cmd == null || !module.Values.TryGetValue(cmd, out str))
                    return false;
                if (str == "")
                    return true;
                if (IsHex(cmd))
                    return int.TryParse(str, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value);
                if (!float.TryParse(str, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
                    return false;
                value = (int)Math.Round(number);
                return true;
            }
        }

        /// <summary>
        /// Stores a value, or runs an action (a command held without a value, or CZ and CG); false
        /// for a command the module does not hold.
        /// </summary>
        public static bool Write(Module module, string cmd, int value)
        {
            if (cmd == "CZ" || cmd == "CG")
            {
                Program.Calibrate(module, cmd);
                return true;
            }
            lock (module)
            {
                string str;
                if (cmd == null || !module.Values.TryGetValue(cmd, out str))
                    return false;
                if (str != "")
                    module.Values[cmd] = IsHex(cmd) ? value.ToString("X4") : value.ToString(CultureInfo.InvariantCulture);
                return true;
            }
        }

        public static int Status(long counts)
        {
            return counts > Program.MaxCounts ? 1 : counts < -Program.MaxCounts ? 2 : 0;
        }

        /// <summary>
        /// Serves a serial path (one end of a pty pair), opening it again whenever the other side
        /// goes away.
        /// </summary>
        public static void ServePath(string path, Action<Stream> serve)
        {
            Console.WriteLine("DeviceStandIn: serving " + path);
            while (true)
            {
                try
                {
                    using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
                        serve(stream);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("DeviceStandIn: " + path + ": " + ex.Message);
                }
                Thread.Sleep(500);
            }
        }

        public static void Start(ThreadStart run)
        {
            new Thread(run).Start();
        }
    }

    static class ModbusServer
    {
        const int m_WeightRegStart = 0x3000;
        const int m_WeightRegCount = 5;
        const int m_ParameterRegStart = 0x1000;

        public static int TcpPort;
        public static string RtuPath;

        public static void Start()
        {
            if (TcpPort != 0)
            {
                Parameters.Start(ServeTcp);
                Parameters.Start(ServeSearch);
            }
            if (RtuPath != null)
                Parameters.Start(() => Parameters.ServePath(RtuPath, ServeRtu));
        }

        static void ServeTcp()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, TcpPort);
            listener.Start();
            Console.WriteLine("DeviceStandIn: Modbus TCP on 127.0.0.1:" + TcpPort);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                client.NoDelay = true;
                Thread linkThread = new Thread(() => ServeTcpClient(client.GetStream()));
                linkThread.IsBackground = true;
                linkThread.Start();
            }
        }

        /// <summary>
        /// MBAP header (transaction, protocol, length, unit id), then the PDU; the reply keeps the
        /// transaction bytes.
        /// </summary>
        static void ServeTcpClient(Stream stream)
        {
            try
            {
                byte[] header = new byte[7];
                while (ReadFully(stream, header, 7))
                {
                    byte[] pdu = new byte[((header[4] << 8) | header[5]) - 1];
                    if (!ReadFully(stream, pdu, pdu.Length))
                        break;
                    byte[] reply = TcpReply(header, Handle(header[6], pdu));
                    stream.Write(reply, 0, reply.Length);
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("DeviceStandIn: Modbus TCP: " + ex.Message);
            }
            stream.Close();
        }

        static bool ReadFully(Stream stream, byte[] buffer, int count)
        {
            int received = 0;
            while (received < count)
            {
                int bytes = stream.Read(buffer, received, count - received);
                if (bytes <= 0)
                    return false;
                received += bytes;
            }
            return true;
        }

        static byte[] TcpReply(byte[] header, byte[] pdu)
        {
            byte[] reply = new byte[7 + pdu.Length];
            Array.Copy(header, reply, 4);
            reply[4] = (byte)((pdu.Length + 1) >> 8);
            reply[5] = (byte)(pdu.Length + 1);
            reply[6] = header[6];
            Array.Copy(pdu, 0, reply, 7, pdu.Length);
            return reply;
        }

        /// <summary>
        /// The search: a Modbus TCP frame in one datagram, answered from the same port. The socket
        /// takes broadcasts, so it is bound to every address; only senders on 127.0.0.0/8 are
        /// answered.
        /// </summary>
        static void ServeSearch()
        {
            using (Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                socket.Bind(new IPEndPoint(IPAddress.Any, TcpPort));
                Console.WriteLine("DeviceStandIn: Modbus search on UDP port " + TcpPort);
                byte[] buffer = new byte[2048];
                while (true)
                {
                    EndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                    int length = socket.ReceiveFrom(buffer, ref sender);
                    if (length < 8 || ((IPEndPoint)sender).Address.GetAddressBytes()[0] != 127)
                        continue;
                    byte[] pdu = new byte[length - 7];
                    Array.Copy(buffer, 7, pdu, 0, pdu.Length);
                    socket.SendTo(TcpReply(buffer, Handle(buffer[6], pdu)), sender);
                }
            }
        }

        /// <summary>
        /// RTU: unit id, PDU, CRC (low byte first). A frame with a wrong CRC gets no answer and the
        /// bytes gathered are dropped.
        /// </summary>
        static void ServeRtu(Stream stream)
        {
            List<byte> input = new List<byte>();
            byte[] buffer = new byte[256];
            int count;
            while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                for (int i = 0; i < count; i++)
                    input.Add(buffer[i]);

                int length = input.Count < 7 ? 0 : input[1] == 0x10 ? 9 + input[6] : 8;
                if (length == 0 || input.Count < length)
                    continue;

                byte[] frame = input.GetRange(0, length).ToArray();
                input.Clear();
                if (Crc16(frame, length - 2) != (frame[length - 2] | (frame[length - 1] << 8)))
                    continue;

                byte[] pdu = new byte[length - 3];
                Array.Copy(frame, 1, pdu, 0, pdu.Length);
                byte[] replyPdu = Handle(frame[0], pdu);
                byte[] reply = new byte[replyPdu.Length + 3];
                reply[0] = frame[0];
                Array.Copy(replyPdu, 0, reply, 1, replyPdu.Length);
                ushort crc = Crc16(reply, reply.Length - 2);
                reply[reply.Length - 2] = (byte)crc;
                reply[reply.Length - 1] = (byte)(crc >> 8);
                stream.Write(reply, 0, reply.Length);
                stream.Flush();
            }
        }

        static ushort Crc16(byte[] buffer, int length)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= buffer[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (ushort)((crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1);
            }
            return crc;
        }

        /// <summary>
        /// One request PDU to its reply PDU.
        /// </summary>
        static byte[] Handle(byte unit, byte[] pdu)
        {
            Module module = Program.GetModule(unit == 0xFF ? 0 : unit);
            if (pdu.Length < 5 || (pdu[0] != 0x03 && pdu[0] != 0x10))
                return new byte[] { (byte)(pdu.Length > 0 ? pdu[0] | 0x80 : 0x80), 1 };

            int start = (pdu[1] << 8) | pdu[2];
            int count = (pdu[3] << 8) | pdu[4];
            Console.WriteLine("< Modbus unit " + unit + " function " + pdu[0] + " register 0x" + start.ToString("X4") + " count " + count);
            if (pdu[0] == 0x03)
            {
                ushort[] registers;
                if (count < 1 || count > 125 || !ReadRegisters(module, start, count, out registers))
                    return new byte[] { 0x83, 2 };
                byte[] reply = new byte[2 + 2 * count];
                reply[0] = 0x03;
                reply[1] = (byte)(2 * count);
                for (int i = 0; i < count; i++)
                {
                    reply[2 + 2 * i] = (byte)(registers[i] >> 8);
                    reply[3 + 2 * i] = (byte)registers[i];
                }
                return reply;
            }

            if (pdu.Length < 6 + 2 * count || !WriteRegisters(module, start, count, pdu))
                return new byte[] { 0x90, 2 };
            byte[] written = new byte[5];
            Array.Copy(pdu, written, 5);
            return written;
        }

        static bool ReadRegisters(Module module, int start, int count, out ushort[] registers)
        {
            registers = new ushort[count];
            if (start >= m_WeightRegStart && start + count <= m_WeightRegStart + m_WeightRegCount)
            {
                Sample sample = Program.NextSample(module);
                int[] block = { (int)(sample.Gross >> 16), (int)sample.Gross, (int)(sample.Net >> 16), (int)sample.Net, Parameters.Status(sample.Net) };
                for (int i = 0; i < count; i++)
                    registers[i] = (ushort)block[start - m_WeightRegStart + i];
                return true;
            }

            // Each parameter is read once, also when both its registers are asked for.
            Dictionary<int, int> values = new Dictionary<int, int>();
            for (int i = 0; i < count; i++)
            {
                int offset = start + i - m_ParameterRegStart;
                int number = offset / 2 + 1;
                int value;
                if (offset < 0 || Parameters.Command(number) == null)
                    return false;
                if (!values.TryGetValue(number, out value))
                {
                    if (!Parameters.Read(module, Parameters.Command(number), out value))
                        return false;
                    values[number] = value;
                }
                registers[i] = (ushort)(offset % 2 == 0 ? value >> 16 : value);
            }
            return true;
        }

        /// <summary>
        /// Whole pairs from a parameter's first register, or one register taken as the whole value.
        /// </summary>
        static bool WriteRegisters(Module module, int start, int count, byte[] pdu)
        {
            int offset = start - m_ParameterRegStart;
            if (offset < 0 || offset % 2 != 0 || (count != 1 && count % 2 != 0))
                return false;
            for (int i = 0; i < count; i += 2)
            {
                int high = (pdu[6 + 2 * i] << 8) | pdu[7 + 2 * i];
                int value = count == 1 ? (short)high : (high << 16) | (pdu[8 + 2 * i] << 8) | pdu[9 + 2 * i];
                if (!Parameters.Write(module, Parameters.Command(offset / 2 + i / 2 + 1), value))
                    return false;
            }
            return true;
        }
    }
}
