using System;
using System.Drawing;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// Commands view of one device: the commands the tables give for it, grouped and coloured by
    /// command group, with the values read from the device. Edit (or a double click) writes the
    /// selected command: a readable Int32 command through EditCommandValue, a write-only command
    /// as it is, the network slots (NS) of a WCN122 through WCN_Settings. Protected commands ask
    /// first. With linkSettingsEditable false (GAView, whose stream keeps running on the link) the
    /// Communication group stays read only.
    /// </summary>
    public partial class CommandSelector : Form
    {
        private Device m_Device;
        private bool m_LinkSettingsEditable;

        public CommandSelector(Device device, bool linkSettingsEditable)
        {
            m_Device = device;
            m_LinkSettingsEditable = linkSettingsEditable;
            InitializeComponent();
            this.Text += " of " + m_Device.GetDeviceName() + " (" + m_Device.GetDeviceId() + ")";
        }

        private void CommandSelector_Load(object sender, EventArgs e)
        {
            CommandInfoHandler commandInfoHandler = m_Device.GetCommandInfoHandler();

            foreach (CommandInfo commandInfo in commandInfoHandler.GetDeviceCommands(m_Device.GetDeviceId()))
            {
                // The links refuse AutoTx commands; the streams belong to the channels
                if (commandInfo.CmdGroup == CmdGrp.AutoTx)
                    continue;

                ListViewGroup group = CommandsListView.Groups[commandInfo.CmdGroup];
                if (group == null)
                    group = CommandsListView.Groups.Add(commandInfo.CmdGroup, commandInfo.CmdGroup);
                ListViewItem item = new ListViewItem(new string[] { commandInfo.COMCmd, "", commandInfo.Unit, commandInfo.CmdTxt, commandInfo.CmdAccess, commandInfo.ShortDesc }, group);
                item.BackColor = Color.FromName(commandInfoHandler.GetCommandGroupColor(commandInfo.CmdGroup));
                // EditCommandValue takes the command and its range from the Tag
                item.Tag = commandInfo;
                CommandsListView.Items.Add(item);
            }
            ReadValues();
        }

        private void ReadValues()
        {
            foreach (ListViewItem item in CommandsListView.Items)
                ReadValue(item);
        }

        // Write-only commands show no value, a failed read "---"
        private void ReadValue(ListViewItem item)
        {
            CommandInfo commandInfo = (CommandInfo)item.Tag;
            string value = "";

            if (commandInfo.CmdAccess.Contains(CmdAccess.Read) && m_Device.ReadCommandValue(commandInfo.COMCmd, out value) != DeviceResult.Ok)
                value = "---";
            item.SubItems[1].Text = value;
        }

        private bool IsWcnNetworkSettings(CommandInfo commandInfo)
        {
            return commandInfo.COMCmd == "NS" && m_Device.GetDeviceName() == "WCN122";
        }

        private bool MayWrite(CommandInfo commandInfo)
        {
            if (!commandInfo.CmdAccess.Contains(CmdAccess.Write) || (!m_LinkSettingsEditable && commandInfo.CmdGroup == CmdGrp.Communication))
                return false;
            return commandInfo.CmdAccess == CmdAccess.Write || commandInfo.CmdAccessType == CmdAccessType.Int32 || IsWcnNetworkSettings(commandInfo);
        }

        private void CommandsListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            EditButton.Enabled = (CommandsListView.SelectedItems.Count > 0) && MayWrite((CommandInfo)CommandsListView.SelectedItems[0].Tag);
        }

        private void ReadButton_Click(object sender, EventArgs e)
        {
            ReadValues();
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            if (CommandsListView.SelectedItems.Count == 0)
                return;

            ListViewItem item = CommandsListView.SelectedItems[0];
            CommandInfo commandInfo = (CommandInfo)item.Tag;
            if (!MayWrite(commandInfo))
                return;
            if (commandInfo.Protect == "1" &&
                MsgBox.Show("'" + commandInfo.CmdTxt + "' is a protected command!\r\nDo you want to change it?", "Protected", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            if (IsWcnNetworkSettings(commandInfo))
            {
                using (WCN_Settings wcnSettings = new WCN_Settings(m_Device))
                {
                    wcnSettings.ShowDialog();
                    // The module was reset from there
                    if (wcnSettings.m_DoLeaveDialog)
                    {
                        this.Close();
                        return;
                    }
                }
            }
            else if (commandInfo.CmdAccess == CmdAccess.Write)
            {
                WriteResult(commandInfo, m_Device.WriteCommand(commandInfo.COMCmd));
            }
            else
            {
                using (EditCommandValue editCommandValue = new EditCommandValue(item))
                {
                    if (editCommandValue.ShowDialog() == DialogResult.OK)
                        WriteResult(commandInfo, m_Device.WriteCommandValue(commandInfo.COMCmd, editCommandValue.GetCommandValue()));
                }
            }
            ReadValue(item);
        }

        // A written value is stored with the command's save command (SaveCmd, e.g. WP)
        private void WriteResult(CommandInfo commandInfo, DeviceResult result)
        {
            if (result == DeviceResult.Ok && commandInfo.SaveCmd != "")
                result = m_Device.WriteCommand(commandInfo.SaveCmd);
            if (result != DeviceResult.Ok)
                MsgBox.Show("Error writing '" + commandInfo.CmdTxt + "'!");
        }
    }
}
