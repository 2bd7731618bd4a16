using System;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// Filter value, filter mode and update rate of a device, and its tare and zero commands.
    /// Write sends the changed values within the ranges of the command table; the callers compare
    /// FL, FM and UR themselves after the dialog has closed.
    /// </summary>
    public partial class FilterTareParams : Form
    {
        private Device m_Device;
        private CommandEditInfoList m_CommandEditInfoList;

        public FilterTareParams(Device device)
        {
            m_Device = device;
            InitializeComponent();
            this.Text += " for " + m_Device.GetDeviceName();
        }

        private void FilterTareParams_Load(object sender, EventArgs e)
        {
            m_CommandEditInfoList = new CommandEditInfoList(m_Device);
            m_CommandEditInfoList.Add("FL", FilterValueLabel, FilterValueTextBox);
            m_CommandEditInfoList.Add("FM", FilterModeLabel, FilterModeTextBox);
            m_CommandEditInfoList.Add("UR", UpdateRateLabel, UpdateRateTextBox);
            ShowNetWeight();
        }

        private void WriteButton_Click(object sender, EventArgs e)
        {
            m_CommandEditInfoList.WriteChanged();
        }

        // Tare, reset tare, zero and reset zero; each button holds its command in Tag.
        private void TareZeroButton_Click(object sender, EventArgs e)
        {
            if (m_Device.WriteCommand((string)((Button)sender).Tag) != DeviceResult.Ok)
            {
                MsgBox.Show("Communication error!\r\nPlease retry.");
            }
            ShowNetWeight();
        }

        private void ShowNetWeight()
        {
            string value;
            float weight;
            if (m_Device.ReadCommandValue("GN", out value) == DeviceResult.Ok && float.TryParse(value, out weight))
            {
                NetWeightLabel.Text = "Net weight: " + weight.ToString("F" + m_Device.GetDecimalPoint());
            }
            else
            {
                NetWeightLabel.Text = "Net weight: ERROR";
            }
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
