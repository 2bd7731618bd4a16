/*
 * Talks to a device through either a serial port or a TCP socket, chosen once from the PortInfo
 * hardware type, and offers both as one command/response and streaming interface. Command calls
 * hold WriteCommandLock, select the sub address with OP when it changes, write a CR-terminated
 * line, and block on an AutoResetEvent until the receive side has split out a reply line. Received
 * bytes from either transport go through ComPort_DataReceived. That handler fills a list of text
 * lines or, in GP mode, a list of parsed binary packets. In auto-send mode a one-shot poll timer
 * drains those lists into ComPortCallback and rearms itself while auto-send stays on.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Timers;

using System.Net;
using System.Net.Sockets;

namespace DOP4
{    
    public class ComPortInterface : IDeviceInterface 
    {
        /// <summary>
        /// Size in bytes of one binary GP packet, not counting the CR that ends it. SplitGPResult
        /// only decodes the value branch when its array is exactly this long.
        /// </summary>
        private const int GP_PacketsLength = 8;
        /// <summary>
        /// Poll timer period in milliseconds while auto-send delivers data.
        /// </summary>
        private const int m_COMDataPollTimerInterval = 50;
        /// <summary>
        /// Length in milliseconds of the single counting tick used when StartAutoSend gets a rate
        /// of 0. The number of lines received in this window sets the packet rate.
        /// </summary>
        private const int m_COMDataPollTimerPacketsCountTime = 2000;
        
        /// <summary>
        /// Size caps checked on each receive. When a list or buffer has grown past 10000 entries,
        /// it is cleared whole before new data is added, not trimmed.
        /// </summary>
        private const int m_MaxInputStringListItems = 10000;
        private const int m_MaxInputStringBufferItems = 10000;
        private const int m_MaxInputBytesBufferItems = 10000;

        /// <summary>
        /// Reply wait in milliseconds for ordinary commands and for OP sub-address selection.
        /// </summary>
        private const int m_ReceivedDataTimeOut = 1000;
        /// <summary>
        /// Longer reply wait that TimeOutTime picks for the CZ and CG commands.
        /// </summary>
        private const int m_Received_CZ_CG_DataTimeOut = 10000;
        /// <summary>
        /// Connect wait in milliseconds that OpenPort passes to OpenLanPort.
        /// </summary>
        private const int m_WaitForLANConnectTimeOut = 4000;

        /// <summary>
        /// Line terminator. It is appended to every written command, and received text and binary
        /// data are split into lines or packets at it.
        /// </summary>
        private const char CHAR13 = '\r';
        /// <summary>
        /// One second in milliseconds, passed together with a packets-per-second value to
        /// CalculatePacketsInterval.
        /// </summary>
        private const float m_OneFloatSecond = 1000.0f;
        
        /// <summary>
        /// Monitor that keeps one command/response exchange on the wire at a time. It is public, so
        /// code outside the class can take it too. C# locks are reentrant, so the nested locks in
        /// WriteComCommand and SetSubAddr do not block a thread that already holds it.
        /// </summary>
        public Object WriteCommandLock;

        public PortInfo m_Portinfo;

        /// <summary>
        /// Created only for serial hardware; it stays null on the LAN path.
        /// </summary>
        private SerialPort m_ComPort;
                
        /// <summary>
        /// One-shot timer (AutoReset false) built by SetupCOMDataPollTimer. Each tick rearms it
        /// only while auto-send is on. ClosePort disposes it and sets the field to null.
        /// </summary>
        private System.Timers.Timer m_COMDataPollTimer;

        /// <summary>
        /// Bytes received in GP mode that are not yet followed by a CR. Complete packets are
        /// removed from the front after parsing.
        /// </summary>
        private List<Byte>        m_InputBytesBuffer;
        /// <summary>
        /// Complete text lines, without the CR, in arrival order. Guarded by locking the list
        /// itself, because the receive path, the command path and the poll timer all touch it.
        /// </summary>
        public List<String>       m_InputStringList;
        /// <summary>
        /// Text received after the last CR, kept until the rest of the line arrives.
        /// </summary>
        private String            m_InputStringBuffer = "";
        /// <summary>
        /// Parsed values waiting for delivery to the callback. It is filled from GP packets or SW
        /// lines and cleared after each delivery.
        /// </summary>
        private List<ComDataStatElement> m_InputDataStatBuffer;
        
        private IPEndPoint m_IPEndPoint;
        private Socket m_Socket;
        private Thread LanBusRxThread;
        /// <summary>
        /// Loop flag of the receive thread. CloseLanPort clears it, and so does the thread itself
        /// after an unexpected socket error.
        /// </summary>
        private bool m_LanThreadRun;
        /// <summary>
        /// True between a successful connect and CloseLanPort. The receive thread reads it to tell
        /// a requested close from a lost link.
        /// </summary>
        private bool m_LanBusOpened;
        private String m_CurrentIPAddress = "192.168.0.100";
        /// <summary>
        /// InitLanBusPort replaces this and the address with the values from PortInfo.
        /// </summary>
        private int m_CurrentLanBusPort = 23;
        
        /// <summary>
        /// Streaming mode flags. GP switches the receive path to binary packet parsing, SA enables
        /// the 99999 check on received lines, and SW makes the timer parse lines with
        /// SplitGWResult. StartAutoSend sets at most one of them, and ResetAutoCom clears all
        /// three.
        /// </summary>
        private bool m_GP_CommandOngoing;
        private bool m_SA_CommandOngoing;
        private bool m_SW_CommandOngoing;
        /// <summary>
        /// Sub address last selected with OP. SetSubAddr sends OP only when the requested address
        /// differs from this cache. The field starts at 0, so a first request for 0 sends nothing.
        /// </summary>
        private Byte m_CurrentSubAddress;
       
        /// <summary>
        /// True while the device streams data. While it is set, received lines do not signal
        /// m_ComPortReceivedDataEvent; the poll timer delivers them instead.
        /// </summary>
        private bool m_AutoTxOn;
        /// <summary>
        /// Set when the next timer tick should count lines to estimate the rate instead of
        /// delivering them.
        /// </summary>
        private bool m_StartPacketsCount;
        private bool m_IsFrameErrorShowed;
        
        /// <summary>
        /// The receive handler signals it each time a line completes while auto-send is off.
        /// Command methods Reset it before writing and then WaitOne on it for the reply. It is
        /// auto-reset, so several lines arriving before a wait still release only one wait.
        /// </summary>
        public AutoResetEvent m_ComPortReceivedDataEvent;
        /// <summary>
        /// Never set in this class. WaitOne on it only serves as a timed pause.
        /// </summary>
        AutoResetEvent m_DummyWaiter;
        private ComPortCallback m_ComPortCallback;
        /// <summary>
        /// Device settings copied when SW auto-send starts; SplitGWResult uses them to cut values
        /// out of each line. m_WeightDigits stays 5 until the first copy.
        /// </summary>
        private int m_OutputFormat;
        private int m_WeightDigits = 5;
        private int m_DecimalPoint;
        /// <summary>
        /// Set by AddDeviceCallback. StartAutoSend with SW reads from it, so a device has to be
        /// added first.
        /// </summary>
        private Device m_Device;
        private NetOrGros m_TempNetOrGros;
        
        /// <summary>
        /// Both hardware kinds get the poll timer. OpenPort sets it up again after ClosePort
        /// disposed it.
        /// </summary>
        public ComPortInterface(PortInfo portinfo)
        {
            m_Portinfo = portinfo;

            m_InputStringList      = new List<String>();
            m_InputBytesBuffer     = new List<Byte>();
            m_InputDataStatBuffer  = new List<ComDataStatElement>();

            m_ComPortCallback = new ComPortCallback();
            WriteCommandLock = new Object();

            // Only the chosen transport is set up. The other transport's objects stay null, so
            // later code branches on the same hardware type before touching them.
            if (m_Portinfo.hardwareType == HardwareType.ComPort)
                InitComPort();
            else
                InitLanBusPort();

            SetupCOMDataPollTimer();            
        }
        
        ~ComPortInterface()
        {
        }


        /// <summary>
        /// Configures the serial port but does not open it; OpenComPort does that. DTR and RTS are
        /// raised here and the two handlers attached. Any failure only shows a message box, and
        /// later calls then fail on their own checks.
        /// </summary>
        private void InitComPort()
        {
            try
            {
                m_ComPort = new SerialPort();

                m_ComPort.PortName     = m_Portinfo.comPort;
                m_ComPort.BaudRate     = m_Portinfo.comBaudRate; 
                m_ComPort.DtrEnable    = true;
                m_ComPort.RtsEnable    = true;
                m_IsFrameErrorShowed   = false;
                
                // Received data arrives here as raw byte arrays. The same handler is also called
                // by the LAN receive thread.
                m_ComPort.ReceivedEvent += new SerialReceivedEventHandler(ComPort_DataReceived);
                m_ComPort.ErrorEvent    += new SerialErrorEventHandler(ComPort_DataError);

                // Each Init method creates the two events for its transport. If something above
                // throws first, they stay null.
                m_ComPortReceivedDataEvent = new AutoResetEvent(false);           
                m_DummyWaiter = new AutoResetEvent(false);
            }
            catch
            {
                MsgBox.Show("Error: Init ComPort");
            }
        }
        
        /// <summary>
        /// No socket is created here. The comPort text is read as the TCP port number, and
        /// OpenLanPort connects later. If Int32.Parse throws, the events already exist, the message
        /// box shows, and the port and address keep their field defaults.
        /// </summary>
        private void InitLanBusPort()
        {
            try
            {
                m_LanBusOpened = false;
                
                m_ComPortReceivedDataEvent = new AutoResetEvent(false);
                m_DummyWaiter = new AutoResetEvent(false);
                
                m_CurrentLanBusPort = Int32.Parse(m_Portinfo.comPort);
                m_CurrentIPAddress = m_Portinfo.ipAddressStr;
            }
            catch
            {
                MsgBox.Show("Error: Init Lanbus");
            }
        }

        /// <summary>
        /// Serial state comes from the port itself and LAN state from m_LanBusOpened. Any
        /// exception, such as one from a port object that was never created, reads as closed.
        /// </summary>
        public bool ComPortIsOpen()
        { 
            try
            {
                if (m_Portinfo.hardwareType == HardwareType.ComPort)
                    return m_ComPort.IsOpen;
                else 
                    return m_LanBusOpened;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Appends CR and writes the text; on LAN it goes out as ASCII bytes. Exceptions are
        /// swallowed, so a caller waiting for a reply sees a failed write only as a timeout.
        /// </summary>
        public void ComPortWriteLine(String command)
        {
            try
            {
                if (m_Portinfo.hardwareType == HardwareType.ComPort)
                    m_ComPort.Write(command + CHAR13);
                else
                    m_Socket.Send(Encoding.ASCII.GetBytes(command + CHAR13));
            }
            catch
            { }
        }
        
        /// <summary>
        /// Opening a serial port returns at once. Opening a LAN link waits up to
        /// m_WaitForLANConnectTimeOut for the connect.
        /// </summary>
        public DeviceResult OpenPort()
        {
            if (m_COMDataPollTimer == null)
                SetupCOMDataPollTimer();
            if (m_Portinfo.hardwareType == HardwareType.ComPort)
                return OpenComPort();
            else 
                return OpenLanPort(m_WaitForLANConnectTimeOut);
        }

        /// <summary>
        /// Returns PortAlreadyOpened instead of opening again. Any exception from Open maps to
        /// PortOpenError.
        /// </summary>
        DeviceResult OpenComPort()
        {
            if (!ComPortIsOpen())
            {
                try
                {
                    m_ComPort.Open();
                    return DeviceResult.Ok;
                }
                catch
                {
                    return DeviceResult.PortOpenError;
                }
            }
            else
            {
                return DeviceResult.PortAlreadyOpened;
            }
        }
        
        DeviceResult OpenLanPort()
        {
            try
            {
                if (m_LanBusOpened == false)
                {
                    if (LanBusRxThread == null)
                    {
                        m_IPEndPoint = new IPEndPoint(IPAddress.Parse(m_CurrentIPAddress), m_CurrentLanBusPort);
                        m_Socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        m_Socket.Connect(m_IPEndPoint);

                        LanBusRxThread = new Thread(new ThreadStart(LanBusReceiveThread));
                        LanBusRxThread.Start();

                        m_LanBusOpened = true;
                    }
                    return DeviceResult.Ok;
                }
                else
                {
                    return DeviceResult.PortAlreadyOpened;
                }
            }
            catch
            { }
            return DeviceResult.PortOpenError;
        }

        /// <summary>
        /// Connects with BeginConnect and waits on its handle for timeOut milliseconds, so a peer
        /// that does not answer fails after that wait. A new connection is made only when no
        /// receive thread object exists; otherwise Ok is returned without connecting. The thread
        /// starts only after EndConnect, and m_LanBusOpened is set last. Parse or connect
        /// exceptions fall through to PortOpenError.
        /// </summary>
        DeviceResult OpenLanPort(int timeOut)
        {
            try
            {
                if (m_LanBusOpened == false)
                {
                    if (LanBusRxThread == null)
                    {                        
                        m_IPEndPoint = new IPEndPoint(IPAddress.Parse(m_CurrentIPAddress), m_CurrentLanBusPort);
                        m_Socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                        
                        IAsyncResult result = m_Socket.BeginConnect(m_IPEndPoint, null, null);
                        bool success = result.AsyncWaitHandle.WaitOne(timeOut, true);

                        if (success)
                        {
                            // EndConnect throws if the connect finished with an error, and the
                            // outer catch turns that into PortOpenError.
                            m_Socket.EndConnect(result);
                            LanBusRxThread = new Thread(new ThreadStart(LanBusReceiveThread));
                            LanBusRxThread.Start();
                            m_LanBusOpened = true;
                        }
                        else
                        {
                            // After a timed-out wait the socket is closed and the receive thread
                            // is never started.
                            m_Socket.Close();
                            return DeviceResult.PortOpenError;
                        }
                    }
                    return DeviceResult.Ok;
                }
                else
                {
                    return DeviceResult.PortAlreadyOpened;
                }
            }
            catch
            { }
            return DeviceResult.PortOpenError;
        }
        
        /// <summary>
        /// Picks the close path by transport. Both paths stop auto-send with CL first and dispose
        /// the poll timer.
        /// </summary>
        public DeviceResult ClosePort()
        {
            if (m_Portinfo.hardwareType == HardwareType.ComPort)
                return CloseComPort();
            else
                return CloseLanPort();
        }

        /// <summary>
        /// Order matters. CL is sent while the port is still open, then a 100 ms pause lets it go
        /// out. Only then are the timer stopped and the port closed. The timer is disposed and set
        /// to null; a later OpenPort sets up a new one. The handlers stay for a reopen.
        /// </summary>
        private DeviceResult CloseComPort()
        {
            if (ComPortIsOpen())
            {
                try
                {
                    // CL and its 100 ms pause happen only when auto-send was on.
                    if (m_AutoTxOn)
                    {
                        m_AutoTxOn = false;
                        ComPortWriteLine("CL");
                        m_DummyWaiter.WaitOne(100);
                    }

                    if (m_COMDataPollTimer != null)
                    {
                        m_COMDataPollTimer.Stop();
                        m_COMDataPollTimer.Dispose();
                        m_COMDataPollTimer = null;
                    }

                    m_ComPort.Close();
                    return DeviceResult.Ok;
                }
                catch
                {
                    return DeviceResult.PortCloseError;
                }
            }
            else
            {
                return DeviceResult.PortAlreadyClosed;
            }
        }
        
        /// <summary>
        /// The flags are cleared before the socket closes. The receive thread's Receive then fails,
        /// and the thread treats that exception as a requested close and shows no message. The 100
        /// ms pause gives the thread time to leave its loop before Abort and Join. The thread field
        /// is set to null, so a later OpenLanPort connects again. Any exception returns
        /// PortCloseError, possibly with the flags already cleared.
        /// </summary>
        private DeviceResult CloseLanPort()
        {
            try
            {
                if (m_LanBusOpened == true)
                {
                    // Same CL step as the serial close, sent while the socket is still connected.
                    if (m_AutoTxOn)
                    {
                        m_AutoTxOn = false;
                        ComPortWriteLine("CL");
                        m_DummyWaiter.WaitOne(100);
                    }

                    if (m_COMDataPollTimer != null)
                    {
                        m_COMDataPollTimer.Stop();
                        m_COMDataPollTimer.Dispose();
                        m_COMDataPollTimer = null;
                    }  
                   
                    m_LanThreadRun = false;
                    m_LanBusOpened = false;

                    // Closing the socket is what ends the receive thread's blocking Receive call.
                    m_Socket.Close();

                    m_DummyWaiter.WaitOne(100);
                    
                    if (LanBusRxThread != null)
                    {
                        LanBusRxThread.Abort();
                        LanBusRxThread.Join();
                        LanBusRxThread = null;
                    }
                    return DeviceResult.Ok;
                }
                else
                {
                    return DeviceResult.PortAlreadyClosed;
                }
            }
            catch
            { }
            return DeviceResult.PortCloseError;
        }

        /// <summary>
        /// Probes for a device at subAddress by sending OP with that address and waiting
        /// m_ReceivedDataTimeOut for any reply line. A reply gives Ok whatever its text, and a
        /// timeout gives NoDevice. Auto-send is stopped first with CL and the timer halted. After a
        /// 100 ms pause the event is reset, so lines still streaming in do not count as the reply.
        /// </summary>
        public DeviceResult TestPort(Byte address, Byte subAddress)
        {
            lock (WriteCommandLock)
            {
                try
                {
                    String returnValue;

                    if (ComPortIsOpen())
                    {  
                        // Caching the address first makes SetSubAddr inside WriteComCommand skip
                        // its own OP, so the OP below is the only one sent. The cache keeps this
                        // address even if no device answers.
                        m_CurrentSubAddress = subAddress;
                        
                        m_AutoTxOn = false;
                        ComPortWriteLine("CL");
                        if (m_COMDataPollTimer != null)
                            m_COMDataPollTimer.Stop();

                        m_DummyWaiter.WaitOne(100);
                        m_ComPortReceivedDataEvent.Reset();

                        if (WriteComCommand(subAddress, "OP " + subAddress.ToString(), out returnValue, m_ReceivedDataTimeOut) == DeviceResult.Ok)
                            return DeviceResult.Ok;
                        else
                            return DeviceResult.NoDevice;
                    }
                    else
                    {
                        return DeviceResult.PortNotOpened;
                    }
                }
                catch
                {
                    // Any exception shows a message and falls through to PortInitError.
                    MsgBox.Show("Error: InitPort");
                }
            }
            return DeviceResult.PortInitError;
        }

        /// <summary>
        /// Same probe, but auto-send is not stopped and the wait is set by the caller. The cache is
        /// not set first, so when subAddress differs SetSubAddr sends OP and waits for one reply,
        /// then the command sends OP again and waits for a second. If auto-send is still on, the
        /// receive handler does not signal the event and the probe times out.
        /// </summary>
        public DeviceResult TestPort(Byte address, Byte subAddress, int timeOut)
        {
            lock (WriteCommandLock)
            {
                try
                {
                    String returnValue;

                    if (ComPortIsOpen())
                    {
                        
                        m_ComPortReceivedDataEvent.Reset();

                        if (WriteComCommand(subAddress, "OP " + subAddress.ToString(), out returnValue, timeOut) == DeviceResult.Ok)
                            return DeviceResult.Ok;
                        else
                            return DeviceResult.NoDevice;
                    }
                    else
                    {
                        return DeviceResult.PortNotOpened;
                    }
                }
                catch
                {
                    MsgBox.Show("Error: InitPort");
                }
            }
            return DeviceResult.PortInitError;
        }

        /// <summary>
        /// Clears all three streaming mode flags, which also sends received bytes back to text line
        /// handling.
        /// </summary>
        private void ResetAutoCom()
        {
            m_GP_CommandOngoing = false;
            m_SA_CommandOngoing = false;
            m_SW_CommandOngoing = false;
        }

        /// <summary>
        /// Puts the device into a streaming mode. "UR" only recomputes the delivery interval. When
        /// auto-send is already on for the same sub address, SN, SG and TR are written at once
        /// without stopping the stream, and other commands fail. Otherwise the current stream is
        /// stopped, the sub address selected, the timer armed and the mode flags set before the
        /// command goes out, so the first reply reaches the right parser.
        /// </summary>
        public DeviceResult StartAutoSend(String command, Byte address, Byte subAddress, float packetsPrSecond)
        {
            if (ComPortIsOpen())
            {  
                if (command == "UR") //if we only want to change update rate
                {
                    // Example: 10 packets per second passes (10, 1000) to
                    // CalculatePacketsInterval. This is the same kind of pair the counting tick
                    // passes with the lines it counted in 2000 ms.
                    m_ComPortCallback.CalculatePacketsInterval(packetsPrSecond, m_OneFloatSecond);
                    return DeviceResult.Ok;
                }
                else
                {
                    lock (WriteCommandLock)
                    {
                        try
                        {
                            // The comparison uses m_CurrentSubAddress, the cache set by SetSubAddr
                            // or TestPort.
                            if ((m_AutoTxOn == true) && (m_CurrentSubAddress == subAddress)) //if already autosending with same command and subaddress
                            {
                                switch (command)
                                {
                                    case "SN":
                                        ResetAutoCom();
                                        ComPortWriteLine("SN");
                                        return DeviceResult.Ok;
                                    case "SG":
                                        ResetAutoCom();
                                        ComPortWriteLine("SG");
                                        return DeviceResult.Ok;
                                    case "TR":
                                        ComPortWriteLine("TR");
                                        return DeviceResult.Ok;
                                    default:
                                        return DeviceResult.DeviceAutoSendError;
                                }
                            }

                            else
                            {
                                // StopAutoSend returns Ok whenever the port is open, even if
                                // nothing was streaming, so this branch fails only on a closed
                                // port. It gets the cached address, which it sends with OP when no
                                // streaming flag is set.
                                if (StopAutoSend(address, m_CurrentSubAddress) == DeviceResult.Ok)
                                {
                                    DeviceResult result;

                                    // SetSubAddr waits for a reply only when the address changes.
                                    // A failing result is returned as it is.
                                    result = SetSubAddr(subAddress, m_ReceivedDataTimeOut);
                                    if (result == DeviceResult.Ok)
                                    {
                                        // The timer is null after ClosePort until OpenPort builds
                                        // it again. Without it no data could be delivered, so the
                                        // call fails.
                                        if (m_COMDataPollTimer != null)
                                        {
                                            // Set before any command is written, so replies no
                                            // longer wake command waits and are left for the
                                            // timer.
                                            m_AutoTxOn = true;                                            

                                            // Only SN, SG and SW change the interval and counting
                                            // flag. Other commands keep whatever was set before.
                                            if ((command == "SN") || (command == "SG") || (command == "SW"))
                                            {
                                                if (packetsPrSecond == 0)  //if counting packets per second for each device. Automatically start at min when changing to this option
                                                {
                                                    // Rate 0: the first tick comes after 2000 ms and
                                                    // counts the lines received in that window instead
                                                    // of delivering them.
                                                    m_StartPacketsCount = true;
                                                    m_COMDataPollTimer.Interval = m_COMDataPollTimerPacketsCountTime;
                                                }
                                                else
                                                {
                                                    m_StartPacketsCount = false;
                                                    m_COMDataPollTimer.Interval = m_COMDataPollTimerInterval;
                                                    m_ComPortCallback.CalculatePacketsInterval(packetsPrSecond, m_OneFloatSecond);
                                                }
                                            }
                                            // Old parsed values are dropped, the timer started,
                                            // and the event reset, so replies from before this
                                            // point do not count.
                                            m_InputDataStatBuffer.Clear();
                                            m_COMDataPollTimer.Start();
                                            m_ComPortReceivedDataEvent.Reset();

                                            switch (command)
                                            {
                                                case "SN":
                                                    ResetAutoCom();
                                                    ComPortWriteLine("SN");
                                                    return DeviceResult.Ok;
                                                case "SG":
                                                    ResetAutoCom();
                                                    ComPortWriteLine("SG");
                                                    return DeviceResult.Ok;
                                                case "SA": 
                                                    // In SA mode the receive handler checks each line
                                                    // for a 99999 value.
                                                    m_GP_CommandOngoing = false;
                                                    m_SA_CommandOngoing = true;
                                                    m_SW_CommandOngoing = false;
                                                    ComPortWriteLine("SA");
                                                    return DeviceResult.Ok;

                                                // GA and GD both request binary output with GP-1.
                                                // The byte buffer is cleared first, so leftover
                                                // bytes do not merge with the first packet.
                                                case "GA": case "GD":
                                                    m_SA_CommandOngoing = false;
                                                    m_GP_CommandOngoing = true;
                                                    m_SW_CommandOngoing = false;
                                                    m_InputBytesBuffer.Clear();
                                                    ComPortWriteLine("GP-1");
                                                    return DeviceResult.Ok;

                                                case "SW":
                                                    m_SA_CommandOngoing = false;
                                                    m_GP_CommandOngoing = false;
                                                    m_SW_CommandOngoing = true;
                                                    m_InputBytesBuffer.Clear();

                                                    // The settings used to slice SW lines are read once
                                                    // here. int.Parse throws for a decimal point text
                                                    // that is not a number, and the catch below reports
                                                    // that as DeviceAutoSendError.
                                                    m_TempNetOrGros = m_Device.GetTempNetOrGross();
                                                    m_OutputFormat  = m_Device.GetOutputFormat();
                                                    m_WeightDigits  = m_Device.GetWeightDigits();
                                                    m_DecimalPoint  = int.Parse(m_Device.GetDecimalPoint());
                                                    ComPortWriteLine("SW");
                                                    return DeviceResult.Ok;

                                                // TR is written first and then GP-1. The GP flag is
                                                // already set, so any reply to TR also goes to the
                                                // binary parser.
                                                case "TR":
                                                    m_SA_CommandOngoing = false;
                                                    m_GP_CommandOngoing = true;
                                                    m_SW_CommandOngoing = false;
                                                    ComPortWriteLine("TR");
                                                    m_InputBytesBuffer.Clear();
                                                    ComPortWriteLine("GP-1");
                                                    return DeviceResult.Ok;
                                                default:
                                                    return DeviceResult.DeviceAutoSendError;
                                            }
                                        }
                                        else
                                        {
                                            return DeviceResult.DeviceAutoSendError;
                                        }
                                    }
                                    return result;
                                }
                                else
                                {
                                    return DeviceResult.DeviceAutoSendError;
                                }
                            }
                        }
                        catch
                        {
                            // Any exception in this block shows a message and returns
                            // DeviceAutoSendError.
                            MsgBox.Show("Error: Start Auto Send");
                            return DeviceResult.DeviceAutoSendError;
                        }
                    }
                }
            }
            else
            {
                return DeviceResult.PortNotOpened;
            }
        }

        /// <summary>
        /// Clears m_AutoTxOn before taking the lock, so a running timer tick will not rearm the
        /// timer and received lines signal command waits again. A GP, SA or SW stream is ended with
        /// GN and its flags cleared; otherwise OP with subAddress is written. No reply is awaited.
        /// Returns Ok whenever the port is open, even when auto-send was already off.
        /// </summary>
        public DeviceResult StopAutoSend(Byte address, Byte subAddress)
        {            
            if (ComPortIsOpen())
            {
                if (m_AutoTxOn == true)
                {
                    m_AutoTxOn = false;

                    lock (WriteCommandLock)
                    {
                        if (m_GP_CommandOngoing || m_SA_CommandOngoing || m_SW_CommandOngoing)
                        {
                            ComPortWriteLine("GN");
                            ResetAutoCom();
                        }
                        else
                        {
                            ComPortWriteLine("OP " + subAddress.ToString());
                        }

                        if (m_COMDataPollTimer != null)
                            m_COMDataPollTimer.Stop();
                    }
                }
                return DeviceResult.Ok;
            }
            return DeviceResult.PortNotOpened;
        }

        /// <summary>
        /// Shows a modal terminal window bound to this interface, blocks until it closes, then
        /// disposes it; always returns Ok.
        /// </summary>
        public DeviceResult StartTerminalView(Device device)
        {
            TerminalWindowCOM terminalWind = null;
            terminalWind = new TerminalWindowCOM(this, device);
            terminalWind.ShowDialog();
            terminalWind.Dispose();
            return DeviceResult.Ok;
        }

        /// <summary>
        /// Same modal pattern for the image get/put dialog.
        /// </summary>
        public DeviceResult StartImportExport(Device device)
        {
            GetPutImage getPutImage = null;
            getPutImage = new GetPutImage(this, device);
            getPutImage.ShowDialog();
            getPutImage.Dispose();
            return DeviceResult.Ok;
        }

        /// <summary>
        /// Same modal pattern for the send-average dialog.
        /// </summary>
        public DeviceResult StartSendAverage(Device device)
        {
            SendAverageDialog sendAverDlg = null;
            sendAverDlg = new SendAverageDialog(this, device);
            sendAverDlg.ShowDialog();
            sendAverDlg.Dispose();
            return DeviceResult.Ok;
        }

        /// <summary>
        /// Sends COMCmd plus COMEndStr and cleans up the reply. The COMStartStr echo is removed,
        /// then further handling depends on CmdAccessType and the command. Numbers are reparsed
        /// with float.Parse, so their text follows the current culture. AutoTx commands are
        /// refused. An empty reply leaves returnValue empty and returns the exchange result, and a
        /// reply of ERR is passed through as ERR.
        /// </summary>
        public DeviceResult ReadCommand(CommandInfo commandInfo, Byte address, Byte subAddress, out String returnValue)
        {
            lock (WriteCommandLock)
            {
                DeviceResult comResult;

                returnValue = "";

                String returnStr;

                if (commandInfo.CmdGroup != "AutoTx")
                    comResult = WriteComCommand(subAddress, commandInfo.COMCmd + commandInfo.COMEndStr, out returnStr, m_ReceivedDataTimeOut);
                else
                    return DeviceResult.WriteBadCmdGroup;

                try
                {
                    if ((comResult == DeviceResult.Ok)  && (returnStr != ""))
                    {
                        if (returnStr != "ERR")
                        {
                            // Replace removes every occurrence of COMStartStr, not only a leading
                            // one.
                            returnValue = returnStr.Replace(commandInfo.COMStartStr, "");

                            //special cases for returnValue
                            if (commandInfo.CmdAccessType == "Int32")
                            {
                                // Parse failures in this block are swallowed, so returnValue keeps
                                // the text with the start string removed.
                                try
                                {
                                    // RS: the first character, marked as status, is dropped and
                                    // the rest is returned without parsing.
                                    if (commandInfo.COMCmd == "RS" && returnValue.Count() > 0)
                                    {
                                        returnValue = returnValue.Substring(1); //Remove status                              
                                        return comResult;
                                    }

                                    // A first character below ':' covers digits and ASCII signs
                                    // and punctuation such as '+', '-' and '.', so signed numbers
                                    // take this branch. Example: "+12.50" parses and comes back as
                                    // "12.5" in a culture that uses '.' as the decimal separator.
                                    if ((returnValue.Count() > 0) && (returnValue[0] < ':'))
                                    {
                                        if (commandInfo.COMCmd == "SP")
                                        {
                                            // SP drops the first '.' before parsing. If there is
                                            // none, IndexOf gives -1, Remove throws, and the catch
                                            // keeps the unparsed text.
                                            returnValue = returnValue.Remove(returnValue.IndexOf('.'), 1); //Remove '.'. Use only commas
                                        }
                                        returnValue = float.Parse(returnValue).ToString();
                                    }
                                    else
                                    {
                                        // Example: "AI:4.2" becomes "4.2" after parsing, and
                                        // "Z+100" becomes "100". Other letter prefixes stay as
                                        // received.
                                        if ((returnValue.Count() > 3) && (returnValue.StartsWith("AI:") || returnValue.StartsWith("AO:")))
                                        {
                                            returnValue = float.Parse(returnValue.Substring(3)).ToString();
                                        }
                                        else if (returnValue.Count() > 2)
                                        {
                                            if (returnValue.StartsWith("Z+"))
                                            {
                                                returnValue = float.Parse(returnValue.Substring(2)).ToString();
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                }
                            }
                            else
                            {
                                // GN and GG drop one leading character unless it is a sign.
                                // Example: "N+00012.3" becomes "+00012.3", while "+5" stays
                                // unchanged.
                                if (commandInfo.COMCmd == "GN" || commandInfo.COMCmd == "GG")
                                {
                                    if (returnValue.Count() > 0)
                                    {
                                        if (returnValue[0] != '+' && returnValue[0] != '-')
                                        {
                                            returnValue = returnValue.Remove(0, 1); //Remove prefix
                                        }
                                    }

                                }
                                else
                                {
                                    // Example: "N+7.00" parses to "7". A failed parse here is not
                                    // caught inside, so it ends in DeviceReadFilterError.
                                    if (returnValue.Count() > 2)
                                    {
                                        if (returnValue.StartsWith("N+"))
                                        {
                                            returnValue = float.Parse(returnValue.Substring(2)).ToString();
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            returnValue = "ERR";
                        }
                    }
                }
                catch
                {
                    // Parse errors outside the Int32 branch land here, such as an N+ value that is
                    // not a number.
                    return DeviceResult.DeviceReadFilterError;
                }
                return comResult;
            }
        }
        
        /// <summary>
        /// Passes straight to the four-argument overload; the nested lock is reentrant.
        /// </summary>
        public DeviceResult ReadCommand(CommandInfo command, Byte address, Byte subAddress, out String returnValue, bool asHex)
        {
            lock (WriteCommandLock)
            {                
                return ReadCommand(command, address, subAddress, out returnValue);                
            }
        }

        /// <summary>
        /// Sends COMCmd alone, waiting 10 s for CZ and CG and 1 s otherwise. A reply reading ERR
        /// becomes WriteBadCmdERR. Any other reply counts as success, including the case where no
        /// line was captured.
        /// </summary>
        public DeviceResult WriteCommand(CommandInfo commandInfo, Byte address, Byte subAddress)
        {
            lock (WriteCommandLock)
            {
                String returnValue;
                DeviceResult comResult;
                        
                if (commandInfo.CmdGroup != "AutoTx")
                {
                    comResult = WriteComCommand(subAddress, commandInfo.COMCmd, out returnValue, TimeOutTime(commandInfo));
                    if ((comResult == DeviceResult.Ok) && (returnValue == "ERR"))
                    {
                        return DeviceResult.WriteBadCmdERR;
                    }

                    return comResult;
                }
                else
                    return DeviceResult.WriteBadCmdGroup;
            }  
        }    

        /// <summary>
        /// Same as the other WriteCommand, with outValue appended after one space; for example
        /// COMCmd "XX" with value "5" sends "XX 5".
        /// </summary>
        public DeviceResult WriteCommand(CommandInfo commandInfo, Byte address, Byte subAddress, String outValue)
        {
            lock (WriteCommandLock)
            {
                String returnValue;
                DeviceResult comResult;

                if (commandInfo.CmdGroup != "AutoTx")
                {
                    comResult = WriteComCommand(subAddress, commandInfo.COMCmd + " " + outValue, out returnValue, TimeOutTime(commandInfo));
                    if ((comResult == DeviceResult.Ok) && (returnValue == "ERR"))
                    {
                        return DeviceResult.WriteBadCmdERR;
                    }
                 
                    return comResult;
                }
                else 
                    return DeviceResult.WriteBadCmdGroup;
            }           
        }

        public DeviceResult WriteCommand(int regStart, Int16 regCount, Byte address, Byte subAddress, int outValue)
        {
            return DeviceResult.Ok;
        }
        
        public DeviceResult ReadCommand(int regStart, Int16 regCount, Byte address, Byte subAddress, out int returnValue)
        {
            returnValue = 0;
            return DeviceResult.Ok;
        }

        /// <summary>
        /// Selects the sub address with OP only when it differs from the cached one. Any reply line
        /// confirms the switch, whatever its text. The line list is then emptied so that reply is
        /// not taken for the next command's, and the cache is updated. On timeout the cache keeps
        /// the old address and DeviceTimeout is returned. Exceptions give DeviceReadWriteError.
        /// </summary>
        private DeviceResult SetSubAddr(Byte subAddress, int timeOutTime)
        {
            try
            {
                lock (WriteCommandLock)
                {
                    if (ComPortIsOpen())
                    {                        
                        if (m_CurrentSubAddress != subAddress)
                        {                            
                            m_ComPortReceivedDataEvent.Reset();
                            
                            ComPortWriteLine("OP " + subAddress.ToString());

                            if (m_ComPortReceivedDataEvent.WaitOne(timeOutTime))
                            {
                                lock (m_InputStringList)
                                {
                                    if (m_InputStringList.Count > 0)
                                    {
                                        m_InputStringList.Clear();
                                    }

                                }
                                m_CurrentSubAddress = subAddress;
                                return DeviceResult.Ok;
                            }
                            return DeviceResult.DeviceTimeout;
                        }
                        return DeviceResult.Ok;
                    }
                    return DeviceResult.PortNotOpened;
                }
            }
            catch
            {
                return DeviceResult.DeviceReadWriteError; 
            }
        }

        /// <summary>
        /// The one exchange every command goes through: select the sub address, reset the event,
        /// write, wait. After the wait, the last line in the list is taken as the reply and the
        /// list emptied, so when several lines arrived only the newest is kept. A signal with an
        /// empty list still returns Ok with an empty reply. A SetSubAddr failure is returned
        /// unchanged, so a command to a new address can wait up to twice timeOutTime.
        /// </summary>
        private DeviceResult WriteComCommand(Byte subAddress, String outValue, out String returnValue, int timeOutTime)
        {
            try
            {
                returnValue = "";

                lock (WriteCommandLock)
                {
                    if (ComPortIsOpen())
                    {
                        DeviceResult result = SetSubAddr(subAddress, timeOutTime);
                        if (result == DeviceResult.Ok)
                        {
                            m_ComPortReceivedDataEvent.Reset();

                            ComPortWriteLine(outValue);

                            if (m_ComPortReceivedDataEvent.WaitOne(timeOutTime))
                            {
                                lock (m_InputStringList)
                                {
                                    if (m_InputStringList.Count > 0)
                                    {
                                        returnValue = m_InputStringList[m_InputStringList.Count - 1];
                                        m_InputStringList.Clear();
                                    }                         
                                }
                                return DeviceResult.Ok;
                            }
                        }
                        else
                        {
                            return result;
                        }
                        return DeviceResult.DeviceTimeout;
                    }
                    return DeviceResult.PortNotOpened;
                }
            }
            catch
            {
                returnValue = "";
                return DeviceResult.DeviceReadWriteError;
            }
        }

        /// <summary>
        /// Example: CZ or CG gets 10000 ms; any other command gets 1000 ms.
        /// </summary>
        private int TimeOutTime(CommandInfo commandInfo)
        {
            switch (commandInfo.COMCmd)
            {
                case "CG" : case "CZ":
                    return m_Received_CZ_CG_DataTimeOut;
                default:
                    return m_ReceivedDataTimeOut;
            }
        }

        /// <summary>
        /// Decodes one binary GP packet into the same N-prefixed text and status pair used for text
        /// data. When byte 0 is 80, byte 1 carries the status in its low four bits and range and
        /// format flags in its high bits. Bytes 5 to 7 carry the sign and five digits, one per
        /// nibble. Byte 2 carries an optional sixth digit and the number of decimal places. The
        /// other first bytes handled below map to fixed results.
        /// </summary>
        private ComDataStatElement SplitGPResult(byte[] GP_Bytes)
        {
            String valueString = "ERR";  
            ComDataStatElement packetValue;

            if ((GP_Bytes.Count() == GP_PacketsLength) && (GP_Bytes[0] == 80))
            {
                // The range flags take precedence over the value: bit 0x10 gives all 'o', bit 0x20
                // gives all 'u', each with the low status nibble.
                if ((0x10 & GP_Bytes[1]) != 0) //over range
                {
                    packetValue.dataStr = "Nooooooo";
                    packetValue.status = (byte)(GP_Bytes[1] & 15);
                    return packetValue;
                }

                if ((0x20 & GP_Bytes[1]) != 0) //under range
                {
                    packetValue.dataStr = "Nuuuuuuu";
                    packetValue.status = (byte)(GP_Bytes[1] & 15);
                    return packetValue;
                }

                valueString = "N";
                // Bit 0x80 of byte 5 gives the sign. The low nibble of byte 5 and both nibbles of
                // bytes 6 and 7 give five digits, each nibble plus 48 becoming an ASCII digit.
                valueString += (GP_Bytes[5] & 0x80) != 0 ? '-' : '+';            // +/-

                valueString += Convert.ToChar((GP_Bytes[5] & 0x0F) + 48); 
                valueString += Convert.ToChar(((GP_Bytes[6]>>4) & 0x0F) + 48); 
                valueString += Convert.ToChar((GP_Bytes[6] & 0x0F) + 48); 
                valueString += Convert.ToChar(((GP_Bytes[7]>>4) & 0x0F) + 48); 
                valueString += Convert.ToChar((GP_Bytes[7] & 0x0F) + 48);      

                // When bit 0x80 of byte 1 is clear, a sixth digit comes from the low nibble of
                // byte 2.
                if ((GP_Bytes[1] & 0x80) == 0)          
                {                                                                                      
                    valueString += Convert.ToChar((GP_Bytes[2] & 0x0F) + 48);                           
                }

                // Bits 4 to 6 of byte 2 give how many digits follow the point. Example: bytes 5 to
                // 7 = 0x01, 0x23, 0x45, byte 1 = 0x00 and byte 2 = 0x26 give "N+123456". Two
                // places put the point at index 6, giving "N+1234.56".
                packetValue.dataStr = valueString.Insert((valueString.Count() - ((GP_Bytes[2] >> 4) &0x07)), ".");

                packetValue.status = (byte)(GP_Bytes[1] & 15);
                // Status is the low nibble of byte 1 plus 16 when bit 0x40 is set. Example: byte 1
                // = 0x43 gives 3 + 16 = 19.
                packetValue.status += (byte)((GP_Bytes[1] & 0x40) == 0 ? 0 : 16);
                return packetValue;

            }
            else if ((GP_Bytes.Count() > 0) && (GP_Bytes[0] == 78)) //N received during pollingMode = disable
            {
                // Clearing the mode flags sends the following bytes back to text handling. The
                // whole packet is passed on as text with status 15.
                ResetAutoCom();
                packetValue.dataStr = Encoding.ASCII.GetString(GP_Bytes);
                packetValue.status = 15;
                return packetValue;
            }
            else if ((GP_Bytes.Count() > 1) && (GP_Bytes[0] == 79) && (GP_Bytes[1] == 75)) //OK received during pollingMode = Set when not successfull!
            {
                packetValue.dataStr = "0";
                packetValue.status = 0;
                return packetValue;
            }
            else if ((GP_Bytes.Count() > 1) && (GP_Bytes[0] == 69) && (GP_Bytes[1] == 82)) //ER received. Dont know cause
            {
                packetValue.dataStr = "ERR";
                packetValue.status = 128;
                return packetValue;
            }
            // Any other packet gives "0" with status 0xFF.
            packetValue.dataStr = "0"; //Should never happen!
            packetValue.status = 0xFF;
            return packetValue;
        }

        /// <summary>
        /// Turns SW text lines into values in m_InputDataStatBuffer. Only lines longer than 16
        /// characters that start with 'W' count; others are skipped. A third character of 'o' or
        /// 'u' marks over or under range with status 0. Otherwise the status is read from two hex
        /// digits four characters before the end. The value is cut from fixed positions set by
        /// m_OutputFormat, net or gross, and m_WeightDigits. Any exception clears the whole buffer,
        /// which drops values already parsed from earlier lines.
        /// </summary>
        private void SplitGWResult(List<String> inputStringList)
        {
            String valueString = "ERR"; 

            try
            {
                int strLength;
                ComDataStatElement packetValue;

                foreach(String packet in inputStringList)
                {
                    strLength = packet.Length;
                    if ((strLength > 16) && (packet[0] == 'W'))
                    {
                        if (packet[2] == 'o')
                        {
                            packetValue.dataStr = "Nooooooo";
                            packetValue.status  = 0;
                            m_InputDataStatBuffer.Add(packetValue);
                        }
                        else if (packet[2] == 'u')
                        { 
                            packetValue.dataStr = "Nuuuuuuu";
                            packetValue.status  =  0;
                            m_InputDataStatBuffer.Add(packetValue);
                        }
                        else
                        {
                            // Example: a line whose last four characters are "3A" followed by two
                            // more gives status 0x3A, which is 58.
                            packetValue.status = Byte.Parse(packet.Substring(strLength - 4, 2), System.Globalization.NumberStyles.AllowHexSpecifier);

                            valueString = "N";

                            switch (m_OutputFormat)
                            {
                                case 1: //OutputFormat.Tara
                                    // Format 1, example with m_WeightDigits 5 and m_DecimalPoint
                                    // 2: net takes 6 characters from index 2 and gross 6 from
                                    // index 8.
                                    if (m_TempNetOrGros == NetOrGros.Netto)
                                    {
                                        valueString = packet.Substring(2, m_WeightDigits + 1);
                                    }
                                    else
                                    {
                                        valueString = packet.Substring(m_WeightDigits + 3, m_WeightDigits + 1);
                                    }

                                    // Inserting the point m_DecimalPoint places from the end turns
                                    // "012345" into "N0123.45".
                                    packetValue.dataStr = "N" + valueString.Insert((valueString.Length - m_DecimalPoint), ".");
                                    break;
                                case 2: //OutputFormat.TaraplusGross
                                    // Formats 2 and 3 take m_WeightDigits + 2 characters and keep
                                    // them as sent, with no point inserted.
                                    if (m_TempNetOrGros == NetOrGros.Netto)
                                    {
                                        valueString = packet.Substring(1, m_WeightDigits + 2);
                                    }
                                    else
                                    {
                                        valueString = packet.Substring(m_WeightDigits + 3, m_WeightDigits + 2);
                                    }
                                    packetValue.dataStr = "N" + valueString;     
                                    break;
                                case 3:
                                    if (m_TempNetOrGros == NetOrGros.Netto)
                                    {
                                        valueString = packet.Substring(2, m_WeightDigits + 2);
                                    }
                                    else
                                    {
                                        valueString = packet.Substring(m_WeightDigits + 4, m_WeightDigits + 2);
                                    }
                                    packetValue.dataStr = "N" + valueString;     
                                    break;

                                default: //OutputFormat.Right;
                                    // Default format: with m_WeightDigits 5, net reads 6
                                    // characters from index 1 and gross 6 from index 7, then the
                                    // point is inserted as in format 1.
                                    if (m_TempNetOrGros == NetOrGros.Netto)
                                    {
                                        valueString = packet.Substring(1, m_WeightDigits + 1);
                                    }
                                    else
                                    {
                                        valueString = packet.Substring(m_WeightDigits + 2, m_WeightDigits + 1);
                                    }

                                    packetValue.dataStr = "N" + valueString.Insert((valueString.Length - m_DecimalPoint), ".");
                                    break;

                            }

                            m_InputDataStatBuffer.Add(packetValue); 
                        }
                    }
                }
            }
            catch
            {
                m_InputDataStatBuffer.Clear();
                return;
            }
        }

        /// <summary>
        /// The first framing error sets m_IsFrameErrorShowed; nothing is shown here.
        /// </summary>
        private void ComPort_DataError(object sender, SerialErrorEventArgs e)
        {
            if ((e.EventType == CommErrorFlags.FRAME) && (!m_IsFrameErrorShowed))
            {
                m_IsFrameErrorShowed = true;
            }
        }

        /// <summary>
        /// Entry point for received bytes from the serial port and the LAN thread. Outside GP mode,
        /// the bytes are appended to the pending text as ASCII and split at each CR into
        /// m_InputStringList. In GP mode, they are collected as bytes and each CR-terminated run is
        /// parsed into m_InputDataStatBuffer. In both modes the part after the last CR is kept for
        /// the next call. Data arriving while the port is closed shows a message.
        /// </summary>
        private void ComPort_DataReceived(object sender, Byte[] receivedBytesBuffer, SerialReceivedEventArgs e)
        {
            if (ComPortIsOpen())
            {
                if (receivedBytesBuffer.Count() > 0)
                {
                    if (!m_GP_CommandOngoing)
                    {
                        lock (m_InputStringList) 
                        {
                            int startStringPos;
                            int countPos;

                            startStringPos = 0;

                            if (m_InputStringList.Count() > m_MaxInputStringListItems)
                                m_InputStringList.Clear();

                            if (m_InputStringBuffer.Length > m_MaxInputStringBufferItems)
                                m_InputStringBuffer = "";

                            // Example: pending "12" plus a new chunk "3\r45" gives the line "123"
                            // and leaves "45" pending.
                            m_InputStringBuffer   += Encoding.ASCII.GetString(receivedBytesBuffer);
                            
                            for(countPos = 0; countPos < m_InputStringBuffer.Length; countPos++)
                            {
                                if (m_InputStringBuffer[countPos] == CHAR13)
                                {
                                    m_InputStringList.Add(m_InputStringBuffer.Substring(startStringPos, countPos - startStringPos));
                                    startStringPos = countPos + 1;

                                    // With auto-send off, each completed line wakes a waiting
                                    // command. With it on, lines are left for the poll timer.
                                    if (!m_AutoTxOn)
                                    {
                                        m_ComPortReceivedDataEvent.Set();
                                    }
                                    else
                                    { 
                                        //Error reading: set the device to SN so it doesn't keep sending 99999...
                                        if (m_SA_CommandOngoing && m_InputStringList[m_InputStringList.Count() - 1].Replace(".", "").Contains("99999"))
                                        {
                                            // The check looks at the line just added with dots
                                            // removed, so a value such as 999.99 also triggers it.
                                            // The list is then emptied and SN written.
                                            ResetAutoCom();
                                            m_InputStringList.Clear();
                                            ComPortWriteLine("SN");
                                        }
                                    } 
                                }
                            }
                            m_InputStringBuffer = m_InputStringBuffer.Remove(0, startStringPos);
                        } 
                    }
                    //GP mode
                    else
                    {
                        try
                        {
                            lock (m_InputDataStatBuffer) 
                            {                                
                                int startBinaryPos = 0;
                                int countBinaryPos = 0;

                                // The parsed buffer uses the same cap as the text list.
                                if (m_InputDataStatBuffer.Count() > m_MaxInputStringListItems)
                                    m_InputDataStatBuffer.Clear();

                                if (m_InputBytesBuffer.Count() > m_MaxInputBytesBufferItems)
                                    m_InputBytesBuffer.Clear();

                                m_InputBytesBuffer.AddRange(receivedBytesBuffer);
                                
                                // One 8-byte array is reused for every packet in this call. A run
                                // longer than 8 bytes makes CopyTo throw, and the catch clears the
                                // byte buffer. The array length is always 8, so the first byte
                                // alone picks the branch in SplitGPResult.
                                byte[] COM_GP_PacketBytes = new byte[GP_PacketsLength];                                

                                // The loop only reads the list, and consumed bytes are removed
                                // afterwards with one RemoveRange. Example: 8 bytes, a CR, then
                                // one more byte give one parsed packet, startBinaryPos 9, and the
                                // last byte waits for the next call.
                                foreach (Byte receivedByte in m_InputBytesBuffer)
                                {
                                    if (receivedByte == CHAR13)
                                    {
                                        m_InputBytesBuffer.CopyTo(startBinaryPos, COM_GP_PacketBytes, 0, (countBinaryPos - startBinaryPos));

                                        m_InputDataStatBuffer.Add(SplitGPResult(COM_GP_PacketBytes));
                                        
                                        startBinaryPos = countBinaryPos + 1;
                                    }
                                    countBinaryPos += 1;
                                }
                                m_InputBytesBuffer.RemoveRange(0, startBinaryPos); 
                            }
                        }
                        catch
                        {
                            m_InputBytesBuffer.Clear();
                        }
                    }
                }
            }
            else
            {
                MsgBox.Show("Error: Port not open");
            }
        }
        
        /// <summary>
        /// Runs on its own thread for an open LAN link. Each chunk is copied into an array of
        /// exactly the received length and fed to ComPort_DataReceived, so LAN and serial data
        /// share one parsing path. A receive of 0 bytes, meaning the peer closed, is raised as an
        /// exception to share the error path. The catch tells a close requested by CloseLanPort,
        /// where m_LanBusOpened is already false, from an unexpected loss, which ends the loop and
        /// shows a message.
        /// </summary>
        private void LanBusReceiveThread()
        {
            Byte[] receiveBuffer = new byte[2048];
            int rBytes = 0;

            m_LanThreadRun = true;

            while (m_LanThreadRun)
            {
                try
                {
                    rBytes = m_Socket.Receive(receiveBuffer); //Will return with 0 or an exception when m_LanBusOpened is set to false
                    if (rBytes == 0)
                        throw new SocketException();        // closed: handled as the exception
                    Byte [] receivedBytes = new byte[rBytes];
                    Array.Copy(receiveBuffer, receivedBytes, rBytes);           
                    ComPort_DataReceived(null, receivedBytes, null);
                }
                catch //always caught on shutdown
                {
                    if (m_LanBusOpened == true)  //Should only pop when cable unplugged ?
                    {
                        m_LanThreadRun = false;
                        MsgBox.Show("Ethernet error!\r\nPlease remove all selected Ethernet channels in \r\n'Device Selector' and reselect.");
                    }
                }
            }
        }

        String BytesToString(Byte[] BytesToConvert)
        {
            String strBytes = "";

            foreach (byte convertByte in BytesToConvert)
            {
                strBytes += Convert.ToChar(convertByte);
            }

            return strBytes;

        }

        /// <summary>
        /// Changes the delivery period; useDefault restores 50 ms. The timer exists only between
        /// OpenPort and ClosePort.
        /// </summary>
        public void SetPollTimerInterval(bool useDefault, int interval)
        {
            if (useDefault)
                m_COMDataPollTimer.Interval = m_COMDataPollTimerInterval;
            else
                m_COMDataPollTimer.Interval = interval;
        }

        /// <summary>
        /// Builds a stopped one-shot timer. StartAutoSend starts it, and each tick restarts it
        /// while auto-send is on.
        /// </summary>
        void SetupCOMDataPollTimer()
        {
            m_COMDataPollTimer = new System.Timers.Timer();
            m_COMDataPollTimer.Elapsed += new ElapsedEventHandler(COMDataPollTimer_Tick);
            m_COMDataPollTimer.Interval = m_COMDataPollTimerInterval;
            m_COMDataPollTimer.Enabled  = false;
            m_COMDataPollTimer.AutoReset = false;
        }

        /// <summary>
        /// Runs on a thread pool thread. Outside GP mode it does one of three things under the line
        /// list lock: finish the rate count, pass the raw lines to the callback, or for SW parse
        /// them into values first. The line list is emptied after every tick. In GP mode it passes
        /// and empties the parsed packet buffer instead. Taking the same locks as the receive
        /// handler keeps a tick from seeing a half-updated list.
        /// </summary>
        private void COMDataPollTimer_Tick(object sender, ElapsedEventArgs e)             
        {
            if (m_AutoTxOn)
            {
                if (!m_GP_CommandOngoing)
                {
                    lock (m_InputStringList)
                    {                        
                        if (m_InputStringList.Count > 0)
                        {
                            if (m_StartPacketsCount)
                            {
                                m_StartPacketsCount = false;
                                // Example: 40 lines in the 2000 ms window pass (40, 2000) to
                                // CalculatePacketsInterval, and the interval drops back to 50 ms.
                                m_ComPortCallback.CalculatePacketsInterval((float)m_InputStringList.Count, (float)m_COMDataPollTimerPacketsCountTime);
                                m_COMDataPollTimer.Interval = m_COMDataPollTimerInterval;
                            }
                            else
                            {
                                if (!m_SW_CommandOngoing)
                                {
                                    m_ComPortCallback.DeviceDataReceived(m_CurrentSubAddress, m_InputStringList);
                                }
                                else
                                {
                                    SplitGWResult(m_InputStringList);

                                    if (m_InputDataStatBuffer.Count > 0)
                                    {
                                        m_ComPortCallback.DeviceDataReceived(m_CurrentSubAddress, m_InputDataStatBuffer);
                                        m_InputDataStatBuffer.Clear();
                                    }
                                }
                            }
                        }
                        // The list is cleared after the callback returns, so anything the callback
                        // keeps from it by reference then sees an empty list.
                        m_InputStringList.Clear();
                    }
                }
                else
                {
                    lock (m_InputDataStatBuffer)
                    {
                        if (m_InputDataStatBuffer.Count > 0)
                        {
                            m_ComPortCallback.DeviceDataReceived(m_CurrentSubAddress, m_InputDataStatBuffer);
                            m_InputDataStatBuffer.Clear();
                        }
                    }
                }
              
                if (m_AutoTxOn && (m_COMDataPollTimer != null))  //Have to check as DeviceDataReceived is a callback that might check flag if stop button is pressed!
                    m_COMDataPollTimer.Start();
            }
        }

        /// <summary>
        /// m_Device is only set here, and SW auto-send reads it. The device is also passed to
        /// ComPortCallback.AddDeviceCallback, and any exception becomes DeviceCallbackError.
        /// </summary>
        public DeviceResult AddDeviceCallback(Device device)
        {
            try
            {
                m_Device = device;
                m_ComPortCallback.AddDeviceCallback(device);
                return DeviceResult.Ok;
            }
            catch
            {
                return DeviceResult.DeviceCallbackError;
            }
        }

        /// <summary>
        /// Passes the device to ComPortCallback.InitDeviceCallback; exceptions become
        /// DeviceCallbackError.
        /// </summary>
        public DeviceResult InitDeviceCallback(Device device)
        {
            try
            {
                m_ComPortCallback.InitDeviceCallback(device);
                return DeviceResult.Ok;
            }
            catch
            {
                return DeviceResult.DeviceCallbackError;
            }
        }

        /// <summary>
        /// Removes the device from ComPortCallback but leaves m_Device as it was; exceptions become
        /// DeviceCallbackError.
        /// </summary>
        public DeviceResult RemoveDeviceCallback(Device device)
        {
            try
            {
                m_ComPortCallback.RemoveDeviceCallback(device);
                return DeviceResult.Ok;
            }
            catch
            {
                return DeviceResult.DeviceCallbackError;
            }
        }
    }
}
