/*
 * Drives CANopen devices through the PCAN-Basic adapter library for the DOP4 device layer: it
 * opens and closes one bus port, sends SDO reads and writes as well as NMT and RPDO control
 * frames, and collects incoming frames. A background thread, woken by the PCAN receive event,
 * drains the receive queue. It appends SDO replies to one list and signals the event that the
 * blocking WriteCanCommand waits on, and it appends PDO frames from started nodes to a second
 * list. A one-shot System.Timers timer, restarted only while m_CAN_PDOR_DataPollTimerContinue is
 * set, hands that PDO list to CanOpenCallback and empties it. OpenPort must run before any bus
 * command, StartAutoSend starts a node and the timer, StopAutoSend stops them again, and
 * WriteCommandLock serialises the request/reply exchanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Timers;
using Peak.Can.Basic;

namespace DOP4
{
    // Class CanOpenInterface

    public class CanOpenInterface : IDeviceInterface
    {
        #region Members

        // PDO data collection timer
        // Must be lowwr than DOP4 DataHandlingTimer.Interval !
        private const int m_CAN_PDOR_DataPollTimerInterval = 50;

        // Maximum number of PDO data collection items (~ 20 sec / time)
        private const int m_MaxInputCanPD01ElementListItems = 10000;

        // Timeout for time to receive data
        private const int m_ReceivedDataTimeOut = 1000;

        // Timeout for time to receive data
        private const int m_Received_CZ_CG_DataTimeOut = 10000;

        // Command write protection
        public object WriteCommandLock;

        #region CAN bus

        /// <summary>
        /// Loop flag of the read thread: the thread sets it true once the receive event is
        /// registered, and ClosePort sets it false; the thread sees the change within one 1000 ms
        /// wait.
        /// </summary>
        private bool m_ThreadRun;
        
        // Collection of received PDR and SDO messages 
        private List<CanPDOElement> m_InputCanPDOElementList;
        /// <summary>
        /// SDO replies from the read thread; WriteCanCommand clears it before each request and
        /// takes element 0 as the answer, always under a lock on the list itself.
        /// </summary>
        private List<CanSDOElement> m_InputCanSDOElementList;

        // CAN-bus
        public bool m_CANOpened;

        // NMT enable list (Should be array from 0..254,255 used as broadcast)
        private bool[] m_NMTStartedList;
            
        /// <summary>
        /// PCAN channel handle passed to every PCANBasic call on this instance.
        /// </summary>
        private byte m_PCAN_UsbBusPort;

        /// <summary>
        /// Bit rate used only by PCANBasic.Initialize in OpenPort.
        /// </summary>
        private TPCANBaudrate m_PCANBaudrate;

        // PDO data collection timer
        private System.Timers.Timer m_CAN_PDOR_DataPollTimer;
        /// <summary>
        /// Set by StartAutoSend and cleared by StopAutoSend, TestPort and ClosePort; the timer tick
        /// restarts the one-shot timer only while this is true.
        /// </summary>
        private bool m_CAN_PDOR_DataPollTimerContinue;

        // Received PDO data event and message colletor
        private AutoResetEvent m_CanOpenReceivedDataEvent;

        // Receive event handle
        private AutoResetEvent m_CanOpenReceiveEvent;

        // Receive thread
        private Thread m_CanOpenReadThread;
        /// <summary>
        /// Kept so that each OpenPort can build a fresh Thread over CanOpenReadThreadFunc.
        /// </summary>
        private ThreadStart m_ThreadDelegate;

        // Callback handler
        private CanOpenCallback m_CanOpenCallback;

        // Kind of Thread.Sleep(ms) but in reasonable time milliseconds instead of 14-15 ms/cycle, thread safe
        private AutoResetEvent m_DummyWaiter;

        // some devices must be treated differently with reverse gross data

        private bool m_UseReverseGross;

        /// <summary>
        /// Updated only when ReadCommand with asHex reads the "ID" command; its first two
        /// characters equal to "88" switch the hex rendering of later reads to per-byte decimal.
        /// </summary>
        private string m_CurrentDeviceID = "0000"; // it's default

        #endregion

        #endregion

        #region Constructor and destructor

        /// <summary>
        /// Builds the lists, callback and lock, then InitCANPort and the poll timer; the bus itself
        /// stays closed until OpenPort is called. The timer starts here but fires once and stops,
        /// because its continue flag is still false.
        /// </summary>
        public CanOpenInterface(PortInfo portinfo)
        {
            m_InputCanPDOElementList = new List<CanPDOElement>();
            m_InputCanSDOElementList = new List<CanSDOElement>();
            m_CanOpenCallback = new CanOpenCallback();
            WriteCommandLock = new object();
            InitCANPort(portinfo);
            SetupCAN_PDOR_DataPollTimer();

        }
        ~CanOpenInterface()
        {
        }

        #endregion Constructor and destructor

        #region Port Handling

        /// <summary>
        /// Prepares the per-port state without touching the bus; any exception only shows a message
        /// box, so the object can be left with some fields unset.
        /// </summary>
        private void InitCANPort(PortInfo portinfo)
        {
            try
            {
                // 256 entries, so any byte address, including 255, indexes it directly; the read
                // thread looks up ID & 0x7F, which is at most 127.
                m_NMTStartedList = new bool[256];
                for (int i = 0; i < 256; i++)
                { // all devices default are not started on CANOpenBus
                    m_NMTStartedList[i] = false;
                }

                // The PortInfo value is narrowed to a byte handle here.
                m_PCAN_UsbBusPort = (byte)portinfo.pCAN_UsbBusPort;
                m_PCANBaudrate = portinfo.pCANBaudrate;

                // Never set anywhere in this class, so each WaitOne on it simply waits its full
                // timeout and works as a short sleep.
                m_DummyWaiter = new AutoResetEvent(false);

                m_CanOpenReceiveEvent = new AutoResetEvent(false);
                // The thread itself is created in OpenPort, not here, so a closed and reopened
                // port gets a new thread.
                m_ThreadDelegate = new ThreadStart(CanOpenReadThreadFunc);

                // Set by the read thread on each SDO frame and waited on by WriteCanCommand and
                // HandleReadWriteCanCommandError.
                m_CanOpenReceivedDataEvent = new AutoResetEvent(false);

            }
            catch
            {
                MsgBox.Show("Error: InitComPort");
            }
        }

        /// <summary>
        /// Initializes the PCAN channel and starts the background read thread. It returns
        /// PortAlreadyOpened if the port is open, and PortOpenError on a bad status or on an
        /// exception.
        /// </summary>
        public DeviceResult OpenPort()
        {
            if (!m_CANOpened)
            {
                try
                {
                    TPCANStatus result = PCANBasic.Initialize(m_PCAN_UsbBusPort, m_PCANBaudrate);
                    if (result == TPCANStatus.PCAN_ERROR_OK)
                    {
                        // Always true at this point, since the enclosing test already requires
                        // PCAN_ERROR_OK.
                        m_CANOpened = (result == TPCANStatus.PCAN_ERROR_OK);
                        if (m_CANOpened)
                        {
                            m_CanOpenReadThread = new Thread(m_ThreadDelegate);
                            // As a background thread it does not keep the process alive if
                            // ClosePort is never called.
                            m_CanOpenReadThread.IsBackground = true;
                            m_CanOpenReadThread.Start();
                            return DeviceResult.Ok;
                        }
                    }
                }
                catch
                {
                }
                return DeviceResult.PortOpenError;
            }
            else
            {
                return DeviceResult.PortAlreadyOpened;
            }
        }

        /// <summary>
        /// Releases the channel first, then stops the poll timer and the read thread. Ok is
        /// returned only when Uninitialize succeeded; a failed release still tears down the timer
        /// and thread but returns PortCloseError.
        /// </summary>
        public DeviceResult ClosePort()
        {
            try
            {
                if (m_CANOpened)
                {
                    TPCANStatus result = PCANBasic.Uninitialize(m_PCAN_UsbBusPort);
                    // The flag stays true when Uninitialize fails, which is what routes the method
                    // to PortCloseError below.
                    m_CANOpened = !(result == TPCANStatus.PCAN_ERROR_OK);
                    // Stop the poll timer
                    m_CAN_PDOR_DataPollTimerContinue = false;

                    // Signal thread to exit and wait for exit
                    m_ThreadRun = false;
                    // Wait
                    m_DummyWaiter.WaitOne(m_ReceivedDataTimeOut);

                    // Stop and dispose the poll timer
                    m_CAN_PDOR_DataPollTimer.Stop();
                    // The timer is disposed and nulled, and OpenPort does not create it again;
                    // later StartAutoSend calls then skip the timer because of their null checks.
                    m_CAN_PDOR_DataPollTimer.Dispose();
                    m_CAN_PDOR_DataPollTimer = null;

                    if (m_CanOpenReadThread != null)
                    {
                        // Runs after the one-second wait, so a read thread that already left its
                        // loop because m_ThreadRun is false is past its work; Join then waits for
                        // it to end.
                        m_CanOpenReadThread.Abort();
                        m_CanOpenReadThread.Join();
                        m_CanOpenReadThread = null;
                    }
                    if (!m_CANOpened)
                    {
                        return DeviceResult.Ok;
                    }
                }
                else
                {
                    return DeviceResult.PortAlreadyClosed;
                }
            }
            catch
            {
            }
            return DeviceResult.PortCloseError;
        }

        /// <summary>
        /// Uses the default 1000 ms reply timeout.
        /// </summary>
        public DeviceResult TestPort(byte address, byte subAddress) // network ID
        {
            return TestPort(address, subAddress, m_ReceivedDataTimeOut);
        }

        /// <summary>
        /// Checks that a node answers on the bus. It stops PDO collection and sends NMT command
        /// 0x80 (in CANopen, enter pre-operational), which halts the node's PDO traffic while SDO
        /// keeps working, then issues an SDO upload. Only a plain Ok reply counts as a device: a
        /// timeout gives NoDevice, and so does an abort reply, whatever
        /// HandleReadWriteCanCommandError maps it to.
        /// </summary>
        public DeviceResult TestPort(byte address, byte subAddress, int timeOut) // network ID
        {
            lock (WriteCommandLock)
            {
                try
                {
                    if (m_CANOpened)
                    { // Stop NMT state and wait for read thread as result is returned only in SDO
                        // Stopping the timer here means a later StartAutoSend is needed to resume
                        // PDO delivery for every node on this port, not just this address.
                        m_CAN_PDOR_DataPollTimerContinue = false;
                        if (m_CAN_PDOR_DataPollTimer != null)
                        {
                            m_CAN_PDOR_DataPollTimer.Stop();
                        }
                        SendNMTStop(address);
                        // Keeps the started list in step with the NMT command, so StartAutoSend
                        // sends NMT start again next time.
                        m_NMTStartedList[address] = false;

                        TPCANMsg testResult;
                        // 64 is 0x40, the SDO upload request specifier; 8960 is 0x2300, which lies
                        // outside the 0x2004–0x2006 range, so WriteCanCommand sends index 0x2300 +
                        // subAddress with sub-index 11.
                        if (WriteCanCommand(64, 8960, 11, address, subAddress, 0, out testResult, timeOut) == DeviceResult.Ok)
                        { // ID-command executed do not check the value returned, data is not used, should be null but OK at end of routine
                            return DeviceResult.Ok;
                        }
                        else
                        {
                            return DeviceResult.NoDevice;
                        }
                    }
                    else
                    {
                        return DeviceResult.PortNotOpened;
                    }
                }
                catch
                {
                    MsgBox.Show("Error: InitPort");
                    return DeviceResult.PortInitError;
                }
            }
        }
        #endregion Port Handling

        #region Read / Write Handling

        // Get SDO index from string table
        private Int16 IndexFromCommand(CommandInfo commandInfo)
        {
            // Reads four hex digits at positions 3–6 of the 12-character "SDO" string; for example
            // "SDO2010xxx05" gives 0x2010. Any parse failure returns 0, which callers treat as a
            // bad command.
            try
            {
                return Int16.Parse(commandInfo.CANopen.Substring(3, 4), System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            catch
            {
                return (Int16)0;
            }

        }

        // Get SDO subindex from string table
        private byte SubIndexFromCommand(CommandInfo commandInfo)
        {
            try
            {
                // Takes everything from position 10 to the end as hex, so "SDO2010xxx05" gives
                // sub-index 0x05; an empty or non-hex tail yields 0.
                return byte.Parse(commandInfo.CANopen.Substring(10), System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            catch
            {
                return 0;
            }
        }

        // Get RPDO from string table
        private int PDOFromCommand(CommandInfo commandInfo)
        {
            byte retVal;
            try
            {
                // The digit at position 4 is parsed as decimal and mapped to the RPDO base ID: for
                // example "RPDO2x80" gives 0x300. Digits outside 1–4 and non-digits give 0, which
                // WriteCommand rejects.
                retVal = byte.Parse(commandInfo.CANopen.Substring(4, 1));
                switch (retVal)
                {
                    case 1:
                        return 0x200;
                    case 2:
                        return 0x300;
                    case 3:
                        return 0x400;
                    case 4:
                        return 0x500;
                    default:
                        return 0;
                }
            }
            catch
            {
                return 0;
            }
        }

        // Get RPDO value from string table
        private byte PDOValueFromCommand(CommandInfo commandInfo)
        {
            try
            {
                // Everything from position 6 on is the hex payload byte: "RPDO2x80" gives 0x80;
                // values over 0xFF or a bad string give 0.
                return byte.Parse(commandInfo.CANopen.Substring(6), System.Globalization.NumberStyles.AllowHexSpecifier);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Commands whose value travels as a four-character bit pattern such as "0101" instead of a
        /// decimal number; WriteCommand and ReadCommand convert with StringToBits and BitsToString
        /// for these.
        /// </summary>
        private bool StringBitCommand(String command)
        {
            switch (command)
            {
                case "IM":
                case "IN":
                case "IO":
                case "OM":
                        return true;
                default:
                        return false;
            }
        }

        /// <summary>
        /// Selects the node's net or gross mode by RPDO frame and turns on status use in the
        /// callback for "GA", "GD" and "TR". It then starts the node and the poll timer once per
        /// address and, for "TR", sends a soft trigger. Commands outside the switch still start the
        /// node. Any exception is reported by message box and returns DeviceAutoSendError.
        /// </summary>
        public DeviceResult StartAutoSend(string command, byte address, byte subAddress, float packetsPrSecond)
        {
            try
            {
                switch (command)
                {
                    case "SN":
                        SetNMTNetto(address, subAddress);
                        break;
                    case "GA":
                    case "GD":
                        //use the status register and the gross AD value
                        m_CanOpenCallback.UseStatus(address, subAddress, true);
                        SetNMTNetto(address, subAddress);
                        break;
                    case "TR":
                        // Enable this before sending softrigger
                        m_CanOpenCallback.UseStatus(address, subAddress, true);
                        SetNMTNetto(address, subAddress);
                        break;
                    case "SG":
                        SetNMTGross(address, subAddress);
                        break;
                    default:
                        break;
                }

                //only for cloned devices but works for them in general... (also nice for performance)
                if (!m_NMTStartedList[address])
                {
                    // This 4 ms pause separates the mode frame from the NMT start; the PDO list is
                    // cleared so frames collected before the start are not delivered.
                    m_DummyWaiter.WaitOne(4);
                    m_InputCanPDOElementList.Clear();
                    if (m_CAN_PDOR_DataPollTimer != null)
                    {
                        // The flag must be set before Start, or the first tick would not restart
                        // the one-shot timer.
                        m_CAN_PDOR_DataPollTimerContinue = true;
                        m_CAN_PDOR_DataPollTimer.Start();
                    }
                    SendNMTStart(address);
                    m_NMTStartedList[address] = true;
                }
                // Soft triggers go out on every call, while the NMT start above goes out only for
                // a node not yet started.
                if (command == "TR")
                {
                    m_DummyWaiter.WaitOne(4); // if we bombard it with soft triggers, it can get confused without a wait (at least with ubh device)
                    SendSoftTrigger(address, subAddress);
                }
                return DeviceResult.Ok;
            }
            catch
            {
                MsgBox.Show("Error: Start Auto Send");
                return DeviceResult.DeviceAutoSendError;
            }
        }

        /// <summary>
        /// Turns status use off in the callback, and stops the node only if this class had started
        /// it. Calling it for an address that is not running just clears the status flag and
        /// returns Ok.
        /// </summary>
        public DeviceResult StopAutoSend(byte address, byte subAddress)
        {
            try
            {
                m_CanOpenCallback.UseStatus(address, subAddress, false);
                if (m_NMTStartedList[address])
                {
                    SendNMTStop(address);
                    m_NMTStartedList[address] = false;
                    if (m_CAN_PDOR_DataPollTimer != null && !m_NMTStartedList.Contains(true))
                    {
                        // The timer is shared, so it is stopped only when no address on this
                        // port remains started.
                        m_CAN_PDOR_DataPollTimerContinue = false;
                        m_CAN_PDOR_DataPollTimer.Stop();
                    }
                }
                return DeviceResult.Ok;
            }
            catch
            {
                MsgBox.Show("Error: Stop Auto Send"); 
                return DeviceResult.DeviceAutoSendError;
            }
        }

        /// <summary>
        /// Shows the CAN terminal window modally; the call blocks until the user closes the window,
        /// then disposes it.
        /// </summary>
        public DeviceResult StartTerminalView(Device device)
        {
            TerminalWindowCAN terminalWindow = null;
            terminalWindow = new TerminalWindowCAN(this, device);
            terminalWindow.ShowDialog();
            terminalWindow.Dispose();
            return DeviceResult.Ok;
        }

        /// <summary>
        /// Performs no bus traffic and always reports Ok.
        /// </summary>
        public DeviceResult StartImportExport(Device device)
        {
            return DeviceResult.Ok;
        }
 
        public DeviceResult StartSendAverage(Device device)
        {
            return DeviceResult.Ok;
        }

        /// <summary>
        /// Sends the command with the value "0"; the nested lock of the same object is allowed
        /// because C# lock is re-entrant for the owning thread.
        /// </summary>
        public DeviceResult WriteCommand(CommandInfo commandInfo, byte address, byte subAddress)
        {
            lock (WriteCommandLock)
            {
                return WriteCommand(commandInfo, address, subAddress, "0");
            }
        }

        /// <summary>
        /// Routes on the CANopen string. A 12-character "SDO…" string becomes an SDO download
        /// (0x23, four data bytes) whose value is parsed per CmdAccessType. An 8-character "RPDO…"
        /// string becomes a raw RPDO frame. Anything else, or an SDO index of 0, returns
        /// WriteBadCmdERR.
        /// </summary>
        public DeviceResult WriteCommand(CommandInfo commandInfo, byte address, byte subAddress, string outValue)
        {
            lock (WriteCommandLock)
            {
                if (commandInfo.CANopen.Count() > 0)
                {
                    if (commandInfo.CANopen.Count() == 12 && commandInfo.CANopen.StartsWith("SDO"))
                    {
                        Int16 index = IndexFromCommand(commandInfo);
                        byte subIndex = SubIndexFromCommand(commandInfo);
                        if (index != 0)
                        {
                            try
                            {
                                switch (commandInfo.CmdAccessType)
                                {
                                    case "Boolean":
                                    case "String":
                                        // Bit-pattern commands send the pattern's value, for
                                        // example "0101" is sent as 5; an unknown pattern is sent
                                        // as 0 instead of failing.
                                        if (StringBitCommand(commandInfo.COMCmd))
                                        {
                                            return WriteCanCommand(0x23, index, subIndex, address, subAddress, StringToBits(outValue), out TPCANMsg outCANMsg, TimeOutTime(commandInfo));
                                        }else
                                        {
                                            return WriteCanCommand(0x23, index, subIndex, address, subAddress, Int32.Parse(outValue), out TPCANMsg outCANMsg, TimeOutTime(commandInfo));
                                        }
                                    case "Int32":
                                        return WriteCanCommand(0x23, index, subIndex, address, subAddress, Int32.Parse(outValue), out TPCANMsg outCANMsg2, TimeOutTime(commandInfo));
                                    case "Single":
                                        // The parsed float is truncated to an int before sending,
                                        // so "12.7" is written as 12.
                                        return WriteCanCommand(0x23, index, subIndex, address, subAddress, (int)Single.Parse(outValue), out TPCANMsg outCANMsg3, TimeOutTime(commandInfo));
                                }
                            }
                            catch
                            {
                                // Parse failures on outValue land here, as do exceptions from the
                                // lookups before the send.
                                return DeviceResult.WriteBadInputPar;
                            }
                            // Reached for any CmdAccessType other than Boolean, String, Int32 or
                            // Single.
                            return DeviceResult.WriteBadInputPar;
                        }
                    }
                    else if (commandInfo.CANopen.Count() == 8 && commandInfo.CANopen.StartsWith("RPDO"))
                    {
                        int PDO = PDOFromCommand(commandInfo);
                        byte value = PDOValueFromCommand(commandInfo);
                        // NMT start is sent before the RPDO, but m_NMTStartedList is not updated
                        // here, so the read thread keeps dropping this node's PDO frames unless
                        // StartAutoSend marked it.
                        SendNMTStart(address);
                        if (PDO != 0)
                        {
                            // The frame ID is base + address, for example base 0x300 and address 5
                            // give 0x305; the payload is the sub-address followed by the value
                            // byte.
                            TPCANMsg myMsg = mkTPCANMsg((ushort)(PDO + address), new byte[] { subAddress, value });
                            TPCANStatus writeStatus;
                            writeStatus = PCANBasic.Write(m_PCAN_UsbBusPort, ref myMsg);
                            if (writeStatus == TPCANStatus.PCAN_ERROR_OK)
                            {
                                return DeviceResult.Ok; // no return value, there is nothing expected from a soft trigger
                            }
                        }
                        // Reached when the RPDO base was invalid or the write failed; the node is
                        // stopped again and WriteBadCmdERR returned.
                        SendNMTStop(address);
                    }
                }
                return DeviceResult.WriteBadCmdERR;
            }
        }

        public DeviceResult WriteCommand(int regStart, Int16 regCount, byte address, byte subAddress, int outValue)
        {
            // dummy
            return DeviceResult.Ok;
        }

        /// <summary>
        /// Performs no bus traffic and always returns Ok with value 0.
        /// </summary>
        public DeviceResult ReadCommand(int regStart, Int16 regCount, byte address, byte subAddress, out int returnValue)
        {
            // dummy
            returnValue = 0;
            return DeviceResult.Ok;
        }

        /// <summary>
        /// Issues an SDO upload (0x40) with the default 1000 ms timeout and formats bytes 4–7 of
        /// the reply by CmdAccessType. An unknown type still returns Ok with an empty string.
        /// Errors from WriteCanCommand, including mapped abort codes, are passed through unchanged.
        /// </summary>
        public DeviceResult ReadCommand(CommandInfo commandInfo, byte address, byte subAddress, out string returnValue) 
        {
            lock (WriteCommandLock)
            {
                returnValue = "";
                if ((commandInfo.CANopen.Count() > 0) && (commandInfo.CANopen.Count() == 12) && commandInfo.CANopen.StartsWith("SDO"))
                {
                    Int16 index = (Int16)IndexFromCommand(commandInfo);
                    byte subIndex = SubIndexFromCommand(commandInfo);
                    if (index != 0)
                    {
                        TPCANMsg inCANMsg;
                        DeviceResult result = WriteCanCommand(0x40, index, subIndex, address, subAddress, 0, out inCANMsg, m_ReceivedDataTimeOut);
                        if (result == DeviceResult.Ok)
                        {
                            switch (commandInfo.CmdAccessType)
                            {
                                case "Boolean":
                                case "Int32":
                                    // Boolean is read as a whole Int32, so any non-zero value is
                                    // returned as its number, not as true/false.
                                    returnValue = GetSDODataAsInt32(inCANMsg).ToString("D");
                                    break;
                                case "Single":
                                    returnValue = GetSDODataAsSingle(inCANMsg).ToString();
                                    break;
                                case "String":
                                    if (StringBitCommand(commandInfo.COMCmd))
                                    {
                                        // Values 0–15 come back as four binary digits; larger
                                        // values use ConvertBits.
                                        returnValue = BitsToString(GetSDODataAsInt32(inCANMsg));
                                    }
                                    else
                                    {
                                        returnValue = GetSDODataAsInt32(inCANMsg).ToString();
                                    }
                                    break;
                                default:
                                    break;
                            }
                            return DeviceResult.Ok;
                        }
                        return result;
                    }
                }
                return DeviceResult.WriteBadCmdERR;
            }
        }

        /// <summary>
        /// With asHex, the decimal result is re-rendered as hex with its two bytes swapped: 0x1064
        /// becomes "1064", then "6410". The swap applies only when the hex form is exactly four
        /// digits, so negative values or values over 0xFFFF stay as plain hex. A non-numeric result
        /// throws and returns DeviceReadError.
        /// </summary>
        public DeviceResult ReadCommand(CommandInfo command, byte address, byte subAddress, out string returnValue, bool asHex ) // asHex from caller
        {
            lock (WriteCommandLock)
            {
                returnValue = "";
                try
                {
                    DeviceResult result = ReadCommand(command, address, subAddress, out returnValue);
                    if (result == DeviceResult.Ok)
                    {
                        if (asHex)
                        {
                            returnValue = Int32.Parse(returnValue).ToString("X4");
                            if (returnValue.Count() == 4)
                            {
                                if (command.COMCmd == "ID")
                                {
                                    // The swapped ID is stored and drives the "88" check on later
                                    // non-ID reads on this instance.
                                    m_CurrentDeviceID = returnValue.Substring(2, 2) + returnValue.Substring(0, 2);
                                    returnValue = m_CurrentDeviceID;
                                }
                                else
                                {
                                    if ((m_CurrentDeviceID.Substring(0, 2) == "88"))
                                    { // for cans with swapped endianess - after adjustments applied on the leaf class level (that is - FCC and ATMT - where "FF.44" = 242.68 is displayed as 4426, we deal with floats)
                                        // Each byte is rendered as a decimal number padded to at
                                        // least two digits, lower byte first: "0C05" becomes "05"
                                        // + "12" = "0512". Bytes of 100 or more give three digits,
                                        // so the result is then longer than four characters.
                                        returnValue = (byte.Parse(returnValue.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier)).ToString("D2") + (byte.Parse(returnValue.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier)).ToString("D2");
                                    }
                                    else
                                    {
                                        returnValue = returnValue.Substring(2, 2) + returnValue.Substring(0, 2);
                                    }
                                }
                            }
                        }
                        return DeviceResult.Ok;
                    }
                    else
                    {
                        return result;
                    }
                }
                catch
                {
                    return DeviceResult.DeviceReadError;
                }
            }
        }
        /// <summary>
        /// Called after an SDO reply whose command byte is 0x80 or more. It uploads object 0x1002 +
        /// subAddress, sub-index 0, and maps the device's error number to a DeviceResult; numbers
        /// above 14 give CanErrorGeneral, and no reply within 1000 ms gives DeviceTimeout.
        /// </summary>
        private DeviceResult HandleReadWriteCanCommandError(byte address, byte subAddress)
        {
            lock (WriteCommandLock)
            {
                try
                {
                    TPCANMsg CANMsg = new TPCANMsg();
                    // The 0x1002 object is also offset by subAddress, so each sub-device reads its
                    // own error register.
                    MakeSDOmsg(0x40, (Int16)(0x1002 + subAddress), 0, 0, ref CANMsg, address);
                    // Unlike WriteCanCommand, the SDO list is not cleared first, so element 0 is
                    // whatever reply the read thread queued first after that method's last clear.
                    m_CanOpenReceivedDataEvent.Reset();
                    TPCANStatus writeStatus = PCANBasic.Write(m_PCAN_UsbBusPort, ref CANMsg);
                    if (m_CanOpenReceivedDataEvent.WaitOne(m_ReceivedDataTimeOut))
                    {
                        lock (m_InputCanSDOElementList)
                        {
                            // The error number is the Int32 in bytes 4–7 of the reply.
                            int CanErrorNumber = GetSDODataAsInt32(m_InputCanSDOElementList[0].CANMsg);
                            m_InputCanSDOElementList.Clear();
                            switch (CanErrorNumber)
                            {
                                case 0: // Non existent
                                        return DeviceResult.CanErrorButOK;
                                case 1: // Not implemented (+ read only when writing)
                                        return DeviceResult.CanErrorNotImplemented;
                                case 2: // Not ready
                                        return DeviceResult.CanErrorNotReady;
                                case 3: // Baud
                                        return DeviceResult.CanErrorBaud;
                                case 4: // Not open
                                        return DeviceResult.CanErrorCalNotOpen;
                                case 5: // ID
                                        return DeviceResult.CanErrorCalId;
                                case 6: // Value
                                        return DeviceResult.CanErrorCalValue;
                                case 7: // Timeout
                                        return DeviceResult.CanErrorTimeOut;
                                case 8: // Not stable
                                        return DeviceResult.CanErrorNotStable;
                                case 9: // Fill params
                                        return DeviceResult.CanErrorFillParamId;
                                case 10:// Fill param
                                        return DeviceResult.CanErrorFillParamValue;
                                case 11:// Gen value
                                        return DeviceResult.CanErrorGenValueId;
                                case 12:// Gen params
                                        return DeviceResult.CanErrorGenParamValue;
                                case 13:// Trig params
                                        return DeviceResult.CanErrorTrigParamId;
                                case 14:// Trig param
                                        return DeviceResult.CanErrorTrigParamValue;
                                default:
                                        return DeviceResult.CanErrorGeneral;
                            }
                        }
                    }
                    else
                    {
                        return DeviceResult.DeviceTimeout;
                    }
                }
                catch
                {
                    return DeviceResult.DeviceReadWriteError;
                }
            }
        }
        
        /// <summary>
        /// Performs one blocking SDO exchange with node address: it builds the request, clears
        /// stale replies, writes the frame and waits up to timeOutTime for the read thread's
        /// signal. It returns Ok with the reply in outCANMsg, DeviceTimeout with the sent frame
        /// echoed back, a mapped error when the reply's command byte is 0x80 or above, or
        /// PortNotOpened.
        /// </summary>
        public DeviceResult WriteCanCommand(byte cs, Int16 index, byte subIndex, byte address, byte subAddress, int value, out TPCANMsg outCANMsg, int timeOutTime)
        {
            lock (WriteCommandLock)
            {
                try
                {
                    if (m_CANOpened)
                    {
                        TPCANMsg CANMsg = new TPCANMsg(); 
                        // Indexes 0x2004–0x2005, and 0x2006 with sub-index 0–2, keep their index
                        // and carry subAddress as the data value, ignoring value. All other
                        // indexes are shifted by subAddress and carry value: index 0x2010 with
                        // subAddress 1 becomes 0x2011.
                        if ((index >= 0x2004 ) && (index < 0x2006) || ((index == 0x2006) && (subIndex < 3)))
                        {
                            MakeSDOmsg(cs, index, subIndex, subAddress, ref CANMsg, address);
                        }
                        else
                        {
                            MakeSDOmsg(cs, (Int16)(index + subAddress), subIndex, value, ref CANMsg, address);
                        }

                        // Clear and reset before Write so that a reply queued by an earlier SDO
                        // nobody waited for can neither satisfy this wait nor stand as its answer.
                        lock (m_InputCanSDOElementList)
                        {
                            m_InputCanSDOElementList.Clear();
                            m_CanOpenReceivedDataEvent.Reset();
                        }
                        // The write status is not checked; a failed send shows up as the wait
                        // below timing out.
                        PCANBasic.Write(m_PCAN_UsbBusPort, ref CANMsg);
                        if (m_CanOpenReceivedDataEvent.WaitOne(timeOutTime))
                        {
                            lock (m_InputCanSDOElementList)
                            {
                                // Only the first queued reply is used; any further replies that
                                // arrived before this point are discarded by the Clear.
                                outCANMsg = m_InputCanSDOElementList[0].CANMsg;
                                m_InputCanSDOElementList.Clear();
                            }
                        }
                        else
                        {
                            outCANMsg = CANMsg;
                            return DeviceResult.DeviceTimeout;
                        }
                        // In CANopen, an SDO abort has command byte 0x80, and the request
                        // specifiers used here are all below that, so this test separates aborts
                        // from normal answers.
                        if (outCANMsg.DATA[0] >= 0x80)
                        {
                            return HandleReadWriteCanCommandError(address, subAddress);
                        }
                        return DeviceResult.Ok;
                    }
                    else
                    {
                        outCANMsg = new TPCANMsg();
                        return DeviceResult.PortNotOpened;
                    }
                }
                catch
                {
                    outCANMsg = new TPCANMsg();
                    return DeviceResult.DeviceReadWriteError;
                }
            }
        }

        // String Bits to String conversion
        public string ConvertBits(int x)
        {
            // Builds a binary string from the least significant bit upwards, without leading zeros
            // and at most nine digits: 37 gives "100101", 1023 gives "111111111". Zero gives an
            // empty string.
            string bitValue = "";
            try
            {
                for (int i = 0; i < 9; ++i)
                {
                    if (x == 0)
                    {
                        break;
                    }
                    bitValue = bitValue.Insert(0, ((x & 1) == 1) ? "1" : "0");
                    x >>= 1;
                }
            }
            catch
            {
            }
            return bitValue;
        }

        /// <summary>
        /// Uses a four-digit lookup for 0–15 so those values keep leading zeros, for example 5
        /// becomes "0101"; other values fall back to ConvertBits, which has no padding.
        /// </summary>
        private string BitsToString(int bits)
        {
            switch (bits)
            {
                case 0:
                    return "0000";
                case 1:
                    return "0001";
                case 2:
                    return "0010";
                case 3:
                    return "0011";
                case 4:
                    return "0100";
                case 5:
                    return "0101";
                case 6:
                    return "0110";
                case 7:
                    return "0111";
                case 8:
                    return "1000";
                case 9:
                    return "1001";
                case 10:
                    return "1010";
                case 11:
                    return "1011";
                case 12:
                    return "1100";
                case 13:
                    return "1101";
                case 14:
                    return "1110";
                case 15:
                    return "1111";
                default:
                    return ConvertBits(bits);
            }
        }

        /// <summary>
        /// Inverse of the four-digit table in BitsToString; any other string, including ConvertBits
        /// output for 16 and up, maps to 0.
        /// </summary>
        private byte StringToBits(string chars)
        {
            switch (chars)
            {
                case "0000":
                    return 0;
                case "0001":
                    return 1;
                case "0010":
                    return 2;
                case "0011":
                    return 3;
                case "0100":
                    return 4;
                case "0101":
                    return 5;
                case "0110":
                    return 6;
                case "0111":
                    return 7;
                case "1000":
                    return 8;
                case "1001":
                    return 9;
                case "1010":
                    return 10;
                case "1011":
                    return 11;
                case "1100":
                    return 12;
                case "1101":
                    return 13;
                case "1110":
                    return 14;
                case "1111":
                    return 15;
                default:
                    return 0;
            }
        }

        /// <summary>
        /// The "CG" and "CZ" commands get the 10-second reply timeout; all others get 1000 ms.
        /// </summary>
        private int TimeOutTime(CommandInfo commandInfo)
        {
            switch (commandInfo.COMCmd)
            {
                case "CG":
                case "CZ":
                    return m_Received_CZ_CG_DataTimeOut;
                default:
                    return m_ReceivedDataTimeOut;
            }
        }

        private void SendSoftTrigger(byte address, byte subAddress)
        {
            // RPDO frame on 0x300 + address with the sub-address and 0x80 as payload.
            TPCANMsg myMsg = mkTPCANMsg((ushort)(0x300 + address), new byte[] { subAddress, 0x80 });
            PCANBasic.Write(m_PCAN_UsbBusPort, ref myMsg);
        }

        private void SetNMTGross(byte address, byte subAddress)
        {
            TPCANMsg myMsg;
            // The two mode bytes are swapped for devices flagged by InitDeviceCallback: normally
            // gross is 0x40 and net 0x80, reversed when m_UseReverseGross is set.
            if (m_UseReverseGross)
            {
                myMsg = mkTPCANMsg((ushort)(0x200 + address), new byte[] { subAddress, 0x80 });
            }
            else
            {
                myMsg = mkTPCANMsg((ushort)(0x200 + address), new byte[] { subAddress, 0x40 });
            }
            // No reply is awaited; the write status is ignored.
            PCANBasic.Write(m_PCAN_UsbBusPort, ref myMsg);
        }

        private void SetNMTNetto(byte address, byte subAddress)
        {
            TPCANMsg myMsg;
            if (m_UseReverseGross)
            {
                myMsg = mkTPCANMsg((ushort)(0x200 + address), new byte[] { subAddress, 0x40 });
            }
            else
            {
                myMsg = mkTPCANMsg((ushort)(0x200 + address), new byte[] { subAddress, 0x80 });
            }

            PCANBasic.Write(m_PCAN_UsbBusPort, ref myMsg);
        }

        private void SendNMTStart(byte address)
        {
            // Can ID for general sdo
            TPCANMsg myMsg = mkTPCANMsg(0x00, new byte[] { 0x01, address });
            PCANBasic.Write(m_PCAN_UsbBusPort, ref myMsg);
        }
        private void SendNMTStop(byte address)
        {
            // Can ID for general sdo
            TPCANMsg myMsg = mkTPCANMsg(0x00, new byte[] { 0x80, address });
            PCANBasic.Write(m_PCAN_UsbBusPort, ref myMsg);
        }

        // Create a TPCANMsg message with the specified values
        private TPCANMsg mkTPCANMsg(ushort ID, byte[] Data)
        {
            // DATA is always 8 bytes, as PCAN expects; LEN is capped at 8, and only that many
            // payload bytes are copied.
            TPCANMsg msg = new TPCANMsg();

            msg.ID = ID;
            msg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;
            msg.LEN = (Data.Length <= 8) ? (byte)Data.Length : (byte)8;
            msg.DATA = new byte[8];
            if(msg.LEN > 0)
                Array.Copy(Data, msg.DATA, msg.LEN);

            return msg;
        }

        // Create a TPCANMsg message with the specified values
        private void MakeSDOmsg(byte cs, Int16 index, byte subIndex, int data, ref TPCANMsg CANMsg, uint CanAddr)
        {
            // The request goes to 0x600 | node, the CANopen client-to-server SDO ID; for node 5
            // that is 0x605.
            CANMsg.ID = (0x0600 | (uint)CanAddr);
            CANMsg.MSGTYPE = TPCANMessageType.PCAN_MESSAGE_STANDARD;
            CANMsg.LEN = 8;
            CANMsg.DATA = new byte[CANMsg.LEN];
            CANMsg.DATA[0] = cs;
            (BitConverter.GetBytes(index)).CopyTo(CANMsg.DATA, 1);
            CANMsg.DATA[3] = subIndex;
            (BitConverter.GetBytes(data)).CopyTo(CANMsg.DATA, 4);
        }

        // Function to get SDO return value (int)
        public int GetSDODataAsInt32(TPCANMsg CANMsg)
        {
            // Bytes 4–7 of the reply hold the expedited SDO data.
            return BitConverter.ToInt32(CANMsg.DATA, 4);
        }

        // Function to get SDO return value (float)
        public float GetSDODataAsSingle(TPCANMsg CANMsg)
        {
           // Reinterprets the same four bytes as an IEEE float instead of converting the integer.
           return BitConverter.ToSingle(CANMsg.DATA, 4);
        }            

        #endregion Read / Write Handling

        #region CanOpen thread reader

        /// <summary>
        /// Registers m_CanOpenReceiveEvent with PCAN so the driver signals it when frames arrive.
        /// It then drains the queue on each signal, re-checking m_ThreadRun at least every 1000 ms.
        /// If registration fails, the thread ends at once and no replies are ever collected.
        /// </summary>
        private void CanOpenReadThreadFunc()
        {
            UInt64 iBuffer;

            // Get AutoResetEvent set when CAN-bus message is received
            iBuffer = Convert.ToUInt64(m_CanOpenReceiveEvent.SafeWaitHandle.DangerousGetHandle().ToInt64());
            TPCANStatus result = PCANBasic.SetValue(m_PCAN_UsbBusPort, TPCANParameter.PCAN_RECEIVE_EVENT, ref iBuffer, sizeof(UInt64));
            if (result != TPCANStatus.PCAN_ERROR_OK)
            {
                MsgBox.Show("Got an error");
                return;
            }
            
            m_ThreadRun = true;
            // m_ThreadRun is set only after registration succeeds, so a failed start never enters
            // the loop.
            while (m_ThreadRun)
            {
                if (m_CanOpenReceiveEvent.WaitOne(m_ReceivedDataTimeOut))
                {
                    // Do the CanOpen thread reader read loop
                    CanOpenReadAndCollectMessages();
                }
            }
        }

        // Handle CAN satus messages (if any)
        // Handle PDO messages (collect by timer) and
        // SDO messages (return via event as answer on execiuted instruction).
        private void CanOpenReadAndCollectMessages()
        {
            // Reads until the status carries the PCAN_ERROR_QRCVEMPTY flag, because one event
            // signal can stand for several queued frames.
            TPCANMsg CANMsg;
            TPCANTimestamp CANTimeStamp;
            TPCANStatus result;

            // do this untill all are read
            do
            {
                // Read next CAN packet 
                result = PCANBasic.Read(m_PCAN_UsbBusPort, out CANMsg, out CANTimeStamp);
                if (result == TPCANStatus.PCAN_ERROR_OK)
                {
                    // Valid TPDO or RPDO
                    CanOpenFrameType type = (CanOpenFrameType)(((CANMsg.ID & 0x780) >> 7));
                    switch (type)
                    {
                        case CanOpenFrameType.TPDO1:
                        case CanOpenFrameType.RPDO1:
                        case CanOpenFrameType.TPDO2:
                        case CanOpenFrameType.RPDO2:
                        case CanOpenFrameType.TPDO3:
                        case CanOpenFrameType.RPDO3:
                        case CanOpenFrameType.TPDO4:
                        case CanOpenFrameType.RPDO4:
                            // PDO frames are kept only for nodes this instance started, so traffic
                            // from other nodes on the same bus is dropped.
                            if (m_NMTStartedList[CANMsg.ID & 0x7F])
                            { //handles two devices on same BusPort: we are not busy with communication from devices which are not PDO started at our side

                                CanPDOElement canPDOElement;
                                canPDOElement.CanType = type; // SDO or DPO
                                canPDOElement.CANTimeStamp = CANTimeStamp;
                                canPDOElement.CANMsg = CANMsg;
                                lock (m_InputCanPDOElementList)
                                {
                                    // Prevent overflow
                                    if (m_InputCanPDOElementList.Count() > m_MaxInputCanPD01ElementListItems)
                                    {
                                        // When more than 10000 frames pile up between ticks, the
                                        // whole backlog is thrown away instead of only the oldest
                                        // frame.
                                        m_InputCanPDOElementList.Clear();
                                    }
                                    // Append list
                                    m_InputCanPDOElementList.Add(canPDOElement);
                                }
                            }
                            break;
                        // Server-to-client SDO replies are queued and the waiting WriteCanCommand
                        // is released; the Set happens under the list lock, so the waiter always
                        // finds the element in place.
                        case CanOpenFrameType.TSDO:
                            {
                                CanSDOElement canSDOElement;
                                lock (m_InputCanSDOElementList)
                                {
                                    canSDOElement.CANTimeStamp = CANTimeStamp;
                                    canSDOElement.CANMsg = CANMsg;
                                    // Append list
                                    m_InputCanSDOElementList.Add(canSDOElement);
                                    // Pulse SDO return value
                                    m_CanOpenReceivedDataEvent.Set();
                                }
                            }
                            break;
                        // Frames classed as RSDO are treated the same way, so they also count as a
                        // reply.
                        case CanOpenFrameType.RSDO:
                            {
                                CanSDOElement canSDOElement;
                                lock (m_InputCanSDOElementList)
                                {
                                    canSDOElement.CANTimeStamp = CANTimeStamp;
                                    canSDOElement.CANMsg = CANMsg;
                                    // Append list
                                    m_InputCanSDOElementList.Add(canSDOElement);
                                    // Pulse SDO return value
                                    m_CanOpenReceivedDataEvent.Set();
                                }
                            }
                            // Frame types outside these cases, such as NMT or emergency, are read
                            // and ignored.
                            break;
                    }

                }
            } while (!Convert.ToBoolean((result & TPCANStatus.PCAN_ERROR_QRCVEMPTY)));
        }
        #endregion CanOpen thread reader

        #region Call- Back data collector timer

        /// <summary>
        /// Changes the PDO delivery period. It must not be called after ClosePort, which sets the
        /// timer to null.
        /// </summary>
        public void SetPollTimerInterval(bool useDefault, int interval)
        {
            if (useDefault == true)
            {
                m_CAN_PDOR_DataPollTimer.Interval = m_CAN_PDOR_DataPollTimerInterval;
            } else {
                m_CAN_PDOR_DataPollTimer.Interval = interval;
            }
        }

        /// <summary>
        /// AutoReset is false, so each Elapsed fires once and the tick handler decides whether to
        /// restart; this keeps ticks from overlapping when the callback runs long.
        /// </summary>
        private void SetupCAN_PDOR_DataPollTimer()
        {
            m_CAN_PDOR_DataPollTimer = new System.Timers.Timer();
            m_CAN_PDOR_DataPollTimer.Elapsed += new ElapsedEventHandler(CAN_PDOR_DataPollTimer_Tick);
            // Set timer by default
            m_CAN_PDOR_DataPollTimer.Interval = m_CAN_PDOR_DataPollTimerInterval;
            // Enabled and Start both switch the timer on; with the continue flag still false, it
            // fires once and then stays stopped.
            m_CAN_PDOR_DataPollTimer.Enabled = true;
            m_CAN_PDOR_DataPollTimer.AutoReset = false;
            m_CAN_PDOR_DataPollTimer.Start();
        }

        // Collected PD0 data are send as events to process each time AUTOGET request timer
        // event occurs (DOP4)
        private void CAN_PDOR_DataPollTimer_Tick(object sender, ElapsedEventArgs e)
        {
            //return list
            lock (m_InputCanPDOElementList)
            {
                // The callback gets the live list under its lock, and the list is cleared right
                // after; anything the callback keeps must be taken before it returns.
                if (m_InputCanPDOElementList.Count > 0)
                {

                    m_CanOpenCallback.DevicePDODataReceived(m_InputCanPDOElementList);
                    m_InputCanPDOElementList.Clear();
                }
            }
            // Restart if and only if not Close() is in progress
            if (m_CAN_PDOR_DataPollTimerContinue == true && m_CAN_PDOR_DataPollTimer != null)
            {
                // The null check matters because ClosePort sets the field to null, and a tick can
                // still be running while that happens.
                m_CAN_PDOR_DataPollTimer.Start();
            }
        }
        #endregion Call- Back data collector timer

        #region Callback handling

        /// <summary>
        /// Registers the device with the callback dispatcher; any exception is reported as
        /// DeviceCallbackError.
        /// </summary>
        public DeviceResult AddDeviceCallback(Device device)
        {
            try
            {
                m_CanOpenCallback.AddDeviceCallback(device);
                return DeviceResult.Ok;
            }
            catch
            {
                return DeviceResult.DeviceCallbackError;
            }
        }

        // when adding devices, USE is turned ON for them, the auto request is very often, and I don't want it to dominate
        // it can be very dominating - for one device it is even not able to distinguish the soft trigger twice at 250 kb/s
        // but the auto request is not launched, the PDO signals are not used while controller is on the CAL pages
        // so is OK, in this way the connection is not overloaded
        // in fact it shouldn't be was initially apart of INIT and it will remain like this -

        public DeviceResult InitDeviceCallback(Device device)
        {
            // m_UseReverseGross is a single flag for the whole port, so the device initialised
            // last decides the gross/net byte order for every address on it. For example, "1514"
            // with version 130 sets the flag, "6414" with version 250 clears it, and "1810" always
            // sets it. && binds tighter than ||, so each ID group is tested with its own version
            // limit.
            string deviceID = device.GetDeviceId();
            int deviceVersion = device.GetDeviceVersionInt();
            // divide cans in gross sdo groups
            // the group used to be of ones - at this moment 2 cans of different groups are added: 
            // 1510 and 6416:
            // to full group of version 1.x - 6410 and 1514
            // to full group of version 3.x - 6414 and 6416
            // to be added when applicable based on dop 
            if  (
                    ((deviceID == "6410") || (deviceID == "6414") || (deviceID == "6416")) && (deviceVersion >= 300)  // when hw is ready
                    ||
                    ((deviceID == "1510") || (deviceID == "1514") || (deviceID == "1516")) && (deviceVersion >= 130)  // currently applicable only cr 1514 with 1.30
                    ||
                    (deviceID == "1810") // currently a mistake: 18xx on a new CAN, the differences will be solved internally
                ) 
            {
                m_UseReverseGross = true;
            }
            else
            {
                m_UseReverseGross = false;
            }
            m_CanOpenCallback.InitDeviceCallback(device);
            return DeviceResult.Ok;
        }

        /// <summary>
        /// Unregisters the device from the callback dispatcher; it does not stop the node or the
        /// poll timer.
        /// </summary>
        public DeviceResult RemoveDeviceCallback(Device device)
        {
            try
            {
                m_CanOpenCallback.RemoveDeviceCallback(device);
                return DeviceResult.Ok;
            }
            catch
            {
                return DeviceResult.DeviceCallbackError;
            }
        }
        #endregion Callback handling

    } // End class CanOpenInterface
}// End namespace DOP4
