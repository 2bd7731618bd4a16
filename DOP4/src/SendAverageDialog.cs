using System;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// Shows the averages a module sends after SA, one line each ("N+0250.00"), newest at the top
    /// of the list. A line of nines ("99999" once the dot is taken out) means the module could
    /// not average; it ends the stream, as ComPortInterface ends SA on it.
    /// </summary>
    public partial class SendAverageDialog : Form
    {
        private ComPortInterface m_ComPortInterface;
        private Device m_Device;

        public SendAverageDialog(ComPortInterface comPortInterface, Device device)
        {
            m_ComPortInterface = comPortInterface;
            m_Device = device;

            InitializeComponent();
            this.Text += " for " + m_Device.GetDeviceName();
        }

        // TestPort stops any stream (CL) and selects the module's sub-address.
        private void StopAverage()
        {
            ReceiveTimer.Stop();
            m_ComPortInterface.TestPort((byte)m_Device.GetPortInfo().address, (byte)m_Device.GetPortInfo().subAddress);
            StartButton.Enabled = true;
            StopButton.Enabled = false;
        }

        private void StartButton_Click(object sender, EventArgs e)
        {
            StopAverage();
            AverageListBox.Items.Clear();
            AverageLabel.Text = "";
            lock (m_ComPortInterface.WriteCommandLock)
            {
                lock (m_ComPortInterface.m_InputStringList)
                    m_ComPortInterface.m_InputStringList.Clear();
                m_ComPortInterface.ComPortWriteLine(CmdStr.SendAverage);
            }
            StartButton.Enabled = false;
            StopButton.Enabled = true;
            ReceiveTimer.Start();
        }

        private void StopButton_Click(object sender, EventArgs e)
        {
            StopAverage();
        }

        private void ReceiveTimer_Tick(object sender, EventArgs e)
        {
            bool end = false;
            lock (m_ComPortInterface.m_InputStringList)
            {
                foreach (string line in m_ComPortInterface.m_InputStringList)
                {
                    if (line.Replace(".", "").Contains("99999"))
                    {
                        AverageLabel.Text = "No average";
                        end = true;
                        break;
                    }
                    AverageLabel.Text = line.TrimStart('N');
                    AverageListBox.Items.Insert(0, AverageLabel.Text);
                }
                m_ComPortInterface.m_InputStringList.Clear();
            }
            if (end)
                StopAverage();
        }

        private void SendAverageDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (StopButton.Enabled)
                StopAverage();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
