/*
 * Dialog that builds one row of link, port, rate, address and sub-address controls for each of
 * four channels, fills the rows from a stored configuration and writes them back into it. Choosing
 * a link in a row refills that row's port and rate lists and switches its inputs on or off.
 * GetPortInfo turns a row into the PortInfo the rest of the program uses, and SetPortInfo does the
 * reverse. A row's Find button either asks DetectModbusIPs for Modbus TCP addresses or tries each
 * listed rate through the DeviceManager until a module answers. The caller reads the result with
 * GetSelection after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// Device selector: for each of the four channels the link, the serial port, PCAN bus or IP
    /// address, the baud rate or TCP port, the address and the sub-address. The choice is kept in the
    /// configuration: selectedDevices in channel order, and channelDeviceIndex[channel] the device's
    /// place in that list counted from 1 (0: the channel has no device).
    /// </summary>
    public partial class DeviceSelector : Form
    {
        private const int maxChannels = 4;
        /// <summary>
        /// Index 0, the empty entry, marks an unused channel; the other entries must match
        /// HardwareType names, since GetPortInfo parses them with Enum.Parse.
        /// </summary>
        private static readonly string[] m_Links = { "", "ComPort", "LanBus", "CanOpen", "ModBus", "ModBusRtu", "ProfiBus" };
        /// <summary>
        /// Offered for serial links; FindBaudRate tries them in this order.
        /// </summary>
        private static readonly string[] m_BaudRates = { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };

        private DeviceManager m_DeviceManager;
        private string m_DefaultAddress;                // IP address a network link starts from

        // One row of controls per channel
        private ComboBox[] m_LinkComboBoxes = new ComboBox[maxChannels];
        private ComboBox[] m_PortComboBoxes = new ComboBox[maxChannels];
        private ComboBox[] m_BaudComboBoxes = new ComboBox[maxChannels];
        private NumericUpDown[] m_AddressUpDowns = new NumericUpDown[maxChannels];
        private NumericUpDown[] m_SubAddressUpDowns = new NumericUpDown[maxChannels];
        private Button[] m_FindButtons = new Button[maxChannels];

        public DeviceSelector(DeviceManager deviceManager, ConfigurationInfo configurationInfo, string defaultAddress)
        {
            InitializeComponent();
            m_DeviceManager = deviceManager;
            m_DefaultAddress = defaultAddress;

            // Devices kept without their channels fill the channels in their order
            bool channelsKept = configurationInfo.channelDeviceIndex.Any(index => index > 0);
            for (int channel = 0; channel < maxChannels; channel++)
            {
                AddChannelRow(channel);
                // For example, two selected devices and no indices kept give channel 1 the first
                // device and channel 2 the second, and the rest stay empty; with indices {0, 2, 0,
                // 1}, channel 2 gets the second device and channel 4 the first.
                int deviceIndex = channelsKept ? configurationInfo.channelDeviceIndex[channel] : channel + 1;
                // An index outside the list leaves the row with the empty link.
                if (deviceIndex > 0 && deviceIndex <= configurationInfo.selectedDevices.Count)
                {
                    SetPortInfo(channel, configurationInfo.selectedDevices[deviceIndex - 1].portInfo);
                }
            }
            LoadRecentDevicesCheckBox.Checked = configurationInfo.LoadRecentSelectedDevicesAtStartUp;
            LoadRecentChannelsCheckBox.Checked = configurationInfo.LoadRecentSelectedChannelsAtStartUp;
        }

        /// <summary>
        /// Writes the selection into the configuration; channels come back at start-up only with
        /// their devices, so keeping the channels keeps the devices too.
        /// </summary>
        public void GetSelection(ref ConfigurationInfo configurationInfo)
        {
            // Rebuilt from nothing, so devices are numbered again by row: rows 1 and 3 in use give
            // two devices and channelDeviceIndex {1, 0, 2, 0}.
            configurationInfo.selectedDevices = new List<SelectedDeviceInfo>();
            configurationInfo.channelDeviceIndex = new int[maxChannels];
            for (int channel = 0; channel < maxChannels; channel++)
            {
                // Rows with the empty link are skipped; only the other rows reach GetPortInfo,
                // whose Enum.Parse would throw on an empty name.
                if (m_LinkComboBoxes[channel].Text != "")
                {
                    SelectedDeviceInfo selectedDeviceInfo;
                    selectedDeviceInfo.portInfo = GetPortInfo(channel);
                    configurationInfo.selectedDevices.Add(selectedDeviceInfo);
                    configurationInfo.channelDeviceIndex[channel] = configurationInfo.selectedDevices.Count;
                }
            }
            configurationInfo.LoadRecentSelectedDevicesAtStartUp = LoadRecentDevicesCheckBox.Checked || LoadRecentChannelsCheckBox.Checked;
            configurationInfo.LoadRecentSelectedChannelsAtStartUp = LoadRecentChannelsCheckBox.Checked;
        }

        private void AddChannelRow(int channel)
        {
            // Rows are 32 pixels apart starting at y = 36, so channel 4 sits at 132, between the
            // header labels at 14 and the check boxes at 172.
            int y = 36 + channel * 32;
            Label channelLabel = new Label { Text = "Channel " + (channel + 1), Location = new Point(12, y + 4), AutoSize = true };
            // Tag holds the channel, so the shared handlers know which row raised the event.
            m_LinkComboBoxes[channel] = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(90, y), Width = 100, Tag = channel };
            m_LinkComboBoxes[channel].Items.AddRange(m_Links);
            m_LinkComboBoxes[channel].SelectedIndexChanged += new EventHandler(LinkComboBox_SelectedIndexChanged);
            m_PortComboBoxes[channel] = new ComboBox { Location = new Point(196, y), Width = 140 };
            m_BaudComboBoxes[channel] = new ComboBox { Location = new Point(342, y), Width = 120 };
            // Limited to 0 to 255, the range of the byte Device casts these values to.
            m_AddressUpDowns[channel] = new NumericUpDown { Maximum = 255, Location = new Point(468, y), Width = 56 };
            m_SubAddressUpDowns[channel] = new NumericUpDown { Maximum = 255, Location = new Point(530, y), Width = 56 };
            m_FindButtons[channel] = new Button { Location = new Point(592, y - 1), Size = new Size(120, 23), Tag = channel };
            m_FindButtons[channel].Click += new EventHandler(FindButton_Click);
            Controls.AddRange(new Control[] { channelLabel, m_LinkComboBoxes[channel], m_PortComboBoxes[channel], m_BaudComboBoxes[channel],
                                              m_AddressUpDowns[channel], m_SubAddressUpDowns[channel], m_FindButtons[channel] });
            // Set after the handler is attached, so the handler runs once and leaves the new row
            // disabled, with no link.
            m_LinkComboBoxes[channel].SelectedIndex = 0;
        }

        /// <summary>
        /// A new link offers its ports and baud rates; network links start from the default address
        /// with the link's usual TCP port.
        /// </summary>
        private void LinkComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int channel = (int)((ComboBox)sender).Tag;
            string link = m_LinkComboBoxes[channel].Text;
            ComboBox portComboBox = m_PortComboBoxes[channel];
            ComboBox baudComboBox = m_BaudComboBoxes[channel];

            // Cleared first, so nothing from the previous link is left in the row.
            portComboBox.Items.Clear();
            baudComboBox.Items.Clear();
            portComboBox.Text = "";
            baudComboBox.Text = "";
            switch (link)
            {
                case "ComPort":
                case "ModBusRtu":
                case "ProfiBus":
                    // Lists the serial ports present at this moment.
                    portComboBox.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
                    baudComboBox.Items.AddRange(m_BaudRates);
                    baudComboBox.Text = "9600";
                    break;
                case "CanOpen":
                    // The enum names are listed here, and GetPortInfo parses them back.
                    portComboBox.Items.AddRange(Enum.GetNames(typeof(PCAN_UsbBusPort)));
                    baudComboBox.Items.AddRange(Enum.GetNames(typeof(Peak.Can.Basic.TPCANBaudrate)));
                    baudComboBox.Text = Peak.Can.Basic.TPCANBaudrate.PCAN_BAUD_500K.ToString();
                    break;
                case "LanBus":
                case "ModBus":
                    portComboBox.Text = m_DefaultAddress;
                    // Port 23 for LanBus, and 502, the standard Modbus TCP port, for ModBus.
                    baudComboBox.Text = (link == "LanBus") ? "23" : "502";
                    break;
            }
            // When the link set no port text, the first listed port is chosen; network links, and
            // links with an empty port list, keep their text.
            if (portComboBox.Text == "" && portComboBox.Items.Count > 0)
            {
                portComboBox.SelectedIndex = 0;
            }

            bool used = (link != "");
            portComboBox.Enabled = used;
            baudComboBox.Enabled = used;
            m_AddressUpDowns[channel].Enabled = used;
            m_SubAddressUpDowns[channel].Enabled = used;
            // Network links label the button for an address search, the others for a baud rate
            // search.
            m_FindButtons[channel].Text = (link == "LanBus" || link == "ModBus") ? BaudButtonStr.Address : BaudButtonStr.Baud;
            // Only Modbus TCP modules answer the IP search
            m_FindButtons[channel].Enabled = used && link != "LanBus";
        }

        private PortInfo GetPortInfo(int channel)
        {
            PortInfo portInfo = new PortInfo();
            portInfo.hardwareTypeStr = m_LinkComboBoxes[channel].Text;
            // Throws for any link text that is not a HardwareType name, the empty one included.
            portInfo.hardwareType = (HardwareType)Enum.Parse(typeof(HardwareType), portInfo.hardwareTypeStr);
            portInfo.portStr = m_PortComboBoxes[channel].Text.Trim();
            portInfo.baudRateStr = m_BaudComboBoxes[channel].Text.Trim();
            // Read through UpDownNumber, so a number that was typed but not confirmed still
            // counts.
            portInfo.address = UpDownNumber(m_AddressUpDowns[channel]);
            portInfo.subAddress = UpDownNumber(m_SubAddressUpDowns[channel]);
            switch (portInfo.hardwareType)
            {
                case HardwareType.LanBus:
                case HardwareType.ModBus:
                    // A network link keeps its TCP port in comPort
                    portInfo.ipAddressStr = portInfo.portStr;
                    portInfo.comPort = portInfo.baudRateStr;
                    break;
                case HardwareType.CanOpen:
                    // A name that does not parse leaves the enum field at its default.
                    Enum.TryParse(portInfo.portStr, out portInfo.pCAN_UsbBusPort);
                    Enum.TryParse(portInfo.baudRateStr, out portInfo.pCANBaudrate);
                    break;
                default:
                    portInfo.comPort = portInfo.portStr;
                    // A rate that is not a number leaves comBaudRate at 0.
                    int.TryParse(portInfo.baudRateStr, out portInfo.comBaudRate);
                    break;
            }
            return portInfo;
        }

        // The number typed in; Mono takes it into Value only when the arrows are used
        private static int UpDownNumber(NumericUpDown upDown)
        {
            int number;
            // For example, "12" typed while Value is still 0 gives 12; text that is not a number
            // falls back to Value.
            return int.TryParse(upDown.Text, out number) ? number : (int)upDown.Value;
        }

        private void SetPortInfo(int channel, PortInfo portInfo)
        {
            // The link must be set first: selecting it runs LinkComboBox_SelectedIndexChanged,
            // which clears port and rate and fills in defaults that the next two lines then
            // overwrite.
            m_LinkComboBoxes[channel].SelectedItem = portInfo.hardwareType.ToString();
            m_PortComboBoxes[channel].Text = portInfo.portStr;
            m_BaudComboBoxes[channel].Text = portInfo.baudRateStr;
            // Setting Value throws ArgumentOutOfRangeException for an address outside 0 to 255.
            m_AddressUpDowns[channel].Value = portInfo.address;
            m_SubAddressUpDowns[channel].Value = portInfo.subAddress;
        }

        /// <summary>
        /// Modbus TCP: the addresses that answer the search (DetectModbusIPs) at the TCP port given.
        /// Other links: the first baud rate at which the module answers.
        /// </summary>
        private void FindButton_Click(object sender, EventArgs e)
        {
            int channel = (int)((Button)sender).Tag;
            // The wait cursor covers the blocking sleep or probe below.
            Cursor = Cursors.WaitCursor;
            if (m_LinkComboBoxes[channel].Text == "ModBus")
            {
                int port;
                // A TCP port that is not a number becomes 0.
                int.TryParse(m_BaudComboBoxes[channel].Text, out port);
                DetectModbusIPs detectModbusIPs = new DetectModbusIPs(port);
                // This sleep holds the UI thread for the whole second.
                Thread.Sleep(1000);                     // answers come in meanwhile
                // A module that answers more than once is listed once.
                string[] ipAddresses = detectModbusIPs.GetIpAddressesAndClose().Distinct().ToArray();
                if (ipAddresses.Length == 0)
                {
                    MsgBox.Show("No Modbus device found!");
                }
                else
                {
                    // The found addresses replace the port list, and the first one is selected.
                    m_PortComboBoxes[channel].Items.Clear();
                    m_PortComboBoxes[channel].Items.AddRange(ipAddresses);
                    m_PortComboBoxes[channel].SelectedIndex = 0;
                }
            }
            else if (!FindBaudRate(channel))
            {
                MsgBox.Show("No device found at any baud rate!");
            }
            Cursor = Cursors.Default;
        }

        private bool FindBaudRate(int channel)
        {
            string baudRateStr = m_BaudComboBoxes[channel].Text;
            // Tries the row's list in order: baud rates for serial links, PCAN rate names for
            // CanOpen. Each candidate is written into the box because GetPortInfo reads the box.
            foreach (string tryBaudRateStr in m_BaudComboBoxes[channel].Items)
            {
                m_BaudComboBoxes[channel].Text = tryBaudRateStr;
                PortInfo portInfo = GetPortInfo(channel);
                Device device;
                // A module a channel already uses is found without opening the port again
                DeviceResult result = m_DeviceManager.FindDevice(portInfo, out device);
                if (result == DeviceResult.DeviceFound)
                {
                    // On success the box keeps the rate that worked.
                    return true;
                }
                // A device is created as a probe only when none matches; a successful probe is
                // removed at once, so the search leaves no device behind. Any other result moves
                // on to the next rate.
                if (result == DeviceResult.NoDevice && m_DeviceManager.CreateDevice(portInfo, out device) == DeviceResult.DeviceCreated)
                {
                    m_DeviceManager.RemoveDevice(device);
                    return true;
                }
            }
            // When no rate worked, the box gets back the text it had before the search.
            m_BaudComboBoxes[channel].Text = baudRateStr;
            return false;
        }
    }
}
