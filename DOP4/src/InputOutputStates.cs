using System;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// The digital inputs (IN) and outputs (IO) of a device as check boxes, one per bit of the
    /// number the device answers, bit 0 being input or output 1. Clicking a writable output box
    /// writes the new outputs with IO. Boxes stay disabled while their command is not answered.
    /// </summary>
    public class InputOutputStates
    {
        private const int m_Count = 4;

        private Device m_Device;
        private CheckBox[] m_Inputs = new CheckBox[m_Count];
        private CheckBox[] m_Outputs = new CheckBox[m_Count];

        public InputOutputStates(Device device, Control inputsPanel, Control outputsPanel, bool outputsWritable)
        {
            m_Device = device;
            for (int i = 0; i < m_Count; i++)
            {
                m_Inputs[i] = AddCheckBox(inputsPanel, (i + 1).ToString(), false);
                m_Outputs[i] = AddCheckBox(outputsPanel, (i + 1).ToString(), outputsWritable);
                if (outputsWritable)
                    m_Outputs[i].Click += new EventHandler(OutputCheckBox_Click);
            }
        }

        private static CheckBox AddCheckBox(Control panel, string text, bool autoCheck)
        {
            CheckBox checkBox = new CheckBox();
            checkBox.AutoCheck = autoCheck;
            checkBox.AutoSize = true;
            checkBox.Enabled = false;
            checkBox.Text = text;
            panel.Controls.Add(checkBox);
            return checkBox;
        }

        public void ReadStates()
        {
            ShowStates("IN", m_Inputs);
            ShowStates("IO", m_Outputs);
        }

        private void ShowStates(string command, CheckBox[] checkBoxes)
        {
            string value;
            int states = 0;
            bool ok = (m_Device.ReadCommandValue(command, out value) == DeviceResult.Ok) && int.TryParse(value, out states);
            for (int i = 0; i < checkBoxes.Length; i++)
            {
                checkBoxes[i].Enabled = ok;
                checkBoxes[i].Checked = ((states >> i) & 1) == 1;
            }
        }

        private void OutputCheckBox_Click(object sender, EventArgs e)
        {
            int states = 0;
            for (int i = 0; i < m_Count; i++)
                if (m_Outputs[i].Checked)
                    states |= 1 << i;
            if (m_Device.WriteCommandValue("IO", states.ToString()) != DeviceResult.Ok)
            {
                MsgBox.Show("Communication error!\r\nPlease retry.");
                ShowStates("IO", m_Outputs);
            }
        }
    }
}
