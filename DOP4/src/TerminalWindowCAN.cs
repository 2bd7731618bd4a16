using System;
using System.Globalization;
using System.Windows.Forms;
using Peak.Can.Basic;

namespace DOP4
{
    /// <summary>
    /// Terminal on a CANopen link. A typed COM command ("UR" reads, "UR 5" writes) is sent as an
    /// SDO to the object the CanIndexInfo table gives for it, and the answer is shown. The soft
    /// buttons work as in TerminalWindowCOM.
    /// </summary>
    public partial class TerminalWindowCAN : Form
    {
        private const int m_ReceivedDataTimeOut = 1000;
        private const int m_Received_CZ_CG_DataTimeOut = 10000;

        private CanOpenInterface m_CanOpenInterface;
        private Device m_Device;
        private Button[] m_SoftButtons;

        public TerminalWindowCAN(CanOpenInterface canOpenInterface, Device device)
        {
            m_CanOpenInterface = canOpenInterface;
            m_Device = device;

            InitializeComponent();
            this.Text += " for " + m_Device.GetDeviceName();

            m_SoftButtons = new Button[SoftButtonStrings.numberOfSoftButtons];
            for (int i = 0; i < m_SoftButtons.Length; i++)
            {
                m_SoftButtons[i] = new Button();
                // Placed after the form is scaled, so laid out from the scaled controls above them.
                m_SoftButtons[i].SetBounds(ReceiveTextBox.Left + i * ReceiveTextBox.Width / m_SoftButtons.Length, CommandTextBox.Bottom + 8,
                                           ReceiveTextBox.Width / m_SoftButtons.Length - 6, SendButton.Height);
                m_SoftButtons[i].Tag = i;
                m_SoftButtons[i].Click += new EventHandler(this.SoftButton_Click);
                this.Controls.Add(m_SoftButtons[i]);
            }
            SetSoftButtonsText();
        }

        private void SendCommand(string command)
        {
            string[] parts = command.Trim().Split(new char[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0)
                return;
            ReceiveTextBox.AppendText("> " + command + "\r\n");
            ReceiveTextBox.AppendText(CanCommand(parts[0], (parts.Length > 1) ? parts[1].Trim() : null) + "\r\n");
        }

        /// <summary>
        /// Without a value the object is read when its access has R, else the command is sent as
        /// an action; with a value the object is written. The answer is the value read ("Single"
        /// commands as a float, others as a number and its hex), "OK" after a write, "ERR" for a
        /// command the table lacks or a value that is no number, else the link's result.
        /// </summary>
        private string CanCommand(string cmd, string value)
        {
            CanIndexInfo canIndexInfo;
            CommandInfo commandInfo;
            TPCANMsg canMsg;
            int outValue = 0;

            if (!m_Device.GetCommandInfoHandler().GetCanIndexInfo(cmd, out canIndexInfo) || ((value != null) && !int.TryParse(value, out outValue)))
                return ERRString.Err;

            bool read = (value == null) && canIndexInfo.Access.Contains("R");
            DeviceResult result = m_CanOpenInterface.WriteCanCommand(read ? (byte)0x40 : (byte)0x23, Int16.Parse(canIndexInfo.Index, NumberStyles.HexNumber),
                                                                     byte.Parse(canIndexInfo.SubIndex, NumberStyles.HexNumber), (byte)m_Device.GetPortInfo().address,
                                                                     (byte)m_Device.GetPortInfo().subAddress, outValue, out canMsg,
                                                                     (cmd == CmdStr.CalZero || cmd == CmdStr.CalGain) ? m_Received_CZ_CG_DataTimeOut : m_ReceivedDataTimeOut);
            if (result != DeviceResult.Ok)
                return result.ToString();
            if (!read)
                return OKString.Ok;
            if (m_Device.GetCommandInfoHandler().GetCommandInfo(m_Device.GetDeviceId(), cmd, out commandInfo) && commandInfo.CmdAccessType == "Single")
                return cmd + " " + m_CanOpenInterface.GetSDODataAsSingle(canMsg).ToString();
            int data = m_CanOpenInterface.GetSDODataAsInt32(canMsg);
            return cmd + " " + data.ToString() + " (" + data.ToString("X8") + "h)";
        }

        private void SendButton_Click(object sender, EventArgs e)
        {
            SendCommand(CommandTextBox.Text);
            CommandTextBox.SelectAll();
        }

        private void SoftButton_Click(object sender, EventArgs e)
        {
            int index = (int)((Button)sender).Tag;
            if (SoftButtonsCheckBox.Checked)
            {
                string[] softButtonStr = (string[])SoftButtonStrings.GetSoftButtonStrings().Clone();
                softButtonStr[index] = CommandTextBox.Text.Trim();
                SoftButtonStrings.SetSoftButtonStrings(softButtonStr);
                SetSoftButtonsText();
            }
            else
                SendCommand(SoftButtonStrings.GetSoftButtonStrings()[index]);
        }

        private void SetSoftButtonsText()
        {
            for (int i = 0; i < m_SoftButtons.Length; i++)
                m_SoftButtons[i].Text = SoftButtonStrings.GetSoftButtonStrings()[i];
        }

        private void ClearButton_Click(object sender, EventArgs e)
        {
            ReceiveTextBox.Clear();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
