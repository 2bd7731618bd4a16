/*
 * Exchanges Modbus requests and replies with weighing modules over TCP or a serial RTU line, and
 * turns them into the command reads, writes and weight streams of IDeviceInterface.
 * RegistersFromCommand maps a command to a start register and a count. Transfer builds the request
 * with CreateModBusFrame, sends it through TransferTcp or TransferRtu, and checks the reply parsed
 * by CreateModbusFrame; the RTU path puts a TCP header in front of its reply, so one parser serves
 * both links. Every transfer and ClosePort hold WriteCommandLock, so commands and stream polls
 * take turns on the wire. Streams are sub-address entries in m_StreamIsGross, polled by a
 * single-shot timer and handed to the Device objects registered through AddDeviceCallback.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Timers;

namespace DOP4
{
    /// <summary>
    /// Modbus TCP (HardwareType.ModBus) to ipAddressStr at the TCP port held in comPort, as LanBus
    /// has it (502 when comPort holds no number), or Modbus RTU (ModBusRtu) on the serial port
    /// comPort at comBaudRate. The unit id is the device's sub-address. Registers are read with
    /// function 0x03 and written with 0x10; a register pair is one 32-bit value, high word first.
    /// A command's registers come from the MODbus column of the command table, "RRRR:n" being the
    /// start register in hex and the register count (1 or 2); a command without one is refused.
    /// The weights lie from register 0x3000: the gross pair, the net pair, then a status register.
    /// While a stream runs the poll timer reads them and hands them as ModBusStreamElements to the
    /// channel callbacks of the device at that sub-address.
    /// </summary>
    public class ModBusInterface : IDeviceInterface
    {
        /// <summary>
        /// Used when comPort does not parse as an integer on the TCP link.
        /// </summary>
        private const int m_DefaultModbusPort = 502;
        /// <summary>
        /// First of the five stream registers: gross pair at 0x3000-0x3001, net pair at
        /// 0x3002-0x3003, status at 0x3004.
        /// </summary>
        private const int m_WeightRegStart = 0x3000;
        private const short m_WeightRegCount = 5;
        /// <summary>
        /// Default reply timeout in ms, for polls, probes and commands whose TimeoutMS does not
        /// parse.
        /// </summary>
        private const int m_ReceivedDataTimeOut = 1000;
        /// <summary>
        /// OpenPort waits this many ms for the TCP connect before it gives up with PortOpenError.
        /// </summary>
        private const int m_WaitForLANConnectTimeOut = 4000;
        private const int m_PollTimerInterval = 50;             // ms between two polls when no rate is given
        /// <summary>
        /// Floor for the interval that StartAutoSend derives from a packet rate, so a high rate
        /// cannot set a shorter poll.
        /// </summary>
        private const int m_MinPollTimerInterval = 10;
        private const byte m_ReadHoldingRegisters = 0x03;
        private const byte m_WriteMultipleRegisters = 0x10;
        private const byte m_ExceptionFlag = 0x80;              // set in the function code of an exception reply
        /// <summary>
        /// Bytes 0-5 are the transaction bytes, the protocol id and the length field; the length
        /// field counts everything from byte 6 (the unit id) on.
        /// </summary>
        private const int m_MBAPLength = 6;                     // MBAP bytes before the unit id

        /// <summary>
        /// Held for a whole request and its reply, and while ClosePort disposes the port, so the
        /// stream poll and command calls from other threads never share one exchange.
        /// </summary>
        public Object WriteCommandLock = new Object();

        private PortInfo m_Portinfo;
        private Socket m_Socket;
        private SerialPort m_ComPort;
        /// <summary>
        /// Filled by ComPort_DataReceived on the serial port's thread and drained by TransferRtu;
        /// both take its lock.
        /// </summary>
        private List<Byte> m_InputBytesBuffer = new List<Byte>();
        /// <summary>
        /// Signalled on each serial arrival so TransferRtu can sleep until new bytes come or its
        /// time runs out.
        /// </summary>
        private AutoResetEvent m_ReceivedDataEvent = new AutoResetEvent(false);
        /// <summary>
        /// Transaction counter handed to each new request; Transfer stores back whatever value the
        /// built request carries.
        /// </summary>
        private Byte m_FrameCount;
        private System.Timers.Timer m_PollTimer;
        private Stopwatch m_StreamTime = new Stopwatch();
        /// <summary>
        /// Maps each streaming sub-address to true for the gross pair (SG) or false for the net
        /// pair. The dictionary also serves as its own lock, because the poll tick reads it while
        /// Start/StopAutoSend change it.
        /// </summary>
        private Dictionary<Byte, bool> m_StreamIsGross = new Dictionary<Byte, bool>();     // sub-addresses streaming
        /// <summary>
        /// Devices registered for callbacks; FindDevice picks one by the sub-address of its port
        /// info.
        /// </summary>
        private List<Device> m_DeviceList = new List<Device>();


        public ModBusInterface(PortInfo portinfo)
        {
            m_Portinfo = portinfo;

            m_PollTimer = new System.Timers.Timer(m_PollTimerInterval);
            m_PollTimer.Elapsed += new ElapsedEventHandler(PollTimer_Tick);
            // Single-shot: the tick restarts it while a stream runs, so ticks never overlap.
            m_PollTimer.AutoReset = false;
        }


        /****************************************************************************************/
        /*  frames: MBAP (id, transaction counter, protocol 0, length, unit id), function,       */
        /*  start register, register count; a write adds the byte count and the registers       */
        /****************************************************************************************/
        public static ModbusFrame CreateModBusRequest(int id, int subAddr, int regStart, short count)
        {
            // A read request with transaction counter 0 and no register values, so the frame stays
            // at 12 bytes.
            return CreateModBusFrame(id, 0, subAddr, m_ReadHoldingRegisters, regStart, count, new ushort[0]);
        }

        private static ModbusFrame CreateModBusFrame(int id, Byte frameCount, int subAddr, Byte function, int regStart, short count, ushort[] values)
        {
            ModbusFrame frame = new ModbusFrame();

            // 7 MBAP bytes (unit id included) plus function, start and count make 12; a write adds
            // a byte count and 2 bytes per register. Writing two registers gives 12 + 1 + 4 = 17
            // bytes.
            frame.size       = 12 + ((values.Length > 0) ? 1 + 2 * values.Length : 0);
            frame.frameImage = new Byte[frame.size];
            frame.userNr     = id;
            frame.frameCount = frameCount;
            frame.data       = values;
            frame.MakeMBAP(id, subAddr, regStart);

            // Start and count go high byte first; start 0x3000 gives 0x30 0x00, and count 5 gives
            // 0x00 0x05.
            frame.frameImage[7]  = function;
            frame.frameImage[8]  = (Byte)(regStart >> 8);
            frame.frameImage[9]  = (Byte)regStart;
            frame.frameImage[10] = (Byte)(count >> 8);
            frame.frameImage[11] = (Byte)count;
            if (values.Length > 0)
            {
                // Byte count of the register values, e.g. 4 for a pair, followed by each value
                // high byte first from byte 13.
                frame.frameImage[12] = (Byte)(2 * values.Length);
                for (int i = 0; i < values.Length; i++)
                {
                    frame.frameImage[13 + 2 * i] = (Byte)(values[i] >> 8);
                    frame.frameImage[14 + 2 * i] = (Byte)values[i];
                }
            }
            return frame;
        }

        /// <summary>
        /// Parses a reply. A read reply gives its registers as data, a write reply its start register
        /// and count. An exception reply (function code | 0x80) and a frame that does not hold
        /// together are marked as error and carry no data.
        /// </summary>
        public static ModbusFrame CreateModbusFrame(Byte[] buffer)
        {
            ModbusFrame frame = new ModbusFrame();

            // The frame starts out as an error with no data, so every early return below yields an
            // error frame.
            frame.responseframe = true;
            frame.error         = true;
            frame.data          = new ushort[0];
            frame.frameImage    = buffer;
            frame.size          = buffer.Length;

            // Needs at least the 6 MBAP bytes, unit id and function, a protocol id of 0, and a
            // length field equal to the bytes after byte 5. A 13-byte reply must carry length 7.
            if ((buffer.Length < 8) || (buffer[2] != 0) || (buffer[3] != 0) || (((buffer[4] << 8) | buffer[5]) != buffer.Length - m_MBAPLength))
                return frame;

            frame.userNr    = buffer[0];
            frame.txCounter = buffer[1];
            frame.subAddr   = buffer[6];

            switch (buffer[7])
            {
                case m_ReadHoldingRegisters:
                    // The byte count at byte 8 must match the bytes that follow and be even;
                    // reading two registers gives byte count 4 in a 13-byte reply.
                    if ((buffer.Length < 9) || (buffer[8] != buffer.Length - 9) || (buffer[8] % 2 != 0))
                        return frame;
                    frame.data = new ushort[buffer[8] / 2];
                    for (int i = 0; i < frame.data.Length; i++)
                        frame.data[i] = (ushort)((buffer[9 + 2 * i] << 8) | buffer[10 + 2 * i]);
                    break;

                case m_WriteMultipleRegisters:
                    // A write reply echoes start and count only, so it is exactly 12 bytes; the
                    // echoed count becomes the single data value.
                    if (buffer.Length != 12)
                        return frame;
                    frame.regStart = (buffer[8] << 8) | buffer[9];
                    frame.data = new ushort[] { (ushort)((buffer[10] << 8) | buffer[11]) };
                    break;

                default:
                    return frame;
            }
            frame.error = false;
            return frame;
        }


        /****************************************************************************************/
        private bool PortIsOpen()
        {
            // The serial port counts as open only when it exists and is open, the socket only when
            // it exists and is connected.
            if (m_Portinfo.hardwareType == HardwareType.ModBusRtu)
                return (m_ComPort != null) && m_ComPort.IsOpen;
            return (m_Socket != null) && m_Socket.Connected;
        }

        public DeviceResult OpenPort()
        {
            // A second open attempt is refused rather than replacing the live port.
            if (PortIsOpen())
                return DeviceResult.PortAlreadyOpened;

            try
            {
                if (m_Portinfo.hardwareType == HardwareType.ModBusRtu)
                {
                    m_ComPort = new SerialPort();
                    m_ComPort.PortName = m_Portinfo.comPort;
                    m_ComPort.BaudRate = m_Portinfo.comBaudRate;
                    m_ComPort.ReceivedEvent += new SerialReceivedEventHandler(ComPort_DataReceived);
                    m_ComPort.Open();
                }
                else
                {
                    int port;
                    // On the TCP link comPort holds the TCP port, e.g. "5020" gives 5020, while an
                    // empty or non-numeric value gives 502.
                    if (!Int32.TryParse(m_Portinfo.comPort, out port))
                        port = m_DefaultModbusPort;

                    m_Socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    IAsyncResult result = m_Socket.BeginConnect(new IPEndPoint(IPAddress.Parse(m_Portinfo.ipAddressStr), port), null, null);
                    // BeginConnect and WaitOne bound the connect to 4000 ms; a silent address
                    // returns PortOpenError instead of blocking.
                    if (!result.AsyncWaitHandle.WaitOne(m_WaitForLANConnectTimeOut, true))
                    {
                        m_Socket.Close();
                        m_Socket = null;
                        return DeviceResult.PortOpenError;
                    }
                    m_Socket.EndConnect(result);
                    // Disables Nagle so each small request leaves at once instead of waiting to be
                    // combined.
                    m_Socket.NoDelay = true;
                }
                return DeviceResult.Ok;
            }
            catch
            {
                if (m_Socket != null)
                    m_Socket.Close();
                m_Socket = null;
                return DeviceResult.PortOpenError;
            }
        }

        public DeviceResult ClosePort()
        {
            if (!PortIsOpen())
                return DeviceResult.PortAlreadyClosed;

            try
            {
                // Streams are cleared before the timer stops, so a poll tick already running sees
                // no streams and does not start the timer again.
                lock (m_StreamIsGross)
                    m_StreamIsGross.Clear();
                m_PollTimer.Stop();

                // Waits for any transfer in progress to finish before the port under it is closed.
                lock (WriteCommandLock)
                {
                    if (m_ComPort != null)
                    {
                        m_ComPort.ReceivedEvent -= new SerialReceivedEventHandler(ComPort_DataReceived);
                        m_ComPort.Close();
                        m_ComPort = null;
                    }
                    if (m_Socket != null)
                    {
                        m_Socket.Close();
                        m_Socket = null;
                    }
                }
                return DeviceResult.Ok;
            }
            catch
            {
                return DeviceResult.PortCloseError;
            }
        }

        /// <summary>
        /// Stops the device's stream, then probes it as the IP search does: the two registers at
        /// 0x3000.
        /// </summary>
        public DeviceResult TestPort(Byte address, Byte subAddress)
        {
            StopAutoSend(address, subAddress);
            return TestPort(address, subAddress, m_ReceivedDataTimeOut);
        }

        public DeviceResult TestPort(Byte address, Byte subAddress, int timeOut)
        {
            ModbusFrame reply;

            if (!PortIsOpen())
                return DeviceResult.PortNotOpened;
            // Reads two registers from 0x3000; any valid reply from the unit id counts as a
            // present device, while a timeout or bad reply gives NoDevice.
            if (Transfer(subAddress, m_ReadHoldingRegisters, m_WeightRegStart, 2, new ushort[0], timeOut, out reply) == DeviceResult.Ok)
                return DeviceResult.Ok;
            return DeviceResult.NoDevice;
        }


        /****************************************************************************************/
        /*  commands                                                                            */
        /****************************************************************************************/
        public DeviceResult ReadCommand(CommandInfo commandInfo, Byte address, Byte subAddress, out String returnValue)
        {
            return ReadCommand(commandInfo, address, subAddress, out returnValue, false);
        }

        /// <summary>
        /// asHex gives four hex digits, e.g. the ID register 0x1410 gives "1410". A Single (a weight)
        /// is divided by the decimal-point divisor of the device at that sub-address.
        /// </summary>
        public DeviceResult ReadCommand(CommandInfo commandInfo, Byte address, Byte subAddress, out String returnValue, bool asHex)
        {
            int regStart;
            short regCount;
            int value;

            returnValue = "";
            // A command with no usable MODbus entry never reaches the wire.
            if (!RegistersFromCommand(commandInfo, out regStart, out regCount))
                return DeviceResult.WriteBadCmdERR;

            DeviceResult result = ReadCommand(regStart, regCount, address, subAddress, out value);
            // An exception reply from the module shows as ERRString.Err and keeps its
            // DeviceReadError result; other failures leave the value empty.
            if (result == DeviceResult.DeviceReadError)
                returnValue = ERRString.Err;
            if (result != DeviceResult.Ok)
                return result;

            if (asHex)
                returnValue = value.ToString("X4");
            else if (commandInfo.CmdAccessType == "Single")
                returnValue = (value / Device.DecimalPointDivisor(FindDevice(subAddress))).ToString();
            else
                returnValue = value.ToString();
            return DeviceResult.Ok;
        }

        public DeviceResult ReadCommand(int regStart, Int16 regCount, Byte address, Byte subAddress, out int returnValue)
        {
            ModbusFrame reply;

            returnValue = 0;
            DeviceResult result = Transfer(subAddress, m_ReadHoldingRegisters, regStart, regCount, new ushort[0], m_ReceivedDataTimeOut, out reply);
            if (result != DeviceResult.Ok)
                return result;
            // A reply with fewer or more registers than asked for is refused, so the index and
            // pair conversion below can rely on the count.
            if (reply.data.Length != regCount)
                return DeviceResult.DeviceReadWriteError;

            // One register gives its unsigned 16-bit value, 0 to 65535; a pair is combined by
            // GetInputDataAsInt32.
            returnValue = (regCount >= 2) ? reply.GetInputDataAsInt32() : reply.data[0];
            return DeviceResult.Ok;
        }

        /// <summary>
        /// An action (SR, WP, CZ, ...) is a write of 1 to its register.
        /// </summary>
        public DeviceResult WriteCommand(CommandInfo commandInfo, Byte address, Byte subAddress)
        {
            // The value 1 goes through the same path as any written value, so the action needs a
            // valid MODbus entry like other commands.
            return WriteCommand(commandInfo, address, subAddress, "1");
        }

        public DeviceResult WriteCommand(CommandInfo commandInfo, Byte address, Byte subAddress, String outValue)
        {
            int regStart;
            short regCount;
            int value;

            // Commands of the AutoTx group are refused here; StartAutoSend runs streams.
            if (commandInfo.CmdGroup == "AutoTx")
                return DeviceResult.WriteBadCmdGroup;
            if (!RegistersFromCommand(commandInfo, out regStart, out regCount))
                return DeviceResult.WriteBadCmdERR;

            try
            {
                // A Single is scaled by the device's divisor and rounded, so "12.34" with a
                // divisor of 100 sends 1234; any other type must parse as a whole number. A parse
                // failure returns WriteBadInputPar before anything is sent.
                if (commandInfo.CmdAccessType == "Single")
                    value = (int)Math.Round(Single.Parse(outValue) * Device.DecimalPointDivisor(FindDevice(subAddress)));
                else
                    value = Int32.Parse(outValue);
            }
            catch
            {
                return DeviceResult.WriteBadInputPar;
            }

            int timeOut;
            // A command may carry its own reply timeout in ms; without a number the 1000 ms
            // default applies.
            if (!Int32.TryParse(commandInfo.TimeoutMS, out timeOut))
                timeOut = m_ReceivedDataTimeOut;
            return WriteRegisters(regStart, regCount, subAddress, value, timeOut);
        }

        public DeviceResult WriteCommand(int regStart, Int16 regCount, Byte address, Byte subAddress, int outValue)
        {
            return WriteRegisters(regStart, regCount, subAddress, outValue, m_ReceivedDataTimeOut);
        }

        private DeviceResult WriteRegisters(int regStart, Int16 regCount, Byte subAddress, int outValue, int timeOut)
        {
            ModbusFrame reply;
            // A pair is written high word first: 70000 (0x00011170) becomes 0x0001 then 0x1170,
            // and -1 becomes 0xFFFF 0xFFFF. One register takes the low 16 bits only.
            ushort[] values = (regCount >= 2) ? new ushort[] { (ushort)(outValue >> 16), (ushort)outValue } : new ushort[] { (ushort)outValue };

            DeviceResult result = Transfer(subAddress, m_WriteMultipleRegisters, regStart, regCount, values, timeOut, out reply);
            // An exception reply to a write is reported as a bad command, not as a read error.
            if (result == DeviceResult.DeviceReadError)
                return DeviceResult.WriteBadCmdERR;
            return result;
        }

        // "3002:2" is register 0x3002 and two registers
        private static bool RegistersFromCommand(CommandInfo commandInfo, out int regStart, out short regCount)
        {
            regStart = 0;
            regCount = 0;
            // A missing entry becomes "", which splits into one part and so fails the check.
            string[] parts = (commandInfo.MODbus ?? "").Split(':');
            return (parts.Length == 2) &&
                   Int32.TryParse(parts[0], NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out regStart) &&
                   Int16.TryParse(parts[1], out regCount) && (regCount == 1 || regCount == 2);
        }


        /****************************************************************************************/
        /*  one request and its reply; DeviceReadError for an exception reply,                  */
        /*  DeviceReadWriteError for a reply that does not answer the request                   */
        /****************************************************************************************/
        private DeviceResult Transfer(Byte subAddress, Byte function, int regStart, short count, ushort[] values, int timeOut, out ModbusFrame reply)
        {
            // The caller always gets a reply with an empty data array, even on the early returns.
            reply = new ModbusFrame();
            reply.data = new ushort[0];

            lock (WriteCommandLock)
            {
                // The open check sits inside the lock, so it cannot pass while ClosePort is
                // tearing the port down.
                if (!PortIsOpen())
                    return DeviceResult.PortNotOpened;

                try
                {
                    ModbusFrame request = CreateModBusFrame(0, m_FrameCount, subAddress, function, regStart, count, values);
                    m_FrameCount = request.frameCount;

                    Byte[] answer = (m_Portinfo.hardwareType == HardwareType.ModBusRtu) ? TransferRtu(request.ToByteArray(), timeOut)
                                                                                         : TransferTcp(request.ToByteArray(), timeOut);
                    // Null means nothing complete came in time; a reply with a bad CRC comes back
                    // empty instead and fails as DeviceReadWriteError below.
                    if (answer == null)
                        return DeviceResult.DeviceTimeout;

                    reply = CreateModbusFrame(answer);
                    // Checked before reply.error because CreateModbusFrame marks an exception
                    // reply as an error; this way a refusal from the right unit id is told apart
                    // from a broken reply.
                    if ((answer.Length > 8) && (answer[6] == subAddress) && (answer[7] == (function | m_ExceptionFlag)))
                        return DeviceResult.DeviceReadError;
                    // The reply must parse, come from the unit id asked, and carry the same
                    // function code.
                    if (reply.error || (reply.subAddr != subAddress) || (answer[7] != function))
                        return DeviceResult.DeviceReadWriteError;
                    return DeviceResult.Ok;
                }
                catch
                {
                    // Socket and serial exceptions during the exchange are reported as a
                    // read/write error rather than thrown.
                    return DeviceResult.DeviceReadWriteError;
                }
            }
        }

        /// <summary>
        /// Returns the reply whose transaction bytes match the request; a reply left from a request
        /// that timed out is passed over. Null when none comes in time.
        /// </summary>
        private Byte[] TransferTcp(Byte[] request, int timeOut)
        {
            // The timeout bounds each Receive call in ReceiveBytes, not the whole loop, so skipped
            // stale replies each get a fresh wait.
            m_Socket.ReceiveTimeout = timeOut;
            m_Socket.Send(request);

            while (true)
            {
                Byte[] header = ReceiveBytes(m_MBAPLength);
                if (header == null)
                    return null;
                // The header's length field gives how many bytes follow, unit id included.
                Byte[] rest = ReceiveBytes((header[4] << 8) | header[5]);
                if (rest == null)
                    return null;
                // Bytes 0 and 1 are the transaction bytes; a reply that does not match them is
                // read fully and dropped, so the stream stays aligned on the next header.
                if ((header[0] == request[0]) && (header[1] == request[1]))
                    return header.Concat(rest).ToArray();
            }
        }

        private Byte[] ReceiveBytes(int count)
        {
            Byte[] buffer = new Byte[count];
            int received = 0;

            try
            {
                while (received < count)
                {
                    int bytes = m_Socket.Receive(buffer, received, count - received, SocketFlags.None);
                    // Zero bytes means the peer closed the connection; a ReceiveTimeout expiry
                    // raises a SocketException; both give null.
                    if (bytes == 0)
                        return null;
                    received += bytes;
                }
                return buffer;
            }
            catch (SocketException)
            {
                return null;
            }
        }

        /// <summary>
        /// RTU: unit id and PDU from the request, then the CRC (low byte first). The reply's length
        /// follows from its function code; it is returned behind the request's MBAP header, so it
        /// parses as a TCP reply. A reply with a wrong CRC comes back empty (a bad frame).
        /// </summary>
        private Byte[] TransferRtu(Byte[] request, int timeOut)
        {
            // Drops the 6 MBAP bytes and keeps unit id and PDU, adding 2 bytes for the CRC; a
            // 12-byte read request becomes 8 bytes.
            Byte[] rtuRequest = new Byte[request.Length - m_MBAPLength + 2];
            Array.Copy(request, m_MBAPLength, rtuRequest, 0, rtuRequest.Length - 2);
            ushort crc = Crc16(rtuRequest, rtuRequest.Length - 2);
            rtuRequest[rtuRequest.Length - 2] = (Byte)crc;
            rtuRequest[rtuRequest.Length - 1] = (Byte)(crc >> 8);

            // Bytes left from an earlier exchange are thrown away, and the event is reset, before
            // the request goes out.
            lock (m_InputBytesBuffer)
                m_InputBytesBuffer.Clear();
            m_ReceivedDataEvent.Reset();
            m_ComPort.Write(rtuRequest, 0, rtuRequest.Length);

            DateTime endTime = DateTime.Now.AddMilliseconds(timeOut);
            while (true)
            {
                lock (m_InputBytesBuffer)
                {
                    // Every arrival is checked under the lock before waiting, and the
                    // AutoResetEvent stays set if bytes came in between, so no arrival is missed.
                    int length = RtuFrameLength(m_InputBytesBuffer);
                    if ((length > 0) && (m_InputBytesBuffer.Count >= length))
                    {
                        // Bytes past the expected frame length are discarded with the rest of the
                        // buffer.
                        Byte[] reply = m_InputBytesBuffer.Take(length).ToArray();
                        m_InputBytesBuffer.Clear();
                        crc = Crc16(reply, length - 2);
                        if ((reply[length - 2] != (Byte)crc) || (reply[length - 1] != (Byte)(crc >> 8)))
                            return new Byte[0];

                        // Rebuilds a TCP-style reply: the request's transaction bytes, a protocol
                        // id of 0, and a length field of unit id plus PDU. A 9-byte RTU read reply
                        // with 4 data bytes becomes 13 bytes with length 7, as CreateModbusFrame
                        // expects.
                        Byte[] answer = new Byte[m_MBAPLength + length - 2];
                        answer[0] = request[0];
                        answer[1] = request[1];
                        answer[4] = (Byte)((length - 2) >> 8);
                        answer[5] = (Byte)(length - 2);
                        Array.Copy(reply, 0, answer, m_MBAPLength, length - 2);
                        return answer;
                    }
                }
                // The wait shrinks with each pass, so the whole exchange stays within timeOut.
                int wait = (int)(endTime - DateTime.Now).TotalMilliseconds;
                if ((wait <= 0) || !m_ReceivedDataEvent.WaitOne(wait))
                    return null;
            }
        }

        // Unit id, function, data, CRC: 0 while too little has come to tell
        private static int RtuFrameLength(List<Byte> buffer)
        {
            // Unit id and function code are needed to know the length, and byte 2 holds the byte
            // count of a read reply.
            if (buffer.Count < 3)
                return 0;
            // Exception reply: unit id, function, exception code and CRC make 5 bytes.
            if ((buffer[1] & m_ExceptionFlag) != 0)
                return 5;
            if (buffer[1] == m_ReadHoldingRegisters)
                return 5 + buffer[2];
            // A write reply is unit id, function, start, count and CRC: 8 bytes.
            if (buffer[1] == m_WriteMultipleRegisters)
                return 8;
            // For any other function code the bytes that have come so far are taken as the frame.
            return buffer.Count;
        }

        private static ushort Crc16(Byte[] buffer, int length)
        {
            // The Modbus CRC-16: start at 0xFFFF and shift right with the reflected polynomial
            // 0xA001 for each bit.
            ushort crc = 0xFFFF;

            for (int i = 0; i < length; i++)
            {
                crc ^= buffer[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (ushort)(((crc & 1) != 0) ? ((crc >> 1) ^ 0xA001) : (crc >> 1));
            }
            return crc;
        }

        private void ComPort_DataReceived(object sender, Byte[] receivedBytesBuffer, SerialReceivedEventArgs e)
        {
            lock (m_InputBytesBuffer)
                m_InputBytesBuffer.AddRange(receivedBytesBuffer);
            // Wakes TransferRtu, which measures the frame again under the buffer lock.
            m_ReceivedDataEvent.Set();
        }


        /****************************************************************************************/
        /*  stream: SG streams the gross pair, every other command the net pair; "UR" only      */
        /*  changes the rate                                                                    */
        /****************************************************************************************/
        public DeviceResult StartAutoSend(String command, Byte address, Byte subAddress, float packetsPrSecond)
        {
            if (!PortIsOpen())
                return DeviceResult.PortNotOpened;

            // A packet rate sets the interval to 1000 / rate ms but not below 10: 25 per second
            // gives 40 ms, 200 per second gives 10 ms. A rate of 0 or less keeps the current
            // interval.
            if (packetsPrSecond > 0)
                m_PollTimer.Interval = Math.Max(m_MinPollTimerInterval, 1000.0 / packetsPrSecond);
            if (command == CmdStr.UpdateRate)
                return DeviceResult.Ok;

            lock (m_StreamIsGross)
            {
                // Timestamps count from the start of the first stream while no other is running;
                // adding a further stream keeps the clock running.
                if (m_StreamIsGross.Count == 0)
                    m_StreamTime.Restart();
                // Starting again for the same sub-address replaces its gross/net choice, so each
                // module has one stream at most.
                m_StreamIsGross[subAddress] = (command == CmdStr.SendGross);
            }
            m_PollTimer.Start();
            return DeviceResult.Ok;
        }

        public DeviceResult StopAutoSend(Byte address, Byte subAddress)
        {
            if (!PortIsOpen())
                return DeviceResult.PortNotOpened;

            // The timer stops only when no stream is left; a tick already running checks the count
            // before restarting.
            lock (m_StreamIsGross)
            {
                m_StreamIsGross.Remove(subAddress);
                if (m_StreamIsGross.Count == 0)
                    m_PollTimer.Stop();
            }
            return DeviceResult.Ok;
        }

        public void SetPollTimerInterval(bool useDefault, int interval)
        {
            // The default is 50 ms; the explicit interval is used as given, without the 10 ms
            // floor.
            m_PollTimer.Interval = useDefault ? m_PollTimerInterval : interval;
        }

        private void PollTimer_Tick(object sender, ElapsedEventArgs e)
        {
            List<KeyValuePair<Byte, bool>> streams;
            List<ModBusStreamElement> elements = new List<ModBusStreamElement>();

            // A copy is taken so the slow transfers below run without holding the stream lock, and
            // Start/StopAutoSend are not blocked during a poll.
            lock (m_StreamIsGross)
                streams = m_StreamIsGross.ToList();

            foreach (KeyValuePair<Byte, bool> stream in streams)
            {
                ModbusFrame reply;
                // All five stream registers are read in one request per sub-address, so gross, net
                // and status come from the same moment.
                DeviceResult result = Transfer(stream.Key, m_ReadHoldingRegisters, m_WeightRegStart, m_WeightRegCount, new ushort[0], m_ReceivedDataTimeOut, out reply);
                Device device = FindDevice(stream.Key);

                if ((result == DeviceResult.Ok) && (reply.data.Length == m_WeightRegCount))
                {
                    ModBusStreamElement element;
                    element.subAddress      = stream.Key;
                    // Passes whether the gross pair was chosen and the divisor of the device at
                    // that sub-address, if one is registered.
                    element.streamData      = reply.GetInputDataAsSingle(stream.Value, Device.DecimalPointDivisor(device));
                    element.modBusTimeStamp = m_StreamTime.Elapsed.TotalMilliseconds;
                    // The status register is cut to its low byte.
                    element.status          = (Byte)reply.data[4];
                    elements.Add(element);
                }
                else if (device != null)
                {
                    // A failed poll reports its result name, e.g. "DeviceTimeout", to the device;
                    // with no device registered it is dropped.
                    device.ChannelDataError(result.ToString());
                }
            }
            // Runs even when all reads failed; an empty list makes no callbacks.
            DeviceDataReceived(elements);

            lock (m_StreamIsGross)
            {
                // With AutoReset off, the next tick comes one interval after this one finishes, so
                // the real period is the interval plus the time of the transfers.
                if ((m_StreamIsGross.Count > 0) && PortIsOpen())
                    m_PollTimer.Start();
            }
        }

        private void DeviceDataReceived(List<ModBusStreamElement> elements)
        {
            // Each device gets its own arrays of weights, timestamps and status bytes, in the
            // order they were polled.
            foreach (IGrouping<Byte, ModBusStreamElement> group in elements.GroupBy(element => element.subAddress))
            {
                Device device = FindDevice(group.Key);
                if (device != null)
                    device.ChannelDataReceived(group.Select(element => element.streamData).ToArray(),
                                               group.Select(element => element.modBusTimeStamp).ToArray(),
                                               group.Select(element => element.status).ToArray());
            }
        }

        private Device FindDevice(Byte subAddress)
        {
            lock (m_DeviceList)
                return m_DeviceList.FirstOrDefault(device => device.GetOrgPortInfo().subAddress == subAddress);
        }


        /****************************************************************************************/
        public DeviceResult AddDeviceCallback(Device device)
        {
            lock (m_DeviceList)
            {
                // Registering the same device twice leaves a single entry, so it gets each
                // callback once.
                if (!m_DeviceList.Contains(device))
                    m_DeviceList.Add(device);
            }
            return DeviceResult.Ok;
        }

        public DeviceResult InitDeviceCallback(Device device)
        {
            // Nothing to set up on this link; registration happens in AddDeviceCallback.
            return DeviceResult.Ok;
        }

        public DeviceResult RemoveDeviceCallback(Device device)
        {
            lock (m_DeviceList)
                m_DeviceList.Remove(device);
            return DeviceResult.Ok;
        }

        // Terminal, import/export and send average are dialogs of the ASCII link only.
        public DeviceResult StartTerminalView(Device device)
        {
            return DeviceResult.Ok;
        }

        public DeviceResult StartImportExport(Device device)
        {
            return DeviceResult.Ok;
        }

        public DeviceResult StartSendAverage(Device device)
        {
            return DeviceResult.Ok;
        }
    }
}
