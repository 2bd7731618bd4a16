using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// Settings and firmware of a module on a serial or LAN link. The settings are the commands
    /// with a save command (SaveCmd): they are read (Get) when the dialog opens, exported to a file
    /// with the ones ticked marked Selected, and imported by writing the selected ones back (Put)
    /// and then giving the save commands they need. A firmware image is an Intel HEX file; its
    /// records up to the end record are sent one by one (Put), each answered OK, or ERR when the
    /// module refuses it.
    /// </summary>
    public partial class GetPutImage : Form
    {
        private ComPortInterface m_ComPortInterface;
        private Device m_Device;
        private ImportExportDeviceInfo m_ImportExportDeviceInfo;
        private ImportExportImageData m_ImportExportImageData;

        public GetPutImage(ComPortInterface comPortInterface, Device device)
        {
            m_ComPortInterface = comPortInterface;
            m_Device = device;

            InitializeComponent();
            this.Text += " for " + m_Device.GetDeviceName();
            DeviceLabel.Text = "ID " + m_Device.GetDeviceId() + "    Version " + m_Device.GetDeviceVersionInt().ToString();
        }

        // TestPort stops any stream and selects the module's sub-address before the first read.
        private void GetPutImage_Load(object sender, EventArgs e)
        {
            m_ComPortInterface.TestPort((byte)m_Device.GetPortInfo().address, (byte)m_Device.GetPortInfo().subAddress);
            GetSettings();
        }

        // Buttons are only usable between two exchanges (Init).
        private void SetState(GetPutState getPutState, string status)
        {
            ExportButton.Enabled = ImportButton.Enabled = SendImageButton.Enabled = ExitButton.Enabled = (getPutState == GetPutState.Init);
            StatusLabel.Text = status;
            Update();
        }

        /// <summary>
        /// Commands the module answers with ERR are not its own and are left out.
        /// </summary>
        private void GetSettings()
        {
            List<ImportExportCommandInfo> commands = new List<ImportExportCommandInfo>();
            ImportExportCommandInfo command;
            string value;

            SetState(GetPutState.Get, "Reading settings ...");
            SettingsListBox.Items.Clear();
            foreach (CommandInfo commandInfo in m_Device.GetCommandInfoHandler().GetSaveCommandInfoList())
            {
                if (m_Device.ReadCommandValue(commandInfo.COMCmd, out value) == DeviceResult.Ok && value != ERRString.Err)
                {
                    command.COMCmd = commandInfo.COMCmd;
                    command.Value = value;
                    command.Selected = true;
                    commands.Add(command);
                    SettingsListBox.Items.Add(commandInfo.COMCmd + "  " + commandInfo.Name + " = " + value, true);
                }
            }
            m_ImportExportDeviceInfo.Id = m_Device.GetDeviceId();
            m_ImportExportDeviceInfo.Version = m_Device.GetDeviceVersionInt().ToString();
            m_ImportExportDeviceInfo.HardwareTypeStr = m_Device.GetPortInfo().hardwareTypeStr;
            m_ImportExportDeviceInfo.importExportCommandInfo = commands.ToArray();
            SetState(GetPutState.Init, commands.Count.ToString() + " settings read");
        }

        private void ExportSettings(string fileName)
        {
            try
            {
                for (int i = 0; i < m_ImportExportDeviceInfo.importExportCommandInfo.Length; i++)
                    m_ImportExportDeviceInfo.importExportCommandInfo[i].Selected = SettingsListBox.GetItemChecked(i);

                IFormatter formatter = new BinaryFormatter();
                using (Stream stream = new FileStream(fileName, FileMode.Create))
                    formatter.Serialize(stream, m_ImportExportDeviceInfo);
                StatusLabel.Text = "Settings exported to " + Path.GetFileName(fileName);
            }
            catch
            {
                StatusLabel.Text = "Error writing " + Path.GetFileName(fileName);
            }
        }

        /// <summary>
        /// Settings of another module type (ID) are refused. Each value written marks its save
        /// command in CmdsToSave, and each marked save command is given once at the end.
        /// </summary>
        private void ImportSettings(string fileName)
        {
            ImportExportDeviceInfo importExportDeviceInfo;
            CmdsToSave cmdsToSave = new CmdsToSave();
            CommandInfo commandInfo;
            int written = 0;
            int refused = 0;

            try
            {
                IFormatter formatter = new BinaryFormatter();
                using (Stream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                    importExportDeviceInfo = (ImportExportDeviceInfo)formatter.Deserialize(stream);
            }
            catch
            {
                StatusLabel.Text = Path.GetFileName(fileName) + " holds no settings";
                return;
            }
            if (importExportDeviceInfo.Id != m_Device.GetDeviceId())
            {
                StatusLabel.Text = "The settings are for ID " + importExportDeviceInfo.Id + ", not for ID " + m_Device.GetDeviceId();
                return;
            }

            SetState(GetPutState.Put, "Writing settings ...");
            foreach (ImportExportCommandInfo command in importExportDeviceInfo.importExportCommandInfo)
            {
                if (!command.Selected)
                    continue;
                if (m_Device.WriteCommandValue(command.COMCmd, command.Value) == DeviceResult.Ok)
                {
                    written++;
                    if (m_Device.GetCommandInfoHandler().GetCommandInfo(m_Device.GetDeviceId(), command.COMCmd, out commandInfo) && commandInfo.SaveCmd == "WP")
                        cmdsToSave.WriteParameters = true;
                }
                else
                    refused++;
            }
            if (cmdsToSave.WriteParameters)
                m_Device.WriteCommand("WP");

            GetSettings();
            StatusLabel.Text = written.ToString() + " settings imported" + ((refused > 0) ? ", " + refused.ToString() + " refused" : "");
        }

        /// <summary>
        /// Lines after the end record are not part of the image; a file without one is not sent.
        /// Every record goes out as a command line, so the module's OK or ERR is its answer.
        /// </summary>
        private void PutImage(string fileName)
        {
            List<string> records = new List<string>();
            CommandInfo record = new CommandInfo();

            try
            {
                foreach (string line in File.ReadAllLines(fileName))
                {
                    if (line.Trim() == "")
                        continue;
                    records.Add(line.Trim());
                    if (line.Trim() == ImageEndString.ImageEnd)
                        break;
                }
            }
            catch
            {
                StatusLabel.Text = "Error reading " + Path.GetFileName(fileName);
                return;
            }
            if (records.Count == 0 || records[records.Count - 1] != ImageEndString.ImageEnd)
            {
                StatusLabel.Text = Path.GetFileName(fileName) + " has no end record";
                return;
            }
            m_ImportExportImageData.Id = m_Device.GetDeviceId();
            m_ImportExportImageData.Version = m_Device.GetDeviceVersionInt().ToString();
            m_ImportExportImageData.DataStr = records.ToArray();

            SetState(GetPutState.Put, "Sending image ...");
            ImageProgressBar.Maximum = m_ImportExportImageData.DataStr.Length;
            ImageProgressBar.Value = 0;
            for (int i = 0; i < m_ImportExportImageData.DataStr.Length; i++)
            {
                record.COMCmd = m_ImportExportImageData.DataStr[i];
                if (m_ComPortInterface.WriteCommand(record, (byte)m_Device.GetPortInfo().address, (byte)m_Device.GetPortInfo().subAddress) != DeviceResult.Ok)
                {
                    SetState(GetPutState.Init, "Record " + (i + 1).ToString() + " of the image refused");
                    return;
                }
                ImageProgressBar.Value = i + 1;
            }
            SetState(GetPutState.Init, "Image of " + m_ImportExportImageData.DataStr.Length.ToString() + " records sent to ID " + m_ImportExportImageData.Id + " version " + m_ImportExportImageData.Version);
        }

        private void ExportButton_Click(object sender, EventArgs e)
        {
            SettingsSaveFileDialog.FileName = m_Device.GetDeviceName() + "_" + m_Device.GetDeviceId() + ".set";
            if (SettingsSaveFileDialog.ShowDialog() == DialogResult.OK)
                ExportSettings(SettingsSaveFileDialog.FileName);
        }

        private void ImportButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog.Filter = "Settings (*.set)|*.set|All files (*.*)|*.*";
            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                ImportSettings(OpenFileDialog.FileName);
        }

        private void SendImageButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog.Filter = "Intel HEX (*.hex)|*.hex|All files (*.*)|*.*";
            if (OpenFileDialog.ShowDialog() == DialogResult.OK)
                PutImage(OpenFileDialog.FileName);
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
