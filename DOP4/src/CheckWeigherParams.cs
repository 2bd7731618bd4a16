/*
 * Builds one label and text box row for each read/write command of the Checkweigher group for the
 * device's id, then fills every box by reading its value from the device. The three lists are
 * appended in the same loop, so one index refers to the same command in each. Write sends only the
 * boxes whose text differs from the last read and then reads all values again. Save sends WP and
 * is enabled by a successful write.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// Check weigher parameters of a device: the Checkweigher group of its commands (start delay SD,
    /// measure time MT, ...) with the values read from it. Write sends the changed values, Save
    /// keeps them in the device (WP). The WCN122, LDU68 and DAS72 kinds take theirs from the tables
    /// the same way.
    /// </summary>
    public partial class CheckWeigherParams : Form
    {
        private Device m_Device;
        private List<CommandInfo> m_Commands = new List<CommandInfo>();
        private List<TextBox> m_ValueTextBoxes = new List<TextBox>();
        private List<string> m_Values = new List<string>();     // as read from the device

        public CheckWeigherParams(Device device)
        {
            InitializeComponent();
            m_Device = device;
            this.Text += " of " + device.GetDeviceName() + " (" + device.GetDeviceId() + ")";
            foreach (CommandInfo commandInfo in device.GetCommandInfoHandler().GetDeviceCommands(device.GetDeviceId()))
            {
                // Commands of other groups, and commands without read/write access, get no row.
                if (commandInfo.CmdGroup != CmdGroup.Checkweigher || commandInfo.CmdAccess != CmdAccess.ReadWrite)
                    continue;
                TextBox valueTextBox = new TextBox();
                valueTextBox.Name = commandInfo.COMCmd + "TextBox";
                valueTextBox.Width = 120;
                Label label = new Label();
                label.Text = commandInfo.CmdTxt + " " + commandInfo.COMCmd + ((commandInfo.Unit != "") ? " (" + commandInfo.Unit + ")" : "");
                label.AutoSize = true;
                // Each label is added just before its box, so the table shows them as pairs in
                // command order.
                ParamsTableLayoutPanel.Controls.Add(label);
                ParamsTableLayoutPanel.Controls.Add(valueTextBox);
                m_Commands.Add(commandInfo);
                m_ValueTextBoxes.Add(valueTextBox);
            }
            ReadValues();
        }

        // A failed read shows "---"
        private void ReadValues()
        {
            m_Values.Clear();
            for (int i = 0; i < m_Commands.Count; i++)
            {
                string value;
                if (m_Device.ReadCommandValue(m_Commands[i].COMCmd, out value) != DeviceResult.Ok)
                    value = "---";
                m_Values.Add(value);
                m_ValueTextBoxes[i].Text = value;
            }
        }

        private void WriteButton_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < m_Commands.Count; i++)
            {
                // The comparison uses the untrimmed text, but the write sends it trimmed. For
                // example, " 12" differs from "12" and is sent as "12".
                if (m_ValueTextBoxes[i].Text == m_Values[i])
                    continue;
                if (m_Device.WriteCommandValue(m_Commands[i].COMCmd, m_ValueTextBoxes[i].Text.Trim()) != DeviceResult.Ok)
                {
                    MsgBox.Show("Error writing '" + m_Commands[i].CmdTxt + "'!");
                    // The first failed write ends the loop. The read that follows then replaces
                    // every box, including edits not yet sent.
                    break;
                }
                SaveButton.Enabled = true;
            }
            ReadValues();
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (m_Device.WriteCommand("WP") != DeviceResult.Ok)
            {
                MsgBox.Show("Communication error!\r\nPlease retry.");
                return;
            }
            // Save stays disabled until a later write succeeds.
            SaveButton.Enabled = false;
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
