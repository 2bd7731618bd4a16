/*
 * Runs request/reply exchanges with a weighing slave over a serial port and turns them into
 * command results and timed weight streams. Every exchange goes through Exchange. It holds
 * WriteCommandLock, frames the request, waits on the buffer that ComPort_DataReceived fills,
 * checks the reply and, after a read or write, sends one more idle request. ReadCommand and
 * WriteCommand map table commands onto parameter numbers and scale Single values by the device's
 * decimal-point divisor. StartAutoSend and StopAutoSend keep the set of streaming sub-addresses
 * that PollTimer_Tick polls one after another. OpenPort must succeed before any exchange, and a
 * device gets stream callbacks only after AddDeviceCallback has registered it.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Timers;

namespace DOP4
{
    /// <summary>
    /// ProfiBus link on the serial port comPort at comBaudRate. No ProfiBus master card is used: the
    /// cyclic data exchange a ProfiBus master runs with its slave is carried over the serial port
    /// in the plainest framing, one request answered by one reply, multi-byte fields big-endian,
    /// each frame ending in the sum of its bytes (modulo 256):
    ///   request, 9 bytes:  address, sub-address, control, parameter, value (Int32), sum
    ///   reply,  15 bytes:  address, sub-address, control, parameter, value (Int32),
    ///                      weight (Int32, counts of the last decimal), qualifier (UInt16), sum
    /// Control is 0 idle, 1 read, 2 write, plus 0x10 when the weight is to be the gross one; the
    /// reply echoes it, with 0x80 set when the slave refuses the parameter. Parameter numbers come
    /// from the PROFIbus column of the command table. Every reply carries the weight and its
    /// qualifier; while a stream runs the poll timer sends idle requests and hands what comes back
    /// as ProfiBusStreamElements to the channel callbacks.
    /// </summary>
    public class ProfiBusInterface : IDeviceInterface
    {
        /// <summary>
        /// Frame lengths include the trailing checksum byte.
        /// </summary>
        private const int m_RequestLength = 9;
        private const int m_ReplyLength = 15;
        private const Byte m_IdleControl = 0;
        private const Byte m_ReadControl = 1;
        private const Byte m_WriteControl = 2;
        /// <summary>
        /// The gross flag alone (0x10) is an idle request that asks for the gross weight instead of
        /// the net weight.
        /// </summary>
        private const Byte m_GrossFlag = 0x10;
        private const Byte m_RefusedFlag = 0x80;
        /// <summary>
        /// Default wait for a complete reply, in milliseconds, used wherever no other timeout is
        /// given.
        /// </summary>
        private const int m_ReceivedDataTimeOut = 1000;
        private const int m_PollTimerInterval = 50;             // ms between two cycles, when no rate is given
        /// <summary>
        /// Lower bound for the poll interval: a rate of 500 packets per second (2 ms) is clamped to
        /// 10 ms.
        /// </summary>
        private const int m_MinPollTimerInterval = 10;

        /// <summary>
        /// Serializes whole exchanges, including the nested idle follow-up, which re-enters it on
        /// the same thread. ClosePort also takes it, so the port is not closed in the middle of an
        /// exchange.
        /// </summary>
        public Object WriteCommandLock = new Object();

        private PortInfo m_Portinfo;
        private SerialPort m_ComPort;
        /// <summary>
        /// Bytes appended by the receive handler and read by ReceiveReply on another thread, always
        /// under a lock on the list itself.
        /// </summary>
        private List<Byte> m_InputBytesBuffer = new List<Byte>();
        /// <summary>
        /// Set once per received chunk; ReceiveReply rechecks the buffer after each signal, so a
        /// reply split over several chunks takes several waits.
        /// </summary>
        private AutoResetEvent m_ReceivedDataEvent = new AutoResetEvent(false);
        /// <summary>
        /// Written only inside Exchange and reset to None when it returns. A value of WriteSent
        /// tells the exchange that a command went out and an idle follow-up is owed.
        /// </summary>
        private ProfiCommandState m_CommandState = ProfiCommandState.None;
        private System.Timers.Timer m_PollTimer;
        private Stopwatch m_StreamTime = new Stopwatch();
        /// <summary>
        /// The value is true for a gross stream. The count decides whether the poll timer keeps
        /// restarting, and every access locks the dictionary.
        /// </summary>
        private Dictionary<Byte, bool> m_StreamIsGross = new Dictionary<Byte, bool>();     // sub-addresses streaming
        /// <summary>
        /// Looked up by sub-address only, so when two devices share a sub-address the first
        /// registered one wins.
        /// </summary>
        private List<Device> m_DeviceList = new List<Device>();


        public ProfiBusInterface(PortInfo portinfo)
        {
            m_Portinfo = portinfo;

            // The timer runs at 50 ms until StartAutoSend or SetPollTimerInterval changes the
            // interval.
            m_PollTimer = new System.Timers.Timer(m_PollTimerInterval);
            m_PollTimer.Elapsed += new ElapsedEventHandler(PollTimer_Tick);
            // Single-shot: the tick restarts it while a stream runs, so ticks never overlap.
            m_PollTimer.AutoReset = false;
        }


        /****************************************************************************************/
        private bool PortIsOpen()
        {
            return (m_ComPort != null) && m_ComPort.IsOpen;
        }

        public DeviceResult OpenPort()
        {
            // A second OpenPort leaves the open port and its handler untouched.
            if (PortIsOpen())
                return DeviceResult.PortAlreadyOpened;

            try
            {
                m_ComPort = new SerialPort();
                m_ComPort.PortName = m_Portinfo.comPort;
                m_ComPort.BaudRate = m_Portinfo.comBaudRate;
                m_ComPort.ReceivedEvent += new SerialReceivedEventHandler(ComPort_DataReceived);
                m_ComPort.Open();
                return DeviceResult.Ok;
            }
            catch
            {
                // Any exception while creating or opening the port maps to PortOpenError.
                // PortIsOpen then still reports the port as closed.
                return DeviceResult.PortOpenError;
            }
        }

        public DeviceResult ClosePort()
        {
            if (!PortIsOpen())
                return DeviceResult.PortAlreadyClosed;

            try
            {
                // Streams are cleared first, so a tick already running finds the count at zero and
                // does not restart the timer.
                lock (m_StreamIsGross)
                    m_StreamIsGross.Clear();
                m_PollTimer.Stop();

                // Waits for an exchange in progress, such as one from a tick, before closing.
                // Setting m_ComPort to null makes later exchanges return PortNotOpened.
                lock (WriteCommandLock)
                {
                    m_ComPort.ReceivedEvent -= new SerialReceivedEventHandler(ComPort_DataReceived);
                    m_ComPort.Close();
                    m_ComPort = null;
                }
                return DeviceResult.Ok;
            }
            catch
            {
                return DeviceResult.PortCloseError;
            }
        }

        /// <summary>
        /// Stops the device's stream, then probes it with one idle exchange.
        /// </summary>
        public DeviceResult TestPort(Byte address, Byte subAddress)
        {
            // The result of StopAutoSend is ignored; a closed port is still reported by the timed
            // overload.
            StopAutoSend(address, subAddress);
            return TestPort(address, subAddress, m_ReceivedDataTimeOut);
        }

        public DeviceResult TestPort(Byte address, Byte subAddress, int timeOut)
        {
            Byte[] reply;

            if (!PortIsOpen())
                return DeviceResult.PortNotOpened;
            // Timeout, mismatched reply and refusal alike are reported as NoDevice.
            if (Exchange(address, subAddress, m_IdleControl, 0, 0, timeOut, out reply) == DeviceResult.Ok)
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
        /// asHex gives four hex digits, e.g. the ID 0x1410 gives "1410". A Single (a weight) is
        /// divided by the decimal-point divisor of the device at that sub-address.
        /// </summary>
        public DeviceResult ReadCommand(CommandInfo commandInfo, Byte address, Byte subAddress, out String returnValue, bool asHex)
        {
            Byte parameter;
            Byte[] reply;

            returnValue = "";
            // The PROFIbus column must parse as 0 to 255; otherwise nothing is sent.
            if (!Byte.TryParse(commandInfo.PROFIbus, out parameter))
                return DeviceResult.WriteBadCmdERR;

            DeviceResult result = Exchange(address, subAddress, m_ReadControl, parameter, 0, m_ReceivedDataTimeOut, out reply);
            // A refusal still returns DeviceReadError but leaves ERRString.Err in returnValue for
            // display.
            if (result == DeviceResult.DeviceReadError)
                returnValue = ERRString.Err;
            if (result != DeviceResult.Ok)
                return result;

            // Bytes 4 to 7 of the reply hold the parameter value.
            int value = GetInt32(reply, 4);
            // "X4" gives at least four digits: 0x12345 gives "12345", and a negative value gives
            // all eight.
            if (asHex)
                returnValue = value.ToString("X4");
            else if (commandInfo.CmdAccessType == "Single")
                returnValue = (value / Device.DecimalPointDivisor(FindDevice(subAddress))).ToString();
            else
                returnValue = value.ToString();
            return DeviceResult.Ok;
        }

        /// <summary>
        /// An action (SR, WP, CZ, ...) is a write of 1 to its parameter.
        /// </summary>
        public DeviceResult WriteCommand(CommandInfo commandInfo, Byte address, Byte subAddress)
        {
            return WriteCommand(commandInfo, address, subAddress, "1");
        }

        public DeviceResult WriteCommand(CommandInfo commandInfo, Byte address, Byte subAddress, String outValue)
        {
            Byte parameter;
            Byte[] reply;
            int value;
            int timeOut;

            // Stream commands are rejected here; they are started through StartAutoSend.
            if (commandInfo.CmdGroup == "AutoTx")
                return DeviceResult.WriteBadCmdGroup;
            if (!Byte.TryParse(commandInfo.PROFIbus, out parameter))
                return DeviceResult.WriteBadCmdERR;

            try
            {
                // Parsing uses the current culture. With divisor 10, "12.5" is sent as 125;
                // Math.Round's default sends a halfway value to the even neighbour. A parse error
                // or overflow gives WriteBadInputPar.
                if (commandInfo.CmdAccessType == "Single")
                    value = (int)Math.Round(Single.Parse(outValue) * Device.DecimalPointDivisor(FindDevice(subAddress)));
                else
                    value = Int32.Parse(outValue);
            }
            catch
            {
                return DeviceResult.WriteBadInputPar;
            }

            // The TimeoutMS column is used when it is numeric; otherwise the 1000 ms default
            // applies.
            if (!Int32.TryParse(commandInfo.TimeoutMS, out timeOut))
                timeOut = m_ReceivedDataTimeOut;
            DeviceResult result = Exchange(address, subAddress, m_WriteControl, parameter, value, timeOut, out reply);
            // Only a refusal is renamed; timeouts and mismatched replies pass through unchanged.
            if (result == DeviceResult.DeviceReadError)
                return DeviceResult.WriteBadCmdERR;
            return result;
        }

        // ProfiBus has parameter numbers, no registers.
        public DeviceResult WriteCommand(int regStart, Int16 regCount, Byte address, Byte subAddress, int outValue)
        {
            return DeviceResult.WriteBadCmdERR;
        }

        public DeviceResult ReadCommand(int regStart, Int16 regCount, Byte address, Byte subAddress, out int returnValue)
        {
            returnValue = 0;
            return DeviceResult.WriteBadCmdERR;
        }


        /****************************************************************************************/
        /*  one request and its reply: a command goes WriteRequest, WriteSent, then the idle     */
        /*  request that ends it; DeviceReadError when the slave refuses the parameter,          */
        /*  DeviceReadWriteError for a reply that does not answer the request                    */
        /****************************************************************************************/
        private DeviceResult Exchange(Byte address, Byte subAddress, Byte control, Byte parameter, int value, int timeOut, out Byte[] reply)
        {
            // reply stays null on every return taken before a reply arrives.
            reply = null;

            lock (WriteCommandLock)
            {
                if (!PortIsOpen())
                    return DeviceResult.PortNotOpened;

                try
                {
                    Byte[] request = new Byte[m_RequestLength];
                    request[0] = address;
                    request[1] = subAddress;
                    request[2] = control;
                    request[3] = parameter;
                    SetInt32(request, 4, value);
                    // Sum of the first eight bytes. For address 1, sub-address 2, control 1,
                    // parameter 5 and value 256 (00 00 01 00): 1+2+1+5+1 = 10, so 0x0A.
                    request[m_RequestLength - 1] = CheckSum(request, m_RequestLength - 1);

                    // Any control other than idle, gross flag masked, counts as a command, so
                    // reads also get the idle follow-up; a gross poll (0x10) does not.
                    m_CommandState = ((control & ~m_GrossFlag) == m_IdleControl) ? ProfiCommandState.IdleRequest : ProfiCommandState.WriteRequest;
                    // Clearing and resetting before the write keeps bytes of an earlier, late or
                    // surplus reply from being taken as this one's.
                    lock (m_InputBytesBuffer)
                        m_InputBytesBuffer.Clear();
                    m_ReceivedDataEvent.Reset();
                    m_ComPort.Write(request, 0, request.Length);
                    if (m_CommandState == ProfiCommandState.WriteRequest)
                        m_CommandState = ProfiCommandState.WriteSent;

                    // The timeout covers only the wait for the reply, not the write.
                    reply = ReceiveReply(timeOut);
                    if (reply == null)
                        return DeviceResult.DeviceTimeout;
                    // The control byte is compared with the refusal bit masked, so a gross poll's
                    // 0x10 must be echoed. A mismatch returns here, before any idle follow-up is
                    // sent.
                    if ((reply[m_ReplyLength - 1] != CheckSum(reply, m_ReplyLength - 1)) || (reply[0] != address) || (reply[1] != subAddress) ||
                        ((reply[2] & ~m_RefusedFlag) != control) || (reply[3] != parameter))
                        return DeviceResult.DeviceReadWriteError;

                    // The idle request that follows a command clears it from the slave's cyclic data.
                    if (m_CommandState == ProfiCommandState.WriteSent)
                    {
                        Byte[] idleReply;
                        m_CommandState = ProfiCommandState.IdleRequest;
                        // The follow-up's result is ignored and it uses the same timeout, so a
                        // command can wait up to twice timeOut. Its own finally resets the state
                        // to None.
                        Exchange(address, subAddress, m_IdleControl, 0, 0, timeOut, out idleReply);
                    }
                    // Refusal is checked after the follow-up, so a refused command is also
                    // followed by the idle request.
                    if ((reply[2] & m_RefusedFlag) != 0)
                        return DeviceResult.DeviceReadError;
                    return DeviceResult.Ok;
                }
                catch
                {
                    // An exception, for example from the port write, is reported as
                    // DeviceReadWriteError.
                    return DeviceResult.DeviceReadWriteError;
                }
                finally
                {
                    m_CommandState = ProfiCommandState.None;
                }
            }
        }

        private Byte[] ReceiveReply(int timeOut)
        {
            // The deadline is fixed once and each wait uses only the time left, so several chunks
            // together never exceed timeOut.
            DateTime endTime = DateTime.Now.AddMilliseconds(timeOut);
            while (true)
            {
                lock (m_InputBytesBuffer)
                {
                    if (m_InputBytesBuffer.Count >= m_ReplyLength)
                    {
                        // Only the first 15 bytes are taken; anything beyond them is discarded
                        // with the rest of the buffer.
                        Byte[] reply = m_InputBytesBuffer.Take(m_ReplyLength).ToArray();
                        m_InputBytesBuffer.Clear();
                        return reply;
                    }
                }
                int wait = (int)(endTime - DateTime.Now).TotalMilliseconds;
                // Returns null once the deadline has passed or a wait times out. A signal without
                // a complete reply loops back to recheck the buffer.
                if ((wait <= 0) || !m_ReceivedDataEvent.WaitOne(wait))
                    return null;
            }
        }

        private void ComPort_DataReceived(object sender, Byte[] receivedBytesBuffer, SerialReceivedEventArgs e)
        {
            // Only appends and signals; splitting the bytes into a reply is left to ReceiveReply.
            lock (m_InputBytesBuffer)
                m_InputBytesBuffer.AddRange(receivedBytesBuffer);
            m_ReceivedDataEvent.Set();
        }

        private static Byte CheckSum(Byte[] frame, int length)
        {
            int sum = 0;
            for (int i = 0; i < length; i++)
                sum += frame[i];
            // The cast keeps the low eight bits: a sum of 300 gives 44.
            return (Byte)sum;
        }

        private static int GetInt32(Byte[] frame, int pos)
        {
            // Big-endian; the top byte shifts into the sign bit, so FF FF FF FE reads as -2.
            return (frame[pos] << 24) | (frame[pos + 1] << 16) | (frame[pos + 2] << 8) | frame[pos + 3];
        }

        private static void SetInt32(Byte[] frame, int pos, int value)
        {
            // For example, 1234 (0x000004D2) is written as 00 00 04 D2, and -1 as FF FF FF FF.
            frame[pos]     = (Byte)(value >> 24);
            frame[pos + 1] = (Byte)(value >> 16);
            frame[pos + 2] = (Byte)(value >> 8);
            frame[pos + 3] = (Byte)value;
        }


        /****************************************************************************************/
        /*  stream: SG streams the gross weight, every other command the net weight; "UR" only  */
        /*  changes the rate                                                                    */
        /****************************************************************************************/
        public DeviceResult StartAutoSend(String command, Byte address, Byte subAddress, float packetsPrSecond)
        {
            if (!PortIsOpen())
                return DeviceResult.PortNotOpened;

            // Ten packets per second gives 100 ms. A rate of zero or less keeps the current
            // interval.
            if (packetsPrSecond > 0)
                m_PollTimer.Interval = Math.Max(m_MinPollTimerInterval, 1000.0 / packetsPrSecond);
            // "UR" only sets the rate: it adds no stream and does not start the timer.
            if (command == CmdStr.UpdateRate)
                return DeviceResult.Ok;

            lock (m_StreamIsGross)
            {
                // The clock restarts only when the first stream starts, so all streams share one
                // time base and later ones do not reset it.
                if (m_StreamIsGross.Count == 0)
                    m_StreamTime.Restart();
                // Starting a stream again for the same sub-address only switches it between gross
                // and net.
                m_StreamIsGross[subAddress] = (command == CmdStr.SendGross);
            }
            m_PollTimer.Start();
            return DeviceResult.Ok;
        }

        public DeviceResult StopAutoSend(Byte address, Byte subAddress)
        {
            if (!PortIsOpen())
                return DeviceResult.PortNotOpened;

            lock (m_StreamIsGross)
            {
                // address is not used; streams are keyed by sub-address, and removing one that is
                // absent changes nothing.
                m_StreamIsGross.Remove(subAddress);
                // A tick already running sees the count at zero and does not restart the timer.
                if (m_StreamIsGross.Count == 0)
                    m_PollTimer.Stop();
            }
            return DeviceResult.Ok;
        }

        public void SetPollTimerInterval(bool useDefault, int interval)
        {
            // Without the default, the interval is taken as given; a later StartAutoSend with a
            // positive rate overrides it.
            m_PollTimer.Interval = useDefault ? m_PollTimerInterval : interval;
        }

        private void PollTimer_Tick(object sender, ElapsedEventArgs e)
        {
            List<KeyValuePair<Byte, bool>> streams;
            List<ProfiBusStreamElement> elements = new List<ProfiBusStreamElement>();

            // A snapshot, so that exchanges, up to one second each, run without holding the lock
            // and StartAutoSend and StopAutoSend are not blocked.
            lock (m_StreamIsGross)
                streams = m_StreamIsGross.ToList();

            foreach (KeyValuePair<Byte, bool> stream in streams)
            {
                Byte[] reply;
                Device device = FindDevice(stream.Key);
                // A sub-address with no registered device is skipped without an exchange or an
                // error.
                if (device == null)
                    continue;

                // A gross stream sends 0x10 alone and a net stream sends 0; both are idle
                // requests, so no follow-up is added.
                DeviceResult result = Exchange((Byte)device.GetOrgPortInfo().address, stream.Key, stream.Value ? m_GrossFlag : m_IdleControl, 0, 0, m_ReceivedDataTimeOut, out reply);
                if (result == DeviceResult.Ok)
                {
                    ProfiBusStreamElement element;
                    element.subAddress = stream.Key;
                    // Bytes 8 to 11 hold the weight in counts and are scaled like ReadCommand's
                    // Single values; bytes 12 and 13 hold the big-endian qualifier.
                    element.streamData = GetInt32(reply, 8) / Device.DecimalPointDivisor(device);
                    // Time since the first stream started, taken after the reply arrived.
                    element.timeStamp  = m_StreamTime.Elapsed.TotalMilliseconds;
                    element.qualifier  = (ushort)((reply[12] << 8) | reply[13]);
                    elements.Add(element);
                }
                else
                {
                    // A failure is reported by its enum name; the other streams in the same tick
                    // are still polled.
                    device.ChannelDataError(result.ToString());
                }
            }
            // Also called with an empty list, which then makes no callbacks.
            DeviceDataReceived(elements);

            lock (m_StreamIsGross)
            {
                // Restarting only after the whole cycle makes each tick begin one interval after
                // the previous one ended, so slow replies lower the real rate.
                if ((m_StreamIsGross.Count > 0) && PortIsOpen())
                    m_PollTimer.Start();
            }
        }

        // The qualifier's low byte is the status the channel callbacks take.
        private void DeviceDataReceived(List<ProfiBusStreamElement> elements)
        {
            // Each tick adds at most one element per sub-address, so the arrays usually hold one
            // value. A qualifier of 0x0203 is passed as 3.
            foreach (IGrouping<Byte, ProfiBusStreamElement> group in elements.GroupBy(element => element.subAddress))
            {
                Device device = FindDevice(group.Key);
                if (device != null)
                    device.ChannelDataReceived(group.Select(element => element.streamData).ToArray(),
                                               group.Select(element => element.timeStamp).ToArray(),
                                               group.Select(element => (Byte)element.qualifier).ToArray());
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
                // A duplicate registration is ignored, so each device is called back once per
                // group.
                if (!m_DeviceList.Contains(device))
                    m_DeviceList.Add(device);
            }
            return DeviceResult.Ok;
        }

        public DeviceResult InitDeviceCallback(Device device)
        {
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
