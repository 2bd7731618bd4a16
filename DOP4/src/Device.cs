/*
 * Represents one module reached at an address and sub-address over a link, and routes its command
 * reads and writes through a lookup. A COM command is resolved through the CommandInfoHandler for
 * the module's ID, optionally extended with a parameter, and passed to the IDeviceInterface
 * together with the address bytes. InitDevice must run first: it probes the port, reads the ID
 * that later lookups depend on, reads the version and the display and stream parameters, and only
 * then registers the device with the link. After that the link calls ChannelDataReceived and
 * ChannelDataError, which pass each batch to the four channel slots filled by SetChannelCallback;
 * ExitDevice empties those slots and unregisters.
 */
using System.Linq;

namespace DOP4
{
    /// <summary>
    /// One weighing module on a link. Commands are looked up in the command tables by their COM
    /// command and sent through the link's IDeviceInterface. InitDevice reads what the module tells
    /// about itself; the link's callback hands stream data to the channels set here.
    /// </summary>
    public class Device
    {
        private const int m_Channels = 4;                   // channels of the main window
        /// <summary>
        /// Timeout handed to the three-argument TestPort, used when InitDevice does not reset the
        /// link.
        /// </summary>
        private const int m_TestPortTimeOut = 1000;

        private PortInfo m_PortInfo;
        private CommandInfoHandler m_CommandInfoHandler;
        private IDeviceInterface m_DeviceInterface;

        /// <summary>
        /// Empty until InitDevice reads an ID; FindCommand looks commands up under this value, so
        /// until then they are resolved for an empty ID.
        /// </summary>
        private string m_DeviceId = "";
        private string m_DeviceName = "";
        private int m_DeviceVersionInt;
        /// <summary>
        /// Kept as text; "0" until read, which DecimalPointDivisor turns into a divisor of 1.
        /// </summary>
        private string m_DecimalPoint = "0";
        private int m_OutputFormat;
        /// <summary>
        /// The default of 5 stays on links other than COM and LAN, which never read a net value to
        /// count.
        /// </summary>
        private int m_WeightDigits = 5;
        /// <summary>
        /// 0 until UR is read, and 0 again after a reply that does not parse, since TryParse writes
        /// straight into this field.
        /// </summary>
        private float m_SamplesPrSecond;
        private bool m_IsFullDuplex = true;
        private bool m_DeviceStopped;
        private NetOrGros m_TempNetOrGross = NetOrGros.Netto;

        /// <summary>
        /// One slot per channel; a null slot is skipped when data or errors arrive.
        /// </summary>
        private ChannelDataSingleReceivedDelegate[]     m_SingleReceived = new ChannelDataSingleReceivedDelegate[m_Channels];
        private ChannelDataSingleStatReceivedDelegate[] m_StatReceived   = new ChannelDataSingleStatReceivedDelegate[m_Channels];
        private ChannelDataErrorReceivedDelegate[]      m_ErrorReceived  = new ChannelDataErrorReceivedDelegate[m_Channels];


        /****************************************************************************************/
        public Device(PortInfo portInfo, CommandInfoHandler commandInfoHandler, IDeviceInterface deviceInterface)
        {
            m_PortInfo = portInfo;
            m_CommandInfoHandler = commandInfoHandler;
            m_DeviceInterface = deviceInterface;
        }

        /// <summary>
        /// The cast keeps the low 8 bits, so an address of 257 in PortInfo becomes 1.
        /// </summary>
        private byte Address    { get { return (byte)m_PortInfo.address; } }
        private byte SubAddress { get { return (byte)m_PortInfo.subAddress; } }


        /****************************************************************************************/
        /*  probes the module and reads ID, IV and its parameters; initSystem80Com resets the   */
        /*  link first (streams stopped, sub-address selected), else the module is only probed   */
        /****************************************************************************************/
        public bool InitDevice(bool initSystem80Com)
        {
            // Resetting the link uses TestPort without a timeout; a plain probe gives up after
            // m_TestPortTimeOut.
            DeviceResult result = initSystem80Com ? m_DeviceInterface.TestPort(Address, SubAddress)
                                                  : m_DeviceInterface.TestPort(Address, SubAddress, m_TestPortTimeOut);
            if (result != DeviceResult.Ok)
                return false;

            string id, version;
            // The ID has to come first because every later command is found by m_DeviceId. An
            // empty reply or the error string counts as no module, and the fields keep their old
            // values.
            if (ReadCommandValue(CmdStr.DeviceId, out id) != DeviceResult.Ok || id == "" || id == ERRString.Err)
                return false;
            m_DeviceId = id;
            m_DeviceName = m_CommandInfoHandler.GetDeviceName(id);

            // "4.39" (or "0439" over CAN) gives 439
            if (ReadCommandValue(CmdStr.DeviceVersion, out version) == DeviceResult.Ok)
                int.TryParse(new string(version.Where(char.IsDigit).ToArray()), out m_DeviceVersionInt);

            // Runs before the device is handed to the link's callback, so stream data is passed on
            // only after decimal point, format and rate have been read.
            UpdateCommandParameters();

            m_DeviceInterface.AddDeviceCallback(this);
            m_DeviceInterface.InitDeviceCallback(this);
            return true;
        }

        public void ExitDevice()
        {
            // Clears all four slots before leaving the link, so any later call of
            // ChannelDataReceived or ChannelDataError reaches no channel.
            for (int ch = 0; ch < m_Channels; ch++)
                SetChannelCallback(ch, null, null, null);
            m_DeviceInterface.RemoveDeviceCallback(this);
        }

        public DeviceResult StopAuto()
        {
            // Goes straight to the link, without a command lookup.
            return m_DeviceInterface.StopAutoSend(Address, SubAddress);
        }


        /****************************************************************************************/
        /*  parameters that decide how readings are shown and streamed                          */
        /****************************************************************************************/
        public void UpdateCommandParameters()
        {
            int number;
            string value;

            // Each read that fails or does not parse leaves the earlier value in place.
            if (ReadNumber(CmdStr.DecimalPoint, out number))
                m_DecimalPoint = number.ToString();
            if (ReadNumber(CmdStr.OutputFormat, out number))
                m_OutputFormat = number;
            // DX 1 is half duplex; a module without DX is full duplex
            m_IsFullDuplex = !(ReadNumber(CmdStr.DuplexMode, out number) && number == 1);
            // Its result is ignored here: a failed read keeps the old rate, and a reply that does
            // not parse sets it to 0.
            ReadSamplesPrSecond();

            // SW lines carry as many digits as a net reading, e.g. "+0123.45" has 6
            if ((m_PortInfo.hardwareType == HardwareType.ComPort || m_PortInfo.hardwareType == HardwareType.LanBus) &&
                ReadCommandValue(CmdStr.GetNetto, out value) == DeviceResult.Ok && value.Count(char.IsDigit) > 0)
            {
                m_WeightDigits = value.Count(char.IsDigit);
            }
        }

        /****************************************************************************************/
        /*  rereads UR and hands the new rate to a running COM/LAN stream                       */
        /****************************************************************************************/
        public bool UpdateScanrateComport()
        {
            // A failed read stops here, and nothing is sent.
            if (!ReadSamplesPrSecond())
                return false;
            // On COM and LAN links the stream is restarted with UR and the new rate; other links
            // only keep the value read again and report success.
            if (m_PortInfo.hardwareType == HardwareType.ComPort || m_PortInfo.hardwareType == HardwareType.LanBus)
                return m_DeviceInterface.StartAutoSend(CmdStr.UpdateRate, Address, SubAddress, m_SamplesPrSecond) == DeviceResult.Ok;
            return true;
        }

        private bool ReadSamplesPrSecond()
        {
            string value;
            // Short-circuit: when the read fails the field is untouched, and when it succeeds with
            // text that is not a number, TryParse sets it to 0.
            return ReadCommandValue(CmdStr.UpdateRate, out value) == DeviceResult.Ok && float.TryParse(value, out m_SamplesPrSecond);
        }

        private bool ReadNumber(string command, out int number)
        {
            string value;
            // 0 whenever the read or the parse fails, so callers check the result before using the
            // number.
            number = 0;
            return ReadCommandValue(command, out value) == DeviceResult.Ok && int.TryParse(value, out number);
        }


        /****************************************************************************************/
        /*  commands; a parameter goes after the command, e.g. "NS 1 2" or "LN 3"               */
        /****************************************************************************************/
        public DeviceResult ReadCommandValue(string command, out string value)
        {
            return ReadCommandValue(command, null, out value);
        }

        public DeviceResult ReadCommandValue(string command, string parameter, out string value)
        {
            CommandInfo commandInfo;
            value = "";
            // An unknown command returns CommandNotFound, with value left as the empty string.
            if (!FindCommand(command, parameter, out commandInfo))
                return DeviceResult.CommandNotFound;
            // ID and version are hex digits over links that carry numbers (CAN, Modbus)
            bool asHex = (command == CmdStr.DeviceId || command == CmdStr.DeviceVersion);
            return m_DeviceInterface.ReadCommand(commandInfo, Address, SubAddress, out value, asHex);
        }

        public DeviceResult WriteCommandValue(string command, string value)
        {
            CommandInfo commandInfo;
            if (!FindCommand(command, null, out commandInfo))
                return DeviceResult.CommandNotFound;
            return m_DeviceInterface.WriteCommand(commandInfo, Address, SubAddress, value);
        }

        public DeviceResult WriteCommand(string command)
        {
            CommandInfo commandInfo;
            if (!FindCommand(command, null, out commandInfo))
                return DeviceResult.CommandNotFound;
            // Same lookup as WriteCommandValue, but the link is given no value.
            return m_DeviceInterface.WriteCommand(commandInfo, Address, SubAddress);
        }

        public DeviceResult GetCommandName(string command, out string name)
        {
            CommandInfo commandInfo;
            name = "";
            if (!FindCommand(command, null, out commandInfo))
                return DeviceResult.CommandNotFound;
            // The name from the command table, not the COM command.
            name = commandInfo.Name;
            return DeviceResult.Ok;
        }

        public bool GetCommandInfo(string command, out CommandInfo commandInfo)
        {
            return FindCommand(command, null, out commandInfo);
        }

        private bool FindCommand(string command, string parameter, out CommandInfo commandInfo)
        {
            // The lookup is per module ID, so the same COM command can resolve differently for
            // different IDs.
            if (!m_CommandInfoHandler.GetCommandInfo(m_DeviceId, command, out commandInfo))
                return false;
            if (parameter != null)
                commandInfo.COMCmd += " " + parameter;
            return true;
        }


        /****************************************************************************************/
        /*  channel callbacks; the link's callback hands data through ChannelDataReceived        */
        /****************************************************************************************/
        public void SetChannelCallback(int channel, ChannelDataSingleReceivedDelegate singleReceived,
                                       ChannelDataSingleStatReceivedDelegate statReceived, ChannelDataErrorReceivedDelegate errorReceived)
        {
            // channel must be 0 to 3, or the array access throws IndexOutOfRangeException; passing
            // three nulls detaches the channel.
            m_SingleReceived[channel] = singleReceived;
            m_StatReceived[channel]   = statReceived;
            m_ErrorReceived[channel]  = errorReceived;
        }

        // With status the channel's stat callback is used, else (or without one) its single callback
        internal void ChannelDataReceived(float[] inputData, double[] inputTime, byte[] inputStat)
        {
            // Every channel with a callback receives the same batch; the data is not split between
            // channels.
            for (int ch = 0; ch < m_Channels; ch++)
            {
                // Copied to locals so the null check and the call use the same delegate, even if
                // SetChannelCallback replaces the slot in between.
                ChannelDataSingleStatReceivedDelegate statReceived = m_StatReceived[ch];
                ChannelDataSingleReceivedDelegate singleReceived = m_SingleReceived[ch];

                if (inputStat != null && statReceived != null)
                    statReceived(this, inputData, inputTime, inputStat);
                else if (singleReceived != null)
                    singleReceived(this, inputData, inputTime);
            }
        }

        internal void ChannelDataError(string errorStr)
        {
            for (int ch = 0; ch < m_Channels; ch++)
            {
                // An error goes to every channel that has set an error callback.
                ChannelDataErrorReceivedDelegate errorReceived = m_ErrorReceived[ch];
                if (errorReceived != null)
                    errorReceived(this, errorStr);
            }
        }


        /****************************************************************************************/
        public PortInfo GetOrgPortInfo()                 { return m_PortInfo; }
        public PortInfo GetPortInfo()                    { return m_PortInfo; }
        public IDeviceInterface GetDeviceInterface()     { return m_DeviceInterface; }
        public CommandInfoHandler GetCommandInfoHandler() { return m_CommandInfoHandler; }
        public string GetDeviceId()                      { return m_DeviceId; }
        public string GetDeviceName()                    { return m_DeviceName; }
        public int GetDeviceVersionInt()                 { return m_DeviceVersionInt; }
        public string GetDecimalPoint()                  { return m_DecimalPoint; }
        public int GetOutputFormat()                     { return m_OutputFormat; }
        public int GetWeightDigits()                     { return m_WeightDigits; }
        public float GetSamplesPrSecond()                { return m_SamplesPrSecond; }
        public bool GetIsFullDuplex()                    { return m_IsFullDuplex; }
        public bool DeviceStopped()                      { return m_DeviceStopped; }
        public void SetDeviceStopped(bool stopped)       { m_DeviceStopped = stopped; }
        public NetOrGros GetTempNetOrGross()             { return m_TempNetOrGross; }

        // ms between polls: the module's update rate, but not faster than every 20 ms
        public int GetPollInterval()
        {
            // For example, 10 samples/s gives 100 ms, 100 samples/s gives 10 ms, which is raised
            // to 20, and an unknown rate of 0 falls back to 100 ms.
            return m_SamplesPrSecond > 0 ? System.Math.Max(20, (int)(1000 / m_SamplesPrSecond)) : 100;
        }

        // 10 to the power of a device's decimal point, 1 without a device
        internal static float DecimalPointDivisor(Device device)
        {
            int decimalPoint;
            // A null device, or a decimal point that is not an integer, gives 1.
            if ((device == null) || !int.TryParse(device.GetDecimalPoint(), out decimalPoint))
                return 1.0f;
            // For example, "2" gives 100, and "-1" gives 0.1.
            return (float)System.Math.Pow(10, decimalPoint);
        }
    }
}
