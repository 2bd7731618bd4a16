using System;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// Terminal on a serial or LAN link. A typed command goes out as it is, and every line the
    /// module sends is shown, replies and streams alike. The soft buttons send the commands of
    /// SoftButtonStrings; while "Soft Buttons" is down, a click gives the button the typed command.
    /// </summary>
    public partial class TerminalWindowCOM : Form
    {
        private ComPortInterface m_ComPortInterface;
        private Device m_Device;
        private Button[] m_SoftButtons;

        public TerminalWindowCOM(ComPortInterface comPortInterface, Device device)
        {
            m_ComPortInterface = comPortInterface;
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

        /// <summary>
        /// TestPort stops any stream and selects the module's sub-address, on opening and again on
        /// closing, so a stream started from the terminal does not outlive it.
        /// </summary>
        private void TerminalWindowCOM_Load(object sender, EventArgs e)
        {
            m_ComPortInterface.TestPort((byte)m_Device.GetPortInfo().address, (byte)m_Device.GetPortInfo().subAddress);
            ReceiveTimer.Start();
        }

        private void TerminalWindowCOM_FormClosing(object sender, FormClosingEventArgs e)
        {
            ReceiveTimer.Stop();
            m_ComPortInterface.TestPort((byte)m_Device.GetPortInfo().address, (byte)m_Device.GetPortInfo().subAddress);
        }

        private void SendCommand(string command)
        {
            if (command.Trim() == "")
                return;
            ReceiveTextBox.AppendText("> " + command + "\r\n");
            lock (m_ComPortInterface.WriteCommandLock)
                m_ComPortInterface.ComPortWriteLine(command);
        }

        // Lines wait in the link's input list while no stream is set up, until this tick takes them.
        private void ReceiveTimer_Tick(object sender, EventArgs e)
        {
            lock (m_ComPortInterface.m_InputStringList)
            {
                foreach (string line in m_ComPortInterface.m_InputStringList)
                    ReceiveTextBox.AppendText(line + "\r\n");
                m_ComPortInterface.m_InputStringList.Clear();
            }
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

        // The link's other dialogs open from here; the terminal leaves the input list to them.
        private void ImportExportButton_Click(object sender, EventArgs e)
        {
            ReceiveTimer.Stop();
            m_ComPortInterface.StartImportExport(m_Device);
            ReceiveTimer.Start();
        }

        private void SendAverageButton_Click(object sender, EventArgs e)
        {
            ReceiveTimer.Stop();
            m_ComPortInterface.StartSendAverage(m_Device);
            ReceiveTimer.Start();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
