/*
 * Shows and edits the network settings of a connected device: up to three expansion slots plus the
 * device's general baud rate and sub address. On load it builds a value combo box, asks the device
 * with the "NS" command what sits in each slot, fills one list view per slot with the rows that
 * device type has, and then reads their current values; the general view is filled from "BR" and
 * "AD". Selecting a row stores its list view and NS_ElementInfo tag in shared fields and shows
 * either the text box or the combo box as editor. The Save button then validates and encodes the
 * input and hands it to SaveValue, which writes it and refreshes the view from the device. Slot
 * replies are parsed by taking the text from index 9 onward as the value, and every device call
 * treats a zero return as success.
 */
using System;
using System.Net;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Diagnostics;

using DOP4;
namespace DOP4
{
    public partial class WCN_Settings : Form
    {
        #region Variables
        /// <summary>
        /// Device that every read, write, reset and help lookup goes through; supplied by the
        /// constructor.
        /// </summary>
        public Device m_Device;
        /// <summary>
        /// The four parameter list views, filled in InitListViews, so that a selection in one view
        /// can clear the selection in the others.
        /// </summary>
        private List<ListView> m_ListViewList;
        /// <summary>
        /// List view that owns the selected row; set on selection and used by SaveValue to refresh
        /// that view and to read its device-type Tag.
        /// </summary>
        private ListView m_CurrentListView;
        /// <summary>
        /// Drop-down editor created at load time and laid over FieldValueTextBox at the same
        /// location and size; the selection handler shows only one of the two at a time.
        /// </summary>
        private ComboBox ValueComboBox;
        private string[] m_PCANBaudratesStr;
        /// <summary>
        /// Held as boxed ints, not strings, so the selection handler can find an entry with IndexOf
        /// of a parsed int and the save handler can cast the entry back with (int).
        /// </summary>
        private object[] m_COMBaudrates;
        private string[] m_ParityStr;
        private string[] m_DuplexStr;
        private string[] m_UseAdrStr;
        private string[] m_ProtocolStr;
        /// <summary>
        /// Tag of the selected row, holding the slot number (or "AD"/"BR"), the NS parameter number
        /// and the editor type that the handlers switch on.
        /// </summary>
        private NS_ElementInfo m_CurrentTag;
        private int m_CurrentListViewIndex;
        /// <summary>
        /// Packed serial settings word read from NS parameter 3: parity in bits 0-1, use address in
        /// bit 6, duplex in bit 7, protocol in bit 8. Kept so a save can change one field and write
        /// the others back unchanged.
        /// </summary>
        private int m_CurrentSettingsValue;
        /// <summary>
        /// Command the help button asks about: "AD", "BR" or "NS", chosen from the selected row.
        /// </summary>
        private string m_CommandName;
        /// <summary>
        /// Set to true just before the dialog closes after a software reset; it is public, so it
        /// can still be read once the form has closed.
        /// </summary>
        public bool m_DoLeaveDialog;
        #endregion

        #region Window Control Methods

        // Constructor---------------------------------------------------------
        public WCN_Settings( Device device )
        {
            m_Device = device;
            // The list is created before InitializeComponent but is only filled on Load, in
            // InitListViews.
            m_ListViewList = new List<ListView>();
            m_DoLeaveDialog = false;
            InitializeComponent();
        }

        // Form_Load-----------------------------------------------------------
        private void WCN_Settings_Load( object sender, EventArgs e )
        {
            // The order of these calls matters: InitValueComboBox must run before InitToolTip,
            // which attaches a tooltip to the combo box it creates.
            m_CurrentSettingsValue = 0;
            InitValueComboBox();
            InitListViews();
            InitToolTip();
        }

        // Tooltips------------------------------------------------------------
        private void InitToolTip()
        {
            // Tooltips are switched on only when the global tooltip state is not None; otherwise
            // none of the Set calls below run.
            ThisToolTip.Active = ToolTipInfoList.currentToolTipsState != ToolTipsState.None;
            if ( ThisToolTip.Active )
            {
                ThisToolTip.IsBalloon = !ToolTipInfoList.noBalloon;
                ThisToolTip.AutoPopDelay = 10000;
                // Each number is a key handed to ToolTipInfoList.Set for that control; the text
                // box and the combo box share one key because they occupy the same place.
                ToolTipInfoList.Set( ThisToolTip, Slot0DeviceTypeLabel, 2610 );
                ToolTipInfoList.Set( ThisToolTip, Slot1DeviceTypeLabel, 2620 );
                ToolTipInfoList.Set( ThisToolTip, Slot2DeviceTypeLabel, 2630 );
                ToolTipInfoList.Set( ThisToolTip, CommunicationLabel, 2640 );
                ToolTipInfoList.Set( ThisToolTip, ParameterValueLabel, 2650 );
                ToolTipInfoList.Set( ThisToolTip, FieldValueTextBox, 2650 );
                ToolTipInfoList.Set( ThisToolTip, ValueComboBox, 2650 );
                ToolTipInfoList.Set( ThisToolTip, ParameterValueSaveButton, 2660 );
                ToolTipInfoList.Set( ThisToolTip, SoftwareResetButton, 2670 );
                ToolTipInfoList.Set( ThisToolTip, HelpCommandButton, 2680 );
                ToolTipInfoList.Set( ThisToolTip, ExitButton, 2690 );
            }
        }

        // Methods-------------------------------------------------------------
        private string SetupViewAndGetDeviceTypeText( int deviceType, string slotNumber, ListView slotListView )
        {
            // Adds the rows for a device type with "---" placeholders and returns the label text.
            // The row order here fixes the Items indexes that ReadAndAddValuesToView writes to, so
            // both must change together. Enabled types also store their type code in Tag, which
            // SaveValue casts back to int.
            switch ( deviceType )
            {
                case 131:   // CANopen Device
                    slotListView.Enabled = true;
                    slotListView.Tag = deviceType;
                    AddItemToParametersListView( slotListView, "Baud Rate", "---", new NS_ElementInfo( slotNumber, 1, 1 ) );
                    AddItemToParametersListView( slotListView, "Address", "---", new NS_ElementInfo( slotNumber, 2, 2 ) );
                    AddItemToParametersListView( slotListView, "Heartbeat", "---", new NS_ElementInfo( slotNumber, 3, 3 ) );
                    // Heartbeat and Node Guard share editor type 3 (0..65535) but are separate NS
                    // parameters, 3 and 4.
                    AddItemToParametersListView( slotListView, "Node Guard", "---", new NS_ElementInfo( slotNumber, 4, 3 ) );
                    AddItemToParametersListView( slotListView, "Lifetime", "---", new NS_ElementInfo( slotNumber, 5, 4 ) );
                    return "CANopen Device";
                case 132:   // Ethernet Device
                    slotListView.Enabled = true;
                    slotListView.Tag = deviceType;
                    AddItemToParametersListView( slotListView, "IP Address", "---", new NS_ElementInfo( slotNumber, 2, 5 ) );
                    AddItemToParametersListView( slotListView, "MAC Address (Read only)", "---", new NS_ElementInfo( slotNumber, 3, 6 ) );
                    return "Ethernet Device";
                case 133:   // Profibus Device
                    slotListView.Enabled = true;
                    slotListView.Tag = deviceType;
                    AddItemToParametersListView( slotListView, "Address", "---", new NS_ElementInfo( slotNumber, 2, 2 ) );
                    return "Profibus Device";
                case 134:   // Serial Device
                    slotListView.Enabled = true;
                    slotListView.Tag = deviceType;
                    AddItemToParametersListView( slotListView, "Baud Rate", "---", new NS_ElementInfo( slotNumber, 1, 7 ) );
                    AddItemToParametersListView( slotListView, "Address", "---", new NS_ElementInfo( slotNumber, 2, 4 ) );
                    // Parity, duplex mode, protocol and use address are all NS parameter 3, four
                    // views of one settings word, told apart only by their editor types 8 to 11.
                    AddItemToParametersListView( slotListView, "Parity", "---", new NS_ElementInfo( slotNumber, 3, 8 ) );
                    AddItemToParametersListView( slotListView, "Duplex Mode", "---", new NS_ElementInfo( slotNumber, 3, 9 ) );
                    AddItemToParametersListView( slotListView, "Protocol", "---", new NS_ElementInfo( slotNumber, 3, 10 ) );
                    AddItemToParametersListView( slotListView, "Use Address", "---", new NS_ElementInfo( slotNumber, 3, 11 ) );
                    AddItemToParametersListView( slotListView, "Tx Delay", "---", new NS_ElementInfo( slotNumber, 4, 4 ) );
                    return "Serial Device";
                case 135:   // Analog Device
                    slotListView.Enabled = true;
                    slotListView.Tag = deviceType;
                    return "Analog Device";
                case 136:   // Analog EC Device
                    slotListView.Enabled = true;
                    slotListView.Tag = deviceType;
                    return "Analog EC Device";
                // The I/O board type gets a label but no rows, and its list view keeps the
                // disabled state set in the designer.
                case 137:   // I/O Board Device
                    return "I/O Board Device";
                // Any other code leaves the view disabled with no rows; InitSlotListView compares
                // against this exact text to skip reading values.
                default:
                    return "Empty Slot";
            }
        }

        /// <summary>
        /// Reads each parameter of the slot with "NS &lt;slot&gt; &lt;n&gt;" and writes the decoded
        /// value into the row with the matching index. A failed read leaves that row as it was; an
        /// exception from a short or non-numeric reply ends the method, so later rows keep their
        /// old text.
        /// </summary>
        private void ReadAndAddValuesToView( string slotNumber, int deviceType, ListView slotListView )
        {
            try
            {
                string str;
                switch ( deviceType )
                {
                    case 131:   // CANopen Device
                        if ( m_Device.ReadCommandValue( "NS", slotNumber + " 1", out str ) == 0 )
                        {
                            // The reply holds a CAN baud code that is shown as a rate; for example
                            // code 3 becomes "250000".
                            slotListView.Items[0].SubItems[1].Text = GetCanBaudText( int.Parse( str.Substring( 9 ) ) );
                        }
                        if ( m_Device.ReadCommandValue( "NS", slotNumber + " 2", out str ) == 0 )
                        {
                            slotListView.Items[1].SubItems[1].Text = int.Parse( str.Substring( 9 ) ).ToString();
                        }
                        if ( m_Device.ReadCommandValue( "NS", slotNumber + " 3", out str ) == 0 )
                        {
                            slotListView.Items[2].SubItems[1].Text = int.Parse( str.Substring( 9 ) ).ToString();
                        }
                        if ( m_Device.ReadCommandValue( "NS", slotNumber + " 4", out str ) == 0 )
                        {
                            slotListView.Items[3].SubItems[1].Text = int.Parse( str.Substring( 9 ) ).ToString();
                        }
                        if ( m_Device.ReadCommandValue( "NS", slotNumber + " 5", out str ) == 0 )
                        {
                            slotListView.Items[4].SubItems[1].Text = int.Parse( str.Substring( 9 ) ).ToString();
                        }
                        break;
                    case 132:   // Ethernet Device
                        if ( m_Device.ReadCommandValue( "NS", slotNumber + " 2", out str ) == 0 )
                        {
                            // The integer is split into bytes in machine order and shown in dotted
                            // form: on a little-endian machine 16820416 (0x0100A8C0) gives bytes
                            // C0 A8 00 01, shown as 192.168.0.1. The save handler reverses this
                            // with BitConverter.ToInt32.
                            string ipAddress = new IPAddress( BitConverter.GetBytes( int.Parse( str.Substring( 9 ) ) ) ).ToString();
                            slotListView.Items[0].SubItems[1].Text = ipAddress;
                        }
                        if ( m_Device.ReadCommandValue( "NS", slotNumber + " 3", out str ) == 0 )
                        {
                            // The MAC address is shown as the raw reply text with only leading
                            // spaces removed.
                            slotListView.Items[1].SubItems[1].Text = str.Substring( 9 ).TrimStart( ' ' );
                        }
                        break;
                    case 133:   // Profibus Device
                        if ( m_Device.ReadCommandValue( "NS", slotNumber + " 2", out str ) == 0 )
                        {
                            slotListView.Items[0].SubItems[1].Text = int.Parse( str.Substring( 9 ) ).ToString();
                        }
                        break;
                    case 134:   // Serial Device
                        if ( m_Device.ReadCommandValue( "NS", slotNumber + " 1", out str ) == 0 )
                        {
                            // The serial baud rate is shown as a plain number, which the selection
                            // handler parses back to an int to find it in m_COMBaudrates.
                            slotListView.Items[0].SubItems[1].Text = int.Parse( str.Substring( 9 ) ).ToString();
                        }
                        if ( m_Device.ReadCommandValue( "NS", slotNumber + " 2", out str ) == 0 )
                        {
                            slotListView.Items[1].SubItems[1].Text = int.Parse( str.Substring( 9 ) ).ToString();
                        }
                        if ( m_Device.ReadCommandValue( "NS", slotNumber + " 3", out str ) == 0 )
                        {
                            // The word is kept in the field as well as decoded. Example: 385
                            // (0x181) gives parity 1 (Odd Parity), bit 7 = 1 (Half Duplex), bit 8
                            // = 1 (Modbus RTU) and bit 6 = 0 (Ignore Address).
                            m_CurrentSettingsValue = int.Parse( str.Substring( 9 ) );
                            slotListView.Items[2].SubItems[1].Text = GetParityText( m_CurrentSettingsValue & 3 );
                            slotListView.Items[3].SubItems[1].Text = GetDuplexText( ( m_CurrentSettingsValue >> 7 ) & 1 );
                            slotListView.Items[4].SubItems[1].Text = GetProtocolText( ( m_CurrentSettingsValue >> 8 ) & 1 );
                            slotListView.Items[5].SubItems[1].Text = GetUseAdrText( ( m_CurrentSettingsValue >> 6 ) & 1 );
                        }
                        if ( m_Device.ReadCommandValue( "NS", slotNumber + " 4", out str ) == 0 )
                        {
                            slotListView.Items[6].SubItems[1].Text = int.Parse( str.Substring( 9 ) ).ToString();
                        }
                        break;
                    case 135:   // Analog Device
                        break;
                    case 136:   // Analog EC Device
                        break;
                    case 137:   // I/O Board Device
                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Maps the device's CAN baud codes 1..5 to rate text that matches the entries of
        /// m_PCANBaudratesStr, so the combo box can find the shown value by text.
        /// </summary>
        private string GetCanBaudText( int CANBaudrate )
        {
            switch ( CANBaudrate )
            {
                case 1: // 1 Mbit/sec
                    return "1000000";
                case 2: // 500 Kbit/sec
                    return "500000";
                case 3: // 250 Kbit/sec
                    return "250000";
                case 4: // 125 Kbit/sec
                    return "125000";
                case 5: // 50 Kbit/sec
                    return "50000";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Parity is the two low bits of the settings word; the value 2 has no name here and shows
        /// as "Unknown".
        /// </summary>
        private string GetParityText( int parity )
        {
            switch ( parity )
            {
                case 0: // None
                    return "No Parity";
                case 1: // Odd
                    return "Odd Parity";
                case 3: // Even
                    return "Even Parity";
                default:
                    return "Unknown";
            }
        }

        private string GetDuplexText( int duplex )
        {
            switch ( duplex )
            {
                case 0:
                    return "Full Duplex";
                case 1:
                    return "Half Duplex";
                default:
                    return "Unknown";
            }
        }

        private string GetProtocolText( int protocol )
        {
            switch ( protocol )
            {
                case 0:
                    return "ASCII";
                case 1:
                    return "Modbus RTU";
                default:
                    return "Unknown";
            }
        }

        private string GetUseAdrText( int useAdr )
        {
            switch ( useAdr )
            {
                case 0:
                    return "Ignore Address";
                case 1:
                    return "Must Match";
                default:
                    return "Unknown";
            }
        }

        /// <summary>
        /// Registers the views for cross-view selection clearing, then fills each slot and the
        /// general view; slot numbers are passed as the strings "0" to "2" because they become part
        /// of NS command text.
        /// </summary>
        private void InitListViews()
        {
            m_ListViewList.Add( Slot0ParametersListView );
            m_ListViewList.Add( Slot1ParametersListView );
            m_ListViewList.Add( Slot2ParametersListView );
            m_ListViewList.Add( GeneralParametersListView );

            InitSlotListView( "0", Slot0DeviceTypeLabel, Slot0ParametersListView );
            InitSlotListView( "1", Slot1DeviceTypeLabel, Slot1ParametersListView );
            InitSlotListView( "2", Slot2DeviceTypeLabel, Slot2ParametersListView );
            InitGeneralListView( GeneralParametersListView );
        }

        /// <summary>
        /// Reads "NS &lt;slot&gt; 0" for the device type, builds the rows and label from it, and
        /// then reads values only when the type is not an empty slot and the "NS &lt;slot&gt; 1"
        /// reply has something other than "00" at index 4 and 5; otherwise the rows keep "---".
        /// Exceptions are swallowed, leaving the label as it was.
        /// </summary>
        private void InitSlotListView( string slotNumber, Label deviceTypeLabel, ListView slotListView )
        {
            try
            {
                string str;
                if ( m_Device.ReadCommandValue( "NS", slotNumber + " 0", out str ) == 0 )
                {
                    int deviceType = int.Parse( str.Substring( 9 ) );
                    deviceTypeLabel.Text = SetupViewAndGetDeviceTypeText( deviceType, slotNumber, slotListView );

                    if ( deviceTypeLabel.Text != "Empty Slot" )
                    {
                        if ( m_Device.ReadCommandValue( "NS", slotNumber + " 1", out str ) == 0 && str.Substring( 4, 2 ) != "00" )
                        {
                            ReadAndAddValuesToView( slotNumber, deviceType, slotListView );
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Rebuilds the general view from scratch, so it can be called again after a save; a row
        /// appears only for a command that reads successfully, and the raw reply text is shown as
        /// the value.
        /// </summary>
        private void InitGeneralListView( ListView slotListView )
        {
            try
            {
                slotListView.Items.Clear();
                string str;
                if ( m_Device.ReadCommandValue( "BR", out str ) == 0 )
                {
                    // BR reuses the serial baud editor type 7 with parameter number 0; SaveValue
                    // routes on "BR" and "AD" before any parameter number is used.
                    AddItemToParametersListView( slotListView, "Baud Rate", str, new NS_ElementInfo( "BR", 0, 7 ) );
                }
                if ( m_Device.ReadCommandValue( "AD", out str ) == 0 )
                {
                    AddItemToParametersListView( slotListView, "Sub Address", str, new NS_ElementInfo( "AD", 0, 4 ) );
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Each row holds the parameter name, a value subitem at index 1, and a Tag that the
        /// selection handler casts to NS_ElementInfo, so every row must carry one.
        /// </summary>
        public void AddItemToParametersListView( ListView slotListView, string parameter, string value, NS_ElementInfo nS_ElementInfo )
        {
            ListViewItem item = new ListViewItem( parameter );
            item.SubItems.Add( value );
            item.Tag = nS_ElementInfo;
            item.EnsureVisible();
            slotListView.Items.Add( item );
        }


        /// <summary>
        /// Writes the value for the selected row. For "AD" and "BR" it writes the command, rebuilds
        /// the general view and then sends "WP"; either failure shows the same message. For slot
        /// rows it sends "NS &lt;slot&gt; &lt;param&gt; &lt;value&gt;", for example "NS 1 2 5", and
        /// re-reads the slot into m_CurrentListView using the device type in its Tag. It depends on
        /// m_CurrentTag and m_CurrentListView having been set by the last selection.
        /// </summary>
        public void SaveValue( string value )
        {
            switch ( m_CurrentTag.SlotNumber )
            {
                case "AD":
                    if ( m_Device.WriteCommandValue( "AD", value ) == 0 )
                    {
                        InitGeneralListView( GeneralParametersListView );
                        if ( m_Device.WriteCommand( "WP" ) != 0 )
                        {
                            MsgBox.Show( "Error saving Address value!" );
                        }
                    }
                    else
                    {
                        MsgBox.Show( "Error saving Address value!" );
                    }
                    break;
                case "BR":
                    if ( m_Device.WriteCommandValue( "BR", value ) == 0 )
                    {
                        InitGeneralListView( GeneralParametersListView );
                        if ( m_Device.WriteCommand( "WP" ) != 0 )
                        {
                            MsgBox.Show( "Error saving Baud Rate value!" );
                        }
                    }
                    else
                    {
                        MsgBox.Show( "Error saving Baud Rate value!" );
                    }
                    break;
                default:
                    if ( m_Device.WriteCommandValue( "NS", m_CurrentTag.SlotNumber + " " + m_CurrentTag.ParamNumber.ToString() + " " + value ) == 0 )
                    {
                        ReadAndAddValuesToView( m_CurrentTag.SlotNumber, (int)( m_CurrentListView.Tag ), m_CurrentListView );
                    }
                    else
                    {
                        MsgBox.Show( "Error saving Network Settings value!" );
                    }
                    break;
            }
        }

        /// <summary>
        /// Clearing the selection raises SelectedIndexChanged in those views with nothing selected;
        /// the handler leaves the editor alone for them because they are not m_CurrentListView.
        /// </summary>
        public void ClearSelectionsForOtherViews( ListView currentListView )
        {
            foreach ( ListView listView in m_ListViewList )
            {
                if ( listView != currentListView )
                {
                    listView.SelectedIndices.Clear();
                }
            }
        }

        #endregion

        #region View Control Methods

        /// <summary>
        /// Option lists for the combo box. m_PCANBaudratesStr runs in ascending rate order while
        /// the device codes run the other way, which is why the save handler computes the code as 5
        /// minus the index.
        /// </summary>
        private void InitValueComboBox()
        {
            m_COMBaudrates = new object[] { 9600, 19200, 38400, 57600, 115200, 230400, 460800 };
            m_PCANBaudratesStr = new string[] { "50000", "125000", "250000", "500000", "1000000" };
            m_ParityStr = new string[] { "No Parity", "Odd Parity", "Even Parity" };
            m_UseAdrStr = new string[] { "Ignore Address", "Must Match" };
            m_DuplexStr = new string[] { "Full Duplex", "Half Duplex" };
            m_ProtocolStr = new string[] { "ASCII", "Modbus RTU" };

            ValueComboBox = new ComboBox();
            this.EditParameterValueGroupBox.Controls.Add( ValueComboBox );
            ValueComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            ValueComboBox.FormattingEnabled = true;
            ValueComboBox.Location = FieldValueTextBox.Location;
            ValueComboBox.Name = "ValueComboBox";
            ValueComboBox.Size = FieldValueTextBox.Size;
            ValueComboBox.TabIndex = 4;
            // Choosing an entry reuses the text-changed handler, so a combo box change enables
            // Save just like typing does.
            ValueComboBox.SelectedIndexChanged += new EventHandler( this.FieldValueTextBox_TextChanged );
            ValueComboBox.Visible = false;
        }
        // ListView Eventes----------------------------------------------------
        private void ListView_SelectedIndexChanged( object sender, EventArgs e )
        {
            try
            {
                ListView listView = (ListView)sender;
                string value = "";

                // Save still being enabled means an edited value was never saved; the warning is
                // shown and the pending edit is dropped.
                if ( ParameterValueSaveButton.Enabled )
                {
                    MsgBox.Show( "Warning! Previous changed value was not saved" );
                    ParameterValueSaveButton.Enabled = false;
                }

                if ( listView.SelectedItems.Count != 0 )
                {
                    // Set before ClearSelectionsForOtherViews so the deselect events raised there
                    // can be told apart from this view's own.
                    m_CurrentListView = listView;
                    m_CurrentTag = (NS_ElementInfo)listView.SelectedItems[0].Tag;
                    m_CurrentListViewIndex= listView.SelectedItems[0].Index;

                    ClearSelectionsForOtherViews( listView );

                    switch ( m_CurrentTag.ParamType )
                    {
                        case 1: // Can Baudrate
                            value = listView.Items[listView.SelectedItems[0].Index].SubItems[1].Text;
                            ParameterValueLabel.Enabled = true;
                            FieldValueTextBox.Visible = false;
                            ValueComboBox.Visible = true;
                            ValueComboBox.Enabled = true;
                            ValueComboBox.Items.Clear();
                            ValueComboBox.Items.AddRange( m_PCANBaudratesStr );
                            if ( value != "---" )
                            {
                                // Setting SelectedIndex fires the combo box handler, which enables
                                // Save; the next line turns it back off so only a user change
                                // enables it. Text not in the list gives IndexOf -1, which leaves
                                // nothing selected.
                                ValueComboBox.SelectedIndex = ValueComboBox.Items.IndexOf( value );
                                ParameterValueSaveButton.Enabled = false;
                            }
                            else
                            {
                                // With no value read, the entry at index 3 ("500000") is
                                // preselected and Save is left enabled, so this default can be
                                // written directly.
                                ValueComboBox.SelectedIndex = 3;
                                ParameterValueSaveButton.Enabled = true;
                            }
                            ValueComboBox.Update();
                            break;
                        case 2: // 001-126 Address
                        case 3: // 0-65535 Heartbeat, Node Guard
                        case 4: // 0-255 Address, Tx Delay
                        case 5: // IP Address
                            ParameterValueLabel.Enabled = true;
                            ValueComboBox.Visible = false;
                            FieldValueTextBox.Visible = true;
                            FieldValueTextBox.Enabled = true;
                            // Assigning Text fires TextChanged, which enables Save; the next line
                            // resets it so only a user edit enables it.
                            FieldValueTextBox.Text = listView.Items[listView.SelectedItems[0].Index].SubItems[1].Text;
                            ParameterValueSaveButton.Enabled = false;
                            break;
                        // The MAC address is read-only: both editors are hidden and the Save state
                        // is left as it is.
                        case 6: // MAC Address (No Edit)
                            ValueComboBox.Visible = false;
                            FieldValueTextBox.Visible = false;
                            ParameterValueLabel.Enabled = false;
                            break;
                        case 7: // Serial Baudrate
                            value = listView.Items[listView.SelectedItems[0].Index].SubItems[1].Text;
                            ParameterValueLabel.Enabled = true;
                            FieldValueTextBox.Visible = false;
                            ValueComboBox.Visible = true;
                            ValueComboBox.Enabled = true;
                            ValueComboBox.Items.Clear();
                            ValueComboBox.Items.AddRange( m_COMBaudrates );
                            if ( value != "---" )
                            {
                                // The items are boxed ints, so the shown text is parsed before the
                                // lookup; "115200" is found at index 4.
                                ValueComboBox.SelectedIndex = ValueComboBox.Items.IndexOf( int.Parse( value ) );
                                ParameterValueSaveButton.Enabled = false;
                            }
                            else
                            {
                                // With no value read, index 4 (115200) is preselected and Save is
                                // left enabled so it can be written directly.
                                ValueComboBox.SelectedIndex = 4;
                                ParameterValueSaveButton.Enabled = true;
                            }
                            ValueComboBox.Update();
                            break;
                        case 8: // Parity
                            value = listView.Items[listView.SelectedItems[0].Index].SubItems[1].Text;
                            ParameterValueLabel.Enabled = true;
                            FieldValueTextBox.Visible = false;
                            ValueComboBox.Visible = true;
                            ValueComboBox.Enabled = true;
                            ValueComboBox.Items.Clear();
                            ValueComboBox.Items.AddRange( m_ParityStr );
                            if ( value != "---" )
                            {
                                ValueComboBox.SelectedIndex = ValueComboBox.Items.IndexOf( value );
                                ParameterValueSaveButton.Enabled = false;
                            }
                            else
                            {
                                ValueComboBox.SelectedIndex = 0;
                                ParameterValueSaveButton.Enabled = true;
                            }
                            ValueComboBox.Update();
                            break;
                        case 9: // Duplex
                            value = listView.Items[listView.SelectedItems[0].Index].SubItems[1].Text;
                            ParameterValueLabel.Enabled = true;
                            FieldValueTextBox.Visible = false;
                            ValueComboBox.Visible = true;
                            ValueComboBox.Enabled = true;
                            ValueComboBox.Items.Clear();
                            ValueComboBox.Items.AddRange( m_DuplexStr );
                            if ( value != "---" )
                            {
                                ValueComboBox.SelectedIndex = ValueComboBox.Items.IndexOf( value );
                                ParameterValueSaveButton.Enabled = false;
                            }
                            else
                            {
                                ValueComboBox.SelectedIndex = 0;
                                ParameterValueSaveButton.Enabled = true;
                            }
                            ValueComboBox.Update();
                            break;
                        case 10: // Protocol
                            value = listView.Items[listView.SelectedItems[0].Index].SubItems[1].Text;
                            ParameterValueLabel.Enabled = true;
                            FieldValueTextBox.Visible = false;
                            ValueComboBox.Visible = true;
                            ValueComboBox.Enabled = true;
                            ValueComboBox.Items.Clear();
                            ValueComboBox.Items.AddRange( m_ProtocolStr );
                            if ( value != "---" )
                            {
                                ValueComboBox.SelectedIndex = ValueComboBox.Items.IndexOf( value );
                                ParameterValueSaveButton.Enabled = false;
                            }
                            else
                            {
                                ValueComboBox.SelectedIndex = 0;
                                ParameterValueSaveButton.Enabled = true;
                            }
                            ValueComboBox.Update();
                            break;
                        case 11: // Use Address
                            value = listView.Items[listView.SelectedItems[0].Index].SubItems[1].Text;
                            ParameterValueLabel.Enabled = true;
                            FieldValueTextBox.Visible = false;
                            ValueComboBox.Visible = true;
                            ValueComboBox.Enabled = true;
                            ValueComboBox.Items.Clear();
                            ValueComboBox.Items.AddRange( m_UseAdrStr );
                            if ( value != "---" )
                            {
                                ValueComboBox.SelectedIndex = ValueComboBox.Items.IndexOf( value );
                                ParameterValueSaveButton.Enabled = false;
                            }
                            else
                            {
                                ValueComboBox.SelectedIndex = 0;
                                ParameterValueSaveButton.Enabled = true;
                            }
                            ValueComboBox.Update();
                            break;
                    }

                    // The help command follows the row's slot field: general rows use their own
                    // command and every slot row uses "NS".
                    switch ( m_CurrentTag.SlotNumber )
                    {
                        case "AD":
                            m_CommandName = "AD";
                            break;
                        case "BR":
                            m_CommandName = "BR";
                            break;
                        default:
                            m_CommandName = "NS";
                            break;
                    }

                    HelpCommandButton.Enabled = true;
                    HelpCommandButton.Text = "Help on " + m_CommandName;
                }
                else
                {
                    // Only the view that owned the selection resets the editor and help button;
                    // deselect events from the other views skip this.
                    if ( listView == m_CurrentListView )
                    {
                        HelpCommandButton.Text = "Get Help";
                        HelpCommandButton.Enabled = false;
                        ParameterValueLabel.Enabled = false;
                        FieldValueTextBox.Enabled = false;
                        ValueComboBox.Enabled = false;
                    }
                }
            }
            catch
            {
            }
        }

        // Text Changed--------------------------------------------------------
        private void FieldValueTextBox_TextChanged( object sender, EventArgs e )
        {
            // Shared by the text box and the combo box, so any change in either editor enables
            // Save.
            ParameterValueSaveButton.Enabled = true;
        }

        // Button OnClick------------------------------------------------------
        private void ParameterValueSaveButton_Click( object sender, EventArgs e )
        {
            // Validates and encodes the edited value for the row's editor type. A parse error, or
            // any exception from SaveValue, shows "Invalid value!". Save is disabled first, so
            // after a failure the user must edit again to retry.
            try
            {
                int intValue = 0;
                ParameterValueSaveButton.Enabled = false;

                // The settings word is read from the slot being edited, since another slot may
                // have been read last.
                string str;
                if ( m_CurrentTag.ParamType >= 8 && m_CurrentTag.ParamType <= 11 && m_Device.ReadCommandValue( "NS", m_CurrentTag.SlotNumber + " 3", out str ) == 0 )
                {
                    m_CurrentSettingsValue = int.Parse( str.Substring( 9 ) );
                }

                switch ( m_CurrentTag.ParamType )
                {
                    case 1: // Can Baudrate
                        // Combo order is ascending and codes descending: index 0 "50000" sends 5,
                        // index 3 "500000" sends 2, index 4 "1000000" sends 1, matching
                        // GetCanBaudText.
                        SaveValue( (5 - ValueComboBox.SelectedIndex).ToString() );
                        break;
                    case 2: // Address
                        // The text must parse as an int; otherwise the catch below shows the
                        // generic message.
                        intValue = int.Parse( FieldValueTextBox.Text );
                        if ( intValue > 0 && intValue < 127 )
                        {
                            SaveValue( intValue.ToString() );
                        }
                        else
                        {
                            MsgBox.Show( "Invalid value! Value not in range 1..126." );
                        }
                        break;
                    case 3: // Heartbeat, Node Guard
                        intValue = int.Parse( FieldValueTextBox.Text );
                        if ( intValue >= 0 && intValue <= 65535 )
                        {
                            SaveValue( intValue.ToString() );
                        }
                        else
                        {
                            MsgBox.Show( "Invalid value! Value not in range 0..65535." );
                        }
                        break;
                    case 4: // Address, Tx Delay
                        intValue = int.Parse( FieldValueTextBox.Text );
                        if ( intValue >= 0 && intValue <= 255 )
                        {
                            SaveValue( intValue.ToString() );
                        }
                        else
                        {
                            MsgBox.Show( "Invalid value! Value not in range 0..255." );
                        }
                        break;
                    case 5: // IP Address
                        IPAddress ip = IPAddress.Parse( FieldValueTextBox.Text );
                        SaveValue( BitConverter.ToInt32( ip.GetAddressBytes(), 0 ).ToString() );
                        break;
                    case 7: // Serial Baudrate
                        // The baud rate itself is written, not its index: index 2 sends "38400".
                        SaveValue( ( (int)m_COMBaudrates[ValueComboBox.SelectedIndex] ).ToString() );
                        break;
                    case 8: // Serial Parity
                        switch ( ValueComboBox.SelectedIndex )
                        {
                            case 0:
                                // The masks keep the other fields of the word and also drop any
                                // bits above 15. Example: 385 with index 2 gives (385 & 0xfffc) +
                                // 3 = 384 + 3 = 387.
                                m_CurrentSettingsValue &= 0xfffc;   // Turn off bits 0 and 1
                                break;
                            case 1:
                                m_CurrentSettingsValue = ( m_CurrentSettingsValue & 0xfffc ) + 1;   // Set bit 0, clear bit 1
                                break;
                            case 2:
                                m_CurrentSettingsValue = ( m_CurrentSettingsValue & 0xfffc ) + 3;   // Set bits 0 and 1
                                break;
                        }
                        SaveValue( m_CurrentSettingsValue.ToString() );
                        break;
                    case 9: // Serial Duplex
                        switch ( ValueComboBox.SelectedIndex )
                        {
                            case 0:
                                // Bit 7 is the duplex mode; 385 & 0xff7f = 257, which switches to
                                // full duplex.
                                m_CurrentSettingsValue &= 0xff7f;
                                break;
                            case 1:
                                m_CurrentSettingsValue = ( m_CurrentSettingsValue & 0xff7f ) + 128;
                                break;
                        }
                        SaveValue( m_CurrentSettingsValue.ToString() );
                        break;
                    case 10: // Serial Protocol
                        switch ( ValueComboBox.SelectedIndex )
                        {
                            case 0:
                                // Bit 8 is the protocol: cleared for ASCII, set (+256) for Modbus
                                // RTU.
                                m_CurrentSettingsValue &= 0xfeff;
                                break;
                            case 1:
                                m_CurrentSettingsValue = ( m_CurrentSettingsValue & 0xfeff ) + 256;
                                break;
                        }
                        SaveValue( m_CurrentSettingsValue.ToString() );
                        break;
                    case 11: // Serial Use Address
                        switch ( ValueComboBox.SelectedIndex )
                        {
                            case 0:
                                // Bit 6 is the use-address flag: cleared to ignore the address,
                                // set (+64) when it must match.
                                m_CurrentSettingsValue &= 0xffbf;
                                break;
                            case 1:
                                m_CurrentSettingsValue = ( m_CurrentSettingsValue & 0xffbf ) + 64;
                                break;
                        }
                        SaveValue( m_CurrentSettingsValue.ToString() );
                        break;
                }
            }
            catch
            {
                MsgBox.Show( "Invalid value!" );
            }
        }

        // SR------------------------------------------------------------------
        private void SoftwareResetButton_Click( object sender, EventArgs e )
        {
            // The reset needs confirmation; the leave flag is set before the "SR" command is sent
            // and the dialog closes, and the result of "SR" is not checked.
            if ( MsgBox.Show( "Do a Software Reset of current device?\r\nAlso closing this dialog and leaving Commands View?", "Reset?", MessageBoxButtons.YesNo ) == DialogResult.Yes )
            {
                m_DoLeaveDialog = true;
                m_Device.WriteCommand( "SR" );
                this.Close();
            }
        }

        // Help----------------------------------------------------------------
        private void HelpButton_Click( object sender, EventArgs e )
        {
            try
            {
                string txt;
                // Looks up the help page name for m_CommandName and opens the online manual with
                // that name and the device id; any failure is ignored.
                if ( m_Device.GetCommandName( m_CommandName, out txt ) == 0 )
                {
                    Process.Start( "http://help.deviceportal.example/manual.php?pagename=" + txt + "&device=" + m_Device.GetDeviceId() );
                }
            }
            catch
            {
            }
        }

        // Exit----------------------------------------------------------------
        private void ExitButton_Click( object sender, EventArgs e )
        {
            this.Close();
        }

        #endregion
    }
}
