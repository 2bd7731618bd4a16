// CANopen side of the device stand-in: one node on a bus that the PCAN stand-in
// (stubs/Peak.Can.Basic) reaches over TCP, 13 bytes a frame (ID 4 bytes LE, LEN, 8 data bytes).
// It shares the modules of the ASCII side: an SDO object of the CanIndexInfo table stands for the
// module value under the table's ComCmd. Objects are shifted by the sub-address (0x2100 + n is
// module n), except 0x2004, 0x2005 and 0x2006 sub 1..2, which carry the sub-address in the data.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace DeviceStandIn
{
    class CanNode
    {
        const int m_FrameLength = 13;
        const int m_PDOInterval = 20;
        const int m_AbortNoObject = 0x06020000;
        const int m_AbortAccess = 0x06010000;
        const int m_ErrorNotImplemented = 1;    // the code read from 0x1002 + sub-address

        public static byte NodeId = 1;
        public static string IndexFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CanIndexInfo.txt");

        // (index << 8 | subindex) to {Access, ComCmd}
        static Dictionary<int, string[]> m_Objects = new Dictionary<int, string[]>();

        Stream m_Stream;
        bool m_Started;
        Dictionary<int, bool> m_Streams = new Dictionary<int, bool>();      // sub-address to gross
        Dictionary<int, int> m_ErrorCodes = new Dictionary<int, int>();

        CanNode(Stream stream)
        {
            m_Stream = stream;
        }

        public static void Start(int port, bool background)
        {
            foreach (string line in File.ReadAllLines(IndexFile))
            {
                string[] fields = line.Split(';');
                int index;
                if (fields.Length >= 5 && int.TryParse(fields[0], NumberStyles.HexNumber, null, out index))
                    m_Objects[(index << 8) | int.Parse(fields[1], NumberStyles.HexNumber)] = new string[] { fields[3], fields[4] };
            }

            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("DeviceStandIn: CAN node " + NodeId + " on 127.0.0.1:" + port);
            Thread acceptThread = new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    client.NoDelay = true;
                    Thread nodeThread = new Thread(() => new CanNode(client.GetStream()).Run());
                    nodeThread.IsBackground = true;
                    nodeThread.Start();
                }
            });
            acceptThread.IsBackground = background;
            acceptThread.Start();
        }

        void Run()
        {
            Thread pdoThread = new Thread(PDOThread);
            pdoThread.IsBackground = true;
            pdoThread.Start();
            try
            {
                byte[] frame = new byte[m_FrameLength];
                while (true)
                {
                    for (int count = 0, n; count < m_FrameLength; count += n)
                    {
                        if ((n = m_Stream.Read(frame, count, m_FrameLength - count)) == 0)
                            return;
                    }
                    byte[] data = new byte[8];
                    Array.Copy(frame, 5, data, 0, 8);
                    lock (this)
                        Frame(BitConverter.ToInt32(frame, 0), data);
                }
            }
            finally
            {
                m_Stream.Close();
            }
        }

        /// <summary>
        /// NMT on ID 0 {0x01 start / 0x80 stop, node}, RPDO1 {sub, 0x80 net / 0x40 gross} selects
        /// what a sub-address streams, RPDO2 {sub, 0x80} is the soft trigger, and SDO requests.
        /// </summary>
        void Frame(int id, byte[] data)
        {
            Console.WriteLine("< " + id.ToString("X3") + " " + BitConverter.ToString(data));
            if (id == 0 && (data[1] == NodeId || data[1] == 0))
            {
                if (data[0] == 0x01)
                    m_Started = true;
                else if (data[0] == 0x80)
                    m_Started = false;
            }
            else if (id == 0x200 + NodeId)
            {
                Module module = Program.GetModule(data[0]);
                bool reverse = ReverseGross(module);
                if (data[1] == 0x80 || data[1] == 0x40)
                    m_Streams[data[0]] = (data[1] == 0x40) != reverse;
            }
            else if (id == 0x300 + NodeId && data[1] == 0x80)
            {
                // Soft trigger: a new weighing starts at the head of the sequence.
                Module module = Program.GetModule(data[0]);
                lock (module)
                    module.Step = 0;
            }
            else if (id == 0x600 + NodeId)
                SDO(data);
        }

        /// <summary>
        /// Expedited SDO: 0x40 reads, 0x23 writes; the answer is 0x43 with the value or 0x60, or
        /// 0x80 with an abort code, after which 0x1002 + sub-address tells the module's error code.
        /// </summary>
        void SDO(byte[] data)
        {
            byte cs = data[0];
            int index = data[1] | (data[2] << 8);
            byte subIndex = data[3];
            int value = BitConverter.ToInt32(data, 4);

            int subAddress = index & 0xFF;
            int baseIndex = index & 0xFF00;
            if (index == 0x2004 || index == 0x2005 || (index == 0x2006 && subIndex < 3))
            {
                subAddress = value;
                baseIndex = index;
            }
            else if (baseIndex == 0x1000 && subAddress >= 2 && subIndex == 0 && cs == 0x40)
            {
                int errorCode;
                m_ErrorCodes.TryGetValue(subAddress - 2, out errorCode);
                Reply(0x43, index, subIndex, errorCode);
                return;
            }

            string[] entry;
            Module module = Program.GetModule(subAddress);
            if (!m_Objects.TryGetValue((baseIndex << 8) | subIndex, out entry) || !(module.Values.ContainsKey(entry[1]) || Program.IsComputed(entry[1]) || IsWeight(entry[1])))
            {
                m_ErrorCodes[subAddress] = m_ErrorNotImplemented;
                Reply(0x80, index, subIndex, m_AbortNoObject);
                return;
            }
            string access = entry[0];
            string cmd = entry[1];

            int answer;
            if (cs == 0x40 && access.Contains("R") && ReadValue(module, cmd, out answer))
                Reply(0x43, index, subIndex, answer);
            else if (cs == 0x23 && access.Contains("W"))
            {
                // A command with no value is an action: it is done, nothing is stored.
                if (cmd == "CZ" || cmd == "CG")
                    Program.Calibrate(module, cmd);
                else lock (module)
                {
                    if (module.Values[cmd] != "")
                        module.Values[cmd] = value.ToString(CultureInfo.InvariantCulture);
                }
                Reply(0x60, index, subIndex, 0);
            }
            else
            {
                m_ErrorCodes[subAddress] = m_ErrorNotImplemented;
                Reply(0x80, index, subIndex, m_AbortAccess);
            }
        }

        /// <summary>
        /// GN and GG take the next sample as a float, GA the average as a float, GS the raw sample;
        /// ID and IV are hex digit pairs in text order ("1410" is 0x14, 0x10); every other value
        /// is an integer.
        /// </summary>
        static bool ReadValue(Module module, string cmd, out int answer)
        {
            if (IsWeight(cmd))
            {
                long counts = (cmd == "GA") ? Program.Average(module) : (cmd == "GN") ? Program.NextSample(module).Net : Program.NextSample(module).Gross;
                float weight = counts / (float)Math.Pow(10, Program.GetDecimals(module));
                answer = BitConverter.ToInt32(BitConverter.GetBytes(weight), 0);
                return true;
            }
            if (cmd == "GS")
            {
                answer = (int)Program.RawSample(module);
                return true;
            }
            lock (module)
            {
                string text = module.Values[cmd];
                if (cmd == "ID" || cmd == "IV")
                {
                    text = text.PadLeft(4, '0');
                    return int.TryParse(text.Substring(2, 2) + text.Substring(0, 2), NumberStyles.HexNumber, null, out answer);
                }
                return int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out answer);
            }
        }

        static bool IsWeight(string cmd)
        {
            return cmd == "GN" || cmd == "GG" || cmd == "GA";
        }

        /// <summary>
        /// Modules that take 0x80 for gross and 0x40 for net, as CanOpenInterface knows them.
        /// </summary>
        static bool ReverseGross(Module module)
        {
            string id;
            lock (module)
                module.Values.TryGetValue("ID", out id);
            int version = Program.GetInt(module, "IV");
            return ((id == "6410" || id == "6414" || id == "6416") && version >= 300) ||
                   ((id == "1510" || id == "1514" || id == "1516") && version >= 130) || id == "1810";
        }

        void Reply(byte cs, int index, byte subIndex, int value)
        {
            byte[] data = new byte[8];
            data[0] = cs;
            data[1] = (byte)index;
            data[2] = (byte)(index >> 8);
            data[3] = subIndex;
            BitConverter.GetBytes(value).CopyTo(data, 4);
            Send(0x580 + NodeId, data, 8);
        }

        void Send(int id, byte[] data, int length)
        {
            byte[] frame = new byte[m_FrameLength];
            BitConverter.GetBytes(id).CopyTo(frame, 0);
            frame[4] = (byte)length;
            Array.Copy(data, 0, frame, 5, length);
            lock (m_Stream)
                m_Stream.Write(frame, 0, frame.Length);
        }

        /// <summary>
        /// While started, each selected sub-address sends TPDO1 (0x180 + node) every
        /// m_PDOInterval ms: {sub, status, weight as int32 LE in counts}, status 0x10 over range,
        /// 0x20 under range.
        /// </summary>
        void PDOThread()
        {
            try
            {
                while (true)
                {
                    Thread.Sleep(m_PDOInterval);
                    lock (this)
                    {
                        if (!m_Started)
                            continue;
                        foreach (KeyValuePair<int, bool> stream in m_Streams)
                        {
                            Sample sample = Program.NextSample(Program.GetModule(stream.Key));
                            long counts = stream.Value ? sample.Gross : sample.Net;
                            byte[] data = new byte[8];
                            data[0] = (byte)stream.Key;
                            data[1] = (byte)(counts > Program.MaxCounts ? 0x10 : counts < -Program.MaxCounts ? 0x20 : 0);
                            BitConverter.GetBytes((int)counts).CopyTo(data, 2);
                            Send(0x180 + NodeId, data, 6);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("DeviceStandIn: CAN node ended: " + ex.Message);
            }
        }
    }
}
