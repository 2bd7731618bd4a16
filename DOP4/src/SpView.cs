using System;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// Setpoints and outputs of a channel while it weighs: the net or gross weight read five times
    /// a second beside the states of the outputs and inputs, and the setpoints (S0-S3) of the
    /// outputs, written with Write. The sample page length is for a scope, which this view does
    /// not draw.
    /// </summary>
    public partial class SpView : Form
    {
        private const int m_Setpoints = 4;

        private Device m_Device;
        private string m_WeightCommand;
        private CommandEditInfoList m_CommandEditInfoList;
        private InputOutputStates m_InputOutputStates;

        public SpView(ChannelHandler channelHandler, int samplePageLengthIndex, NetOrGros netOrGros)
        {
            m_Device = channelHandler.ChannelDevice();
            m_WeightCommand = (netOrGros == NetOrGros.Netto) ? "GN" : "GG";
            InitializeComponent();
            this.Text += " for " + m_Device.GetDeviceName();
            m_InputOutputStates = new InputOutputStates(m_Device, InputsPanel, OutputsPanel, false);
        }

        private void SpView_Load(object sender, EventArgs e)
        {
            m_CommandEditInfoList = new CommandEditInfoList(m_Device);
            for (int i = 0; i < m_Setpoints; i++)
            {
                m_CommandEditInfoList.Add("S" + i, SetpointsGroupBox, "Setpoint " + (i + 1) + ":", 12, 85, 20 + i * 26);
            }
            ShowReadingsTimer_Tick(this, EventArgs.Empty);
            ShowReadingsTimer.Start();
        }

        private void ShowReadingsTimer_Tick(object sender, EventArgs e)
        {
            string value;
            float weight;
            if (m_Device.ReadCommandValue(m_WeightCommand, out value) == DeviceResult.Ok && float.TryParse(value, out weight))
            {
                WeightLabel.Text = m_WeightCommand.Substring(1) + " " + weight.ToString("F" + m_Device.GetDecimalPoint());
            }
            else
            {
                WeightLabel.Text = "ERROR";
            }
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

        private void SpView_FormClosing(object sender, FormClosingEventArgs e)
        {
            ShowReadingsTimer.Stop();
        }
    }
}
