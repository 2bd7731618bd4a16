// Stand-in for the weighing modules DOP4 reaches through ComPortInterface (serial port or TCP).
// A device, not rebuilt: it answers only the ASCII protocol ComPortInterface speaks, from values
// held in memory per sub-address, with the weight following the sequence given on the command line.
//
// Usage: mono DeviceStandIn.exe [--tcp PORT] [--serial PATH] [--weights 0,100,250] [--values FILE]
//                                [--can PORT] [--node ID] [--canindex CanIndexInfo.txt]  (CanNode.cs)
//                                [--modbus PORT] [--modbus-rtu PATH] [--profibus PATH]  (ModbusServer.cs, ProfiBusLink.cs)
// In the values file a command with parameters is given as "CMD p1 p2=value".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    /// <summary>
    /// Memory of one sub-address: its command values and its place in the weight sequence.
    /// </summary>
    class Module
    {
        public Dictionary<string, string> Values;
        public int Step;
        public float AverageSum;
        public bool AverageFailed;
    }

    /// <summary>
    /// One sample: gross and net, both as counts of the last decimal.
    /// </summary>
    struct Sample
    {
        public long Gross;
        public long Net;
    }

    class Program
    {
        /// <summary>
        /// Five weight digits, as ComPortInterface assumes (m_WeightDigits). Beyond them a value
        /// is over or under range.
        /// </summary>
        public const long MaxCounts = 99999;

        public static float[] m_Weights = { 0 };
        static Dictionary<string, string> m_Seed = new Dictionary<string, string>();
        static Dictionary<int, Module> m_Modules = new Dictionary<int, Module>();

        static int Main(string[] args)
        {
            int tcpPort = 0;
            int canPort = 0;
            string serialPath = null;
            string valuesPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "values.txt");

            try
            {
                for (int i = 0; i < args.Length; i += 2)
                {
                    switch (args[i])
                    {
                        case "--tcp":     tcpPort    = int.Parse(args[i + 1]); break;
                        case "--serial":  serialPath = args[i + 1]; break;
                        case "--values":  valuesPath = args[i + 1]; break;
                        case "--can":     canPort    = int.Parse(args[i + 1]); break;
                        case "--node":    CanNode.NodeId = byte.Parse(args[i + 1]); break;
                        case "--canindex": CanNode.IndexFile = args[i + 1]; break;
                        case "--modbus":     ModbusServer.TcpPort = int.Parse(args[i + 1]); break;
                        case "--modbus-rtu": ModbusServer.RtuPath = args[i + 1]; break;
                        case "--profibus":   ProfiBusLink.Path    = args[i + 1]; break;
                        case "--weights":
                            string[] parts = args[i + 1].Split(',');
                            m_Weights = new float[parts.Length];
                            for (int w = 0; w < parts.Length; w++)
                                m_Weights[w] = float.Parse(parts[w], CultureInfo.InvariantCulture);
                            break;
                        default: throw new ArgumentException(args[i]);
                    }
                }
                if (tcpPort == 0 && serialPath == null && canPort == 0 && ModbusServer.TcpPort == 0 && ModbusServer.RtuPath == null && ProfiBusLink.Path == null)
                    throw new ArgumentException("no link");

                foreach (string line in File.ReadAllLines(valuesPath))
                {
                    string text = line.Trim();
                    if (text == "" || text.StartsWith("#"))
                        continue;
                    int space = text.IndexOf(' ');
                    if (text.Contains("="))
                        m_Seed[text.Substring(0, text.IndexOf('='))] = text.Substring(text.IndexOf('=') + 1);
                    else if (space < 0)
                        m_Seed[text] = "";
                    else
                        m_Seed[text.Substring(0, space)] = text.Substring(space + 1).Trim();
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Error: " + ex.Message);
                Console.Error.WriteLine("Usage: mono DeviceStandIn.exe [--tcp PORT] [--serial PATH] [--weights 0,100,250] [--values FILE] [--can PORT] [--node ID] [--canindex FILE] [--modbus PORT] [--modbus-rtu PATH] [--profibus PATH]");
                return 1;
            }

            ModbusServer.Start();
            ProfiBusLink.Start();

            if (canPort != 0)
                CanNode.Start(canPort, tcpPort != 0 || serialPath != null);

            if (serialPath != null)
            {
                Thread serialThread = new Thread(() => ServeSerial(serialPath));
                serialThread.IsBackground = (tcpPort != 0);
                serialThread.Start();
            }

            if (tcpPort != 0)
            {
                TcpListener listener = new TcpListener(IPAddress.Loopback, tcpPort);
                listener.Start();
                Console.WriteLine("DeviceStandIn: listening on 127.0.0.1:" + tcpPort);
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    client.NoDelay = true;
                    Thread linkThread = new Thread(() => new Link(client.GetStream()).Run());
                    linkThread.IsBackground = true;
                    linkThread.Start();
                }
            }
            return 0;
        }

        /// <summary>
        /// Serves the serial device path (one end of a pty pair), opening it again whenever the
        /// other side goes away.
        /// </summary>
        static void ServeSerial(string path)
        {
            Console.WriteLine("DeviceStandIn: serving " + path);
            while (true)
            {
                try
                {
                    using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
                        new Link(stream).Run();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("DeviceStandIn: " + path + ": " + ex.Message);
                }
                Thread.Sleep(500);
            }
        }

        /// <summary>
        /// The module at a sub-address, created from the seed values on first use.
        /// </summary>
        public static Module GetModule(int subAddress)
        {
            lock (m_Modules)
            {
                Module module;
                if (!m_Modules.TryGetValue(subAddress, out module))
                {
                    module = new Module();
                    module.Values = new Dictionary<string, string>(m_Seed);
                    m_Modules[subAddress] = module;
                }
                return module;
            }
        }

        /// <summary>
        /// Takes one step along the weight sequence. Net is gross less the tare held under SP.
        /// </summary>
        public static Sample NextSample(Module module)
        {
            lock (module)
            {
                float gross = m_Weights[module.Step];
                module.Step = (module.Step + 1) % m_Weights.Length;

                float divisor = (float)Math.Pow(10, GetDecimals(module));
                Sample sample;
                sample.Gross = (long)Math.Round(gross * divisor);
                sample.Net   = (long)Math.Round((gross - Tare(module)) * divisor);
                return sample;
            }
        }

        static float Tare(Module module)
        {
            float tare;
            string tareStr;
            if (!module.Values.TryGetValue("SP", out tareStr) || !float.TryParse(tareStr, NumberStyles.Float, CultureInfo.InvariantCulture, out tare))
                tare = 0;
            return tare;
        }

        /// <summary>
        /// Commands the module computes instead of holding: GS, GA, CZ and CG.
        /// </summary>
        public static bool IsComputed(string cmd)
        {
            return cmd == "GS" || cmd == "GA" || cmd == "CZ" || cmd == "CG";
        }

        /// <summary>
        /// GS: the raw AD sample of the next weight. The load cell maps the gross counts through
        /// the calibration the module was seeded with (AZ at no load, AG more for each CV counts),
        /// e.g. 100.00 gives 12000 + 10000 * 480000 / 10000 = 492000; a calibration changes AZ and
        /// AG but not the load cell.
        /// </summary>
        public static long RawSample(Module module)
        {
            long gross = NextSample(module).Gross;
            long zero, gain, value;
            string str;
            long.TryParse(m_Seed.TryGetValue("AZ", out str) ? str : "0", out zero);
            long.TryParse(m_Seed.TryGetValue("AG", out str) ? str : "1", out gain);
            long.TryParse(m_Seed.TryGetValue("CV", out str) ? str : "1", out value);
            return zero + (value == 0 ? gross : gross * gain / value);
        }

        /// <summary>
        /// GA: the average net weight in counts of the last measuring cycle, the samples from SD
        /// to SD + MT ms after the last start or trigger (SA, TR), one sample every
        /// Link.m_StreamInterval ms along the weight sequence.
        /// </summary>
        public static long Average(Module module)
        {
            lock (module)
            {
                int first = GetInt(module, "SD") / Link.m_StreamInterval;
                int count = Math.Max(1, GetInt(module, "MT") / Link.m_StreamInterval);
                float sum = 0;
                for (int i = first; i < first + count; i++)
                    sum += m_Weights[i % m_Weights.Length];
                return (long)Math.Round((sum / count - Tare(module)) * Math.Pow(10, GetDecimals(module)));
            }
        }

        /// <summary>
        /// CZ takes the present raw sample into AZ, CG into AG.
        /// </summary>
        public static void Calibrate(Module module, string cmd)
        {
            long raw = RawSample(module);
            lock (module)
                module.Values[cmd == "CZ" ? "AZ" : "AG"] = raw.ToString(CultureInfo.InvariantCulture);
        }

        public static int GetDecimals(Module module)
        {
            return GetInt(module, "DP");
        }

        public static int GetInt(Module module, string cmd)
        {
            lock (module)
            {
                string str;
                int value;
                if (module.Values.TryGetValue(cmd, out str) && int.TryParse(str, out value))
                    return value;
                return 0;
            }
        }

        /// <summary>
        /// Sign and five digits, with the decimal point put in when withDot is set, e.g. 25000
        /// counts with 2 decimals give "+250.00", or "+25000" without the dot. Out of range the
        /// whole field is 'o' (over) or 'u' (under).
        /// </summary>
        public static string FormatCounts(long counts, int decimals, bool withDot)
        {
            int length = withDot ? 7 : 6;
            if (counts > MaxCounts)
                return new string('o', length);
            if (counts < -MaxCounts)
                return new string('u', length);

            string digits = Math.Abs(counts).ToString("D5");
            if (withDot)
                digits = digits.Insert(digits.Length - decimals, ".");
            return (counts < 0 ? "-" : "+") + digits;
        }
    }

    /// <summary>
    /// One link to the program: a TCP connection or the serial path. Commands end in CR. Stream
    /// samples go out every m_StreamInterval ms from a second thread.
    /// </summary>
    class Link
    {
        const char CHAR13 = '\r';
        public const int m_StreamInterval = 20;

        Stream m_Stream;
        Module m_Module;        // Selected with "OP n", none after "CL".
        string m_StreamMode = "";
        bool m_Running;
        int m_ImageRecords;     // Records of a firmware image so far; any other command ends it.
        bool m_ImageBroken;

        public Link(Stream stream)
        {
            m_Stream = stream;
            m_Module = Program.GetModule(0);
        }

        public void Run()
        {
            m_Running = true;
            Thread streamThread = new Thread(StreamThread);
            streamThread.IsBackground = true;
            streamThread.Start();

            try
            {
                byte[] buffer = new byte[256];
                StringBuilder line = new StringBuilder();
                int count;
                while ((count = m_Stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        char c = (char)buffer[i];
                        if (c == CHAR13)
                        {
                            Command(line.ToString());
                            line.Clear();
                        }
                        else if (c != '\n')
                            line.Append(c);
                    }
                }
            }
            catch (IOException)
            {
                // The other side went away.
            }
            finally
            {
                m_Running = false;
                m_Stream.Close();
            }
        }

        /// <summary>
        /// Handles one command line. A read answers the command followed by its value (the start
        /// string ReadCommand strips), e.g. "ID" gives "ID1410"; an action or a write "CMD value"
        /// answers "OK", an unknown command "ERR". Stream commands and TR answer nothing; the
        /// answer is the stream itself. A line starting with ':' is a firmware image record.
        /// </summary>
        void Command(string line)
        {
            Console.WriteLine("< " + line);
            lock (this)
            {
                if (line.StartsWith("OP "))
                {
                    byte subAddress;
                    if (byte.TryParse(line.Substring(3).Trim(), out subAddress))
                    {
                        m_StreamMode = "";
                        m_Module = Program.GetModule(subAddress);
                        Reply("OK");
                    }
                    else
                        Reply("ERR");
                    return;
                }
                if (m_Module == null)
                    return;
                if (line.StartsWith(":"))
                {
                    Reply(ImageRecord(line) ? "OK" : "ERR");
                    return;
                }
                m_ImageRecords = 0;
                m_ImageBroken = false;

                switch (line)
                {
                    case "CL":
                        m_StreamMode = "";
                        m_Module = null;
                        return;
                    case "SN": case "SG": case "SW":
                        m_StreamMode = line;
                        return;
                    case "SA":
                        lock (m_Module)
                        {
                            m_Module.Step = 0;
                            m_Module.AverageSum = 0;
                            m_Module.AverageFailed = false;
                        }
                        m_StreamMode = line;
                        return;
                    case "GP-1":
                        m_StreamMode = "GP";
                        return;
                    case "TR":
                        // Soft trigger: a new weighing starts at the head of the sequence.
                        lock (m_Module)
                            m_Module.Step = 0;
                        return;
                    case "ST": case "RT":
                        // Tare takes the gross weight now on the scale as the tare held under SP;
                        // reset tare clears it.
                        lock (m_Module)
                            m_Module.Values["SP"] = (line == "RT") ? "0" : Program.m_Weights[m_Module.Step].ToString(CultureInfo.InvariantCulture);
                        Reply("OK");
                        return;
                    case "CZ": case "CG":
                        // "CZ value" stays unknown (ERR).
                        Program.Calibrate(m_Module, line);
                        Reply("OK");
                        return;
                    case "GS":
                        Reply(line + Program.RawSample(m_Module));
                        return;
                    case "GA":
                        Reply(line + Program.FormatCounts(Program.Average(m_Module), Program.GetDecimals(m_Module), true));
                        return;
                    case "LC":
                        lock (m_Module)
                            foreach (string key in new List<string>(m_Module.Values.Keys))
                                if (key.StartsWith("LN"))
                                    m_Module.Values.Remove(key);
                        Reply("OK");
                        return;
                    case "GN": case "GG":
                        // A weight read ends any stream; GN is how ComPortInterface stops SA, SW and GP.
                        m_StreamMode = "";
                        Sample sample = Program.NextSample(m_Module);
                        int decimals = Program.GetDecimals(m_Module);
                        if (line == "GN")
                            Reply(line + "N" + Program.FormatCounts(sample.Net, decimals, true));
                        else
                            Reply(line + "G" + Program.FormatCounts(sample.Gross, decimals, true));
                        return;
                }

                lock (m_Module)
                {
                    int space = line.IndexOf(' ');
                    string cmd = space < 0 ? line : line.Substring(0, space);
                    string value;
                    string[] words = line.Split(' ');
                    if ((cmd == "LN" || cmd == "FU") && words.Length > 1)
                    {
                        IndexedCommand(cmd, words, line);
                        return;
                    }
                    // A command with parameters, e.g. "NS 1 2", is a value of its own: the line
                    // reads it, the line and a value writes it. The value starts at the tenth
                    // character after the command, where WCN_Settings takes it from.
                    if (space >= 0 && m_Module.Values.TryGetValue(line, out value))
                    {
                        Reply(line.PadRight(cmd.Length + 9) + value);
                        return;
                    }
                    if (line.LastIndexOf(' ') > space && m_Module.Values.ContainsKey(line.Substring(0, line.LastIndexOf(' '))))
                    {
                        m_Module.Values[line.Substring(0, line.LastIndexOf(' '))] = line.Substring(line.LastIndexOf(' ') + 1);
                        Reply("OK");
                        return;
                    }
                    if (!m_Module.Values.TryGetValue(cmd, out value))
                        Reply("ERR");
                    else if (space >= 0)
                    {
                        m_Module.Values[cmd] = line.Substring(space + 1);
                        Reply("OK");
                    }
                    else
                        Reply(value == "" ? "OK" : cmd + value);
                }
            }
        }

        /// <summary>
        /// One Intel HEX record of a firmware image: ':', byte count, address (2 bytes), type,
        /// data, and a checksum that brings the sum of all bytes to 0. The end record (type 01)
        /// is taken when every record of the image before it was.
        /// </summary>
        bool ImageRecord(string line)
        {
            byte[] bytes = new byte[(line.Length - 1) / 2];
            bool valid = (line.Length % 2 == 1) && (bytes.Length >= 5);
            int sum = 0;
            for (int i = 0; valid && i < bytes.Length; i++)
            {
                valid = byte.TryParse(line.Substring(1 + 2 * i, 2), NumberStyles.AllowHexSpecifier, null, out bytes[i]);
                sum += bytes[i];
            }
            if (!valid || bytes.Length != bytes[0] + 5 || (sum & 0xFF) != 0)
            {
                m_ImageBroken = true;
                return false;
            }
            if (bytes[3] != 0x01)
            {
                m_ImageRecords++;
                return true;
            }
            bool complete = !m_ImageBroken && m_ImageRecords > 0;
            Console.WriteLine("DeviceStandIn: image of " + m_ImageRecords + " records " + (complete ? "received" : "refused"));
            m_ImageRecords = 0;
            m_ImageBroken = false;
            return complete;
        }

        /// <summary>
        /// Linearisation points and functional units are held by number, e.g. "LN1" and "FU1" in
        /// values.txt. "LN n" or "FU n" reads one; "LN n mV/V display" (mV/V in steps of 1/100000)
        /// or "FU n values" sets it. A point answers "n-" and its two values in seven characters,
        /// e.g. "LN1-0050000 0005000", as LinPointInfo reads it.
        /// </summary>
        void IndexedCommand(string cmd, string[] words, string line)
        {
            string value;
            int mVperV, display;
            if (words.Length == 2)
                Reply(m_Module.Values.TryGetValue(cmd + words[1], out value) ? cmd + value : "ERR");
            else if (cmd == "FU")
            {
                m_Module.Values[cmd + words[1]] = line.Substring(cmd.Length + words[1].Length + 2);
                Reply("OK");
            }
            else if (words.Length == 4 && int.TryParse(words[2], out mVperV) && int.TryParse(words[3], out display))
            {
                m_Module.Values[cmd + words[1]] = words[1] + "-" + Digits7(mVperV) + " " + Digits7(display);
                Reply("OK");
            }
            else
                Reply("ERR");
        }

        static string Digits7(int number)
        {
            return (number < 0) ? "-" + (-number).ToString("D6") : number.ToString("D7");
        }

        void Reply(string text)
        {
            Write(Encoding.ASCII.GetBytes(text + CHAR13));
        }

        void Write(byte[] bytes)
        {
            lock (m_Stream)
            {
                m_Stream.Write(bytes, 0, bytes.Length);
                m_Stream.Flush();
            }
        }

        void StreamThread()
        {
            try
            {
                while (m_Running)
                {
                    Thread.Sleep(m_StreamInterval);
                    lock (this)
                    {
                        if (m_StreamMode != "" && m_Module != null)
                            StreamSample();
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("DeviceStandIn: stream ended: " + ex.Message);
            }
        }

        /// <summary>
        /// Sends one step of the current stream.
        /// SN/SG: "N+250.00" / "G+250.00" (ComPortInterface hands the lines on as text).
        /// SA: one average line per pass through the sequence; "99999" when a value was out of
        /// range, which makes ComPortInterface send SN (ComPort_DataReceived).
        /// SW: a 20-character 'W' line laid out as SplitGWResult reads it for the output format OF.
        /// GP: an 8-byte frame and CR, as SplitGPResult decodes it.
        /// </summary>
        void StreamSample()
        {
            Sample sample = Program.NextSample(m_Module);
            int decimals = Program.GetDecimals(m_Module);

            switch (m_StreamMode)
            {
                case "SN":
                    Reply("N" + Program.FormatCounts(sample.Net, decimals, true));
                    break;
                case "SG":
                    Reply("G" + Program.FormatCounts(sample.Gross, decimals, true));
                    break;
                case "SA":
                    lock (m_Module)
                    {
                        m_Module.AverageSum += sample.Net;
                        if (Math.Abs(sample.Net) > Program.MaxCounts)
                            m_Module.AverageFailed = true;
                        if (m_Module.Step != 0)
                            return;
                        long average = m_Module.AverageFailed ? Program.MaxCounts : (long)Math.Round(m_Module.AverageSum / Program.m_Weights.Length);
                        m_Module.AverageSum = 0;
                        m_Module.AverageFailed = false;
                        Reply("N" + Program.FormatCounts(average, decimals, true));
                    }
                    break;
                case "SW":
                    Reply(WeightLine(sample, decimals, Program.GetInt(m_Module, "OF")));
                    break;
                case "GP":
                    Write(GPFrame(sample.Net, decimals));
                    break;
            }
        }

        /// <summary>
        /// Net and gross at the offsets SplitGWResult takes for each output format (5 weight
        /// digits), status "00" at indexes 16 and 17.
        /// </summary>
        static string WeightLine(Sample sample, int decimals, int outputFormat)
        {
            char[] line = "W                   ".ToCharArray();
            int netPos, grossPos;
            bool withDot;
            switch (outputFormat)
            {
                case 1:  netPos = 2; grossPos = 8; withDot = false; break;
                case 2:  netPos = 1; grossPos = 8; withDot = true;  break;
                case 3:  netPos = 2; grossPos = 9; withDot = true;  break;
                default: netPos = 1; grossPos = 7; withDot = false; break;
            }
            Program.FormatCounts(sample.Net,   decimals, withDot).CopyTo(0, line, netPos,   withDot ? 7 : 6);
            Program.FormatCounts(sample.Gross, decimals, withDot).CopyTo(0, line, grossPos, withDot ? 7 : 6);
            "00".CopyTo(0, line, 16, 2);
            return new string(line);
        }

        /// <summary>
        /// Byte 0 'P'; byte 1 flags: 0x80 five digits, 0x10 over, 0x20 under, status 0; byte 2
        /// decimals in bits 4-6; bytes 5-7 sign in bit 7 of byte 5, then five BCD digits; CR.
        /// </summary>
        static byte[] GPFrame(long counts, int decimals)
        {
            byte[] frame = new byte[9];
            frame[0] = (byte)'P';
            frame[1] = 0x80;
            if (counts > Program.MaxCounts)
                frame[1] |= 0x10;
            else if (counts < -Program.MaxCounts)
                frame[1] |= 0x20;
            frame[2] = (byte)((decimals & 0x07) << 4);

            string digits = Math.Min(Math.Abs(counts), Program.MaxCounts).ToString("D5");
            frame[5] = (byte)((counts < 0 ? 0x80 : 0) | (digits[0] - '0'));
            frame[6] = (byte)(((digits[1] - '0') << 4) | (digits[2] - '0'));
            frame[7] = (byte)(((digits[3] - '0') << 4) | (digits[4] - '0'));
            frame[8] = (byte)CHAR13;
            return frame;
        }
    }
}
