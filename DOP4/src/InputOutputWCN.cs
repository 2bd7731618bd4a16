using System;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// Inputs and outputs of the WCN122, on its I/O board: the slot that holds the board (device
    /// type 137 in parameter 0 of the slot, as WCN_Settings reads it) and the states of its inputs
    /// and outputs, read twice a second. Clicking an output switches it.
    /// </summary>
    public partial class InputOutputWCN : Form
    {
        private const int m_Slots = 3;
        private const int m_IOBoardDevice = 137;

        private Device m_Device;
        private InputOutputStates m_InputOutputStates;

        public InputOutputWCN(Device device)
        {
            m_Device = device;
            InitializeComponent();
            this.Text += " for " + m_Device.GetDeviceName();
            m_InputOutputStates = new InputOutputStates(m_Device, InputsPanel, OutputsPanel, true);
        }

        private void InputOutputWCN_Load(object sender, EventArgs e)
        {
            IOBoardLabel.Text = "No I/O board found";
            for (int slot = 0; slot < m_Slots; slot++)
            {
                try
                {
                    string str;
                    // The value follows from character 9 of the reply.
                    if (m_Device.ReadCommandValue("NS", slot + " 0", out str) == DeviceResult.Ok && int.Parse(str.Substring(9)) == m_IOBoardDevice)
                    {
                        IOBoardLabel.Text = "I/O board in slot " + slot;
                        break;
                    }
                }
                catch
                { }
            }
            m_InputOutputStates.ReadStates();
            ReadStatesTimer.Start();
        }

        private void ReadStatesTimer_Tick(object sender, EventArgs e)
        {
            m_InputOutputStates.ReadStates();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InputOutputWCN_FormClosing(object sender, FormClosingEventArgs e)
        {
            ReadStatesTimer.Stop();
        }
    }
}
