using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// The command boxes of a dialog. Each box shows the device's value and is checked against the
    /// range of the command table while it is edited; only changed values are written, and then
    /// stored with WP. A command the device does not answer leaves its label and box disabled.
    /// </summary>
    public class CommandEditInfoList : List<CommandEditInfo>
    {
        private Device m_Device;

        public CommandEditInfoList(Device device)
        {
            m_Device = device;
        }

        public void Add(string command, Label label, TextBox textBox)
        {
            CommandInfo commandInfo;
            if (!m_Device.GetCommandInfo(command, out commandInfo))
                return;
            CommandEditInfo commandEditInfo = new CommandEditInfo(commandInfo, label, textBox, BoxType.TxtBox);
            textBox.TextChanged += (sender, e) => commandEditInfo.ValidateChange(BoxType.TxtBox, true, 1);
            if (commandEditInfo.InitReadValues(m_Device))
                ShowReadValue(commandEditInfo);
            Add(commandEditInfo);
        }

        // Puts a label with the text at x and a box at boxX on row y of the parent
        public void Add(string command, Control parent, string text, int x, int boxX, int y)
        {
            Label label = new Label();
            TextBox textBox = new TextBox();
            label.AutoSize = true;
            label.Enabled = false;
            label.Location = new Point(x, y + 3);
            label.Text = text;
            textBox.Enabled = false;
            textBox.Location = new Point(boxX, y);
            textBox.Size = new Size(90, 20);
            textBox.TextAlign = HorizontalAlignment.Right;
            parent.Controls.Add(label);
            parent.Controls.Add(textBox);
            Add(command, label, textBox);
        }

        // Rereads the values, e.g. after a calibration command changed them
        public void ReadValues()
        {
            foreach (CommandEditInfo commandEditInfo in this)
                if (commandEditInfo.UpdateReadValues(m_Device))
                    ShowReadValue(commandEditInfo);
        }

        private static void ShowReadValue(CommandEditInfo commandEditInfo)
        {
            commandEditInfo.UpdateValueBox(commandEditInfo.ReadValue);
            commandEditInfo.ValueChanged = false;
        }

        // Refused (false, after the range message) while a value is illegal or out of range
        public bool WriteChanged()
        {
            foreach (CommandEditInfo commandEditInfo in this)
                if (!commandEditInfo.Value_Ok || !commandEditInfo.CheckRangeOk(null))
                    return false;

            bool written = false;
            foreach (CommandEditInfo commandEditInfo in this)
            {
                if (commandEditInfo.ValueChanged && commandEditInfo.ReadValueBox() != "")
                {
                    commandEditInfo.WriteValues(m_Device, commandEditInfo.ReadValueBox(), false);
                    written = true;
                }
            }
            if (written)
                m_Device.WriteCommand("WP");
            return true;
        }
    }
}
