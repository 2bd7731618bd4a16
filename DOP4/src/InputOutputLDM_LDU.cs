using System;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// Inputs and outputs of the LDU, LDM, LDB and QLC modules: the setpoints of the four outputs
    /// (S0-S3) with their hysteresis (H0-H3), and the states of the inputs and outputs, read twice
    /// a second.
    /// </summary>
    public partial class InputOutputLDM_LDU : Form
    {
        private const int m_Setpoints = 4;

        private Device m_Device;
        private CommandEditInfoList m_CommandEditInfoList;
        private InputOutputStates m_InputOutputStates;

        public InputOutputLDM_LDU(Device device)
        {
            m_Device = device;
            InitializeComponent();
            this.Text += " for " + m_Device.GetDeviceName();
            m_InputOutputStates = new InputOutputStates(m_Device, InputsPanel, OutputsPanel, false);
        }

        private void InputOutputLDM_LDU_Load(object sender, EventArgs e)
        {
            m_CommandEditInfoList = new CommandEditInfoList(m_Device);
            for (int i = 0; i < m_Setpoints; i++)
            {
                m_CommandEditInfoList.Add("S" + i, SetpointsGroupBox, "Setpoint " + (i + 1) + ":", 12, 85, 20 + i * 26);
                m_CommandEditInfoList.Add("H" + i, SetpointsGroupBox, "Hysteresis:", 195, 260, 20 + i * 26);
            }
            m_InputOutputStates.ReadStates();
            ReadStatesTimer.Start();
        }

        private void ReadStatesTimer_Tick(object sender, EventArgs e)
        {
            m_InputOutputStates.ReadStates();
        }

        private void WriteButton_Click(object sender, EventArgs e)
        {
            m_CommandEditInfoList.WriteChanged();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InputOutputLDM_LDU_FormClosing(object sender, FormClosingEventArgs e)
        {
            ReadStatesTimer.Stop();
        }
    }
}
