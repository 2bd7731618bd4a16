/*
 * Connects the channels chosen in the configuration to devices and keeps their weight readings
 * coming, either as device streams or through one polling timer shared by the form.
 * ConnectSelectedChannels rebuilds m_Channels and m_DevicesToChannels from scratch. It stores each
 * ChannelHandler in the Tag of its group box, weight text box and scope check box, and then starts
 * every channel through StartStopStream. StartStopStream reads the stream check box and the
 * net/gross radio buttons on each call, so the check box and radio handlers only need to call it
 * again for each channel. Whenever the polling timer is stopped here,
 * m_PollingNetGrossTimerContinue is cleared first.
 */
using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class MainForm
    {
        /// <summary>
        /// Makes the channel named by a master trigger combo box item the master trigger channel.
        /// </summary>
        private void SetCurrentMasterTriggerChannel(string channelName)
        {
            // The handler comes from the group box Tag, so the result is null for a slot whose
            // device wasn't created. Any other name, such as an empty selection, also gives null.
            switch (channelName)
            {
                case "Channel 1":
                    m_CurrentMasterTriggerChannel = (ChannelHandler)m_ChannelGroupBoxes[0].Tag;
                    break;
                case "Channel 2":
                    m_CurrentMasterTriggerChannel = (ChannelHandler)m_ChannelGroupBoxes[1].Tag;
                    break;
                case "Channel 3":
                    m_CurrentMasterTriggerChannel = (ChannelHandler)m_ChannelGroupBoxes[2].Tag;
                    break;
                case "Channel 4":
                    m_CurrentMasterTriggerChannel = (ChannelHandler)m_ChannelGroupBoxes[3].Tag;
                    break;
                default:
                    m_CurrentMasterTriggerChannel = null;
                    break;
            }
        }

        /// <summary>
        /// Streams the channel's net or gross weight, or, with streaming off, polls all channels.
        /// </summary>
        public void StartStopStream(ChannelHandler channelHandler, StartStop startStop)
        {
            // Read on every call, so a restart picks up the current net/gross choice.
            NetOrGros netOrGros = NettoRadioButton.Checked ? NetOrGros.Netto : NetOrGros.Gross;
            if (StreamCheckBox.Checked)
            {
                if (startStop == StartStop.Start)
                {
                    channelHandler.StartAuto(netOrGros);
                }
                else
                {
                    channelHandler.StopAuto();
                }
            }
            else
            {
                // In polling mode only this channel's weight type label is set. The timer belongs
                // to the whole form, so stopping it for one channel stops polling for every
                // channel.
                m_WeightTypeChannelTextBoxes[channelHandler.ZeroIndexedChannelNumber()].Text = (netOrGros == NetOrGros.Netto) ? "Net Weight" : "Gross Weight";
                m_PollingNetGrossTimerContinue = (startStop == StartStop.Start);
                if (m_PollingNetGrossTimerContinue)
                {
                    PollingNetGrossTimer.Start();
                }
                else
                {
                    PollingNetGrossTimer.Stop();
                }
            }
        }

        /// <summary>
        /// Opens the device selector; at start-up, when the configuration keeps the recent channels,
        /// they are connected without it.
        /// </summary>
        private void DeviceSelectorButton_Click(object sender, EventArgs e)
        {
            // On the first call the dialog is skipped and the saved m_ConfigurationInfo is used as
            // it is.
            if (!m_FirstTimeCallDeviceSelector)
            {
                using (DeviceSelector deviceSelector = new DeviceSelector(m_DeviceManager, m_ConfigurationInfo, m_ModDefaultAddress))
                {
                    if (deviceSelector.ShowDialog(this) != DialogResult.OK)
                    {
                        return;
                    }
                    // Only an OK result writes the selection back into m_ConfigurationInfo.
                    // Cancelling returns before the reconnect, leaving the current channels
                    // running.
                    deviceSelector.GetSelection(ref m_ConfigurationInfo);
                }
            }
            ConnectSelectedChannels();
        }

        /// <summary>
        /// Replaces the channels by those the configuration selects. A channel whose device can't
        /// be made is left out; DeviceManager has shown its port errors, the others are shown here.
        /// </summary>
        private void ConnectSelectedChannels()
        {
            // Polling is stopped and the channel buttons are disabled before the old channels are
            // removed, so no tick or click reaches a channel that is being torn down.
            m_PollingNetGrossTimerContinue = false;
            PollingNetGrossTimer.Stop();
            SetChannelButtonsState(false);
            RemoveChannels();
            m_Channels.Clear();
            m_DevicesToChannels.Clear();

            // Every slot is reset first, so a slot with no device or a failed device ends with
            // null Tags and the plain "Channel n" caption.
            for (int channel = 0; channel < maxChannels; channel++)
            {
                m_WeightChannelTextBoxes[channel].Tag = null;
                m_ChannelGroupBoxes[channel].Tag = null;
                m_ScopeEnabledCheckBoxes[channel].Tag = null;
                m_ScopeEnabledCheckBoxes[channel].Checked = false;
                m_WeightChannelTextBoxes[channel].Text = "";
                m_WeightTypeChannelTextBoxes[channel].Text = "";
                m_ChannelGroupBoxes[channel].Text = "Channel " + (channel + 1);
                SetGAViewButtonText(null, m_GAViewChannelButtons[channel], false);

                // The index is 1-based into selectedDevices, and 0 or any out-of-range value
                // leaves the slot empty. For example, with two selected devices, index 2 uses
                // selectedDevices[1], and index 3 is skipped.
                int deviceIndex = m_ConfigurationInfo.channelDeviceIndex[channel];
                if (deviceIndex < 1 || deviceIndex > m_ConfigurationInfo.selectedDevices.Count)
                {
                    continue;
                }
                Device device;
                // Any result other than the three named cases also skips the slot, without a
                // message.
                switch (m_DeviceManager.CreateDevice(m_ConfigurationInfo.selectedDevices[deviceIndex - 1].portInfo, true, out device))
                {
                    case DeviceResult.DeviceCreated:
                        break;
                    case DeviceResult.NoDevice:
                        MsgBox.Show("Channel " + (channel + 1) + ": no device found!");
                        continue;
                    case DeviceResult.PortWrongBaudrate:
                        MsgBox.Show("Channel " + (channel + 1) + ": wrong baud rate, the port is used at another one!");
                        continue;
                    default:
                        continue;
                }

                ChannelHandler channelHandler = new ChannelHandler(this, device, channel, m_WeightTypeChannelTextBoxes[channel], m_WeightChannelTextBoxes[channel]);
                m_WeightChannelTextBoxes[channel].Tag = channelHandler;
                m_ChannelGroupBoxes[channel].Tag = channelHandler;
                m_ScopeEnabledCheckBoxes[channel].Tag = channelHandler;
                m_ChannelGroupBoxes[channel].Text = "Channel " + (channel + 1) + ": " + device.GetDeviceName();
                SetGAViewButtonText(device, m_GAViewChannelButtons[channel], true);

                // The channel is stored 1-based here, while ChannelHandler gets the 0-based slot.
                DeviceToChannel deviceToChannel;
                deviceToChannel.device = device;
                deviceToChannel.channel = channel + 1;
                deviceToChannel.deviceIndex = deviceIndex;
                m_DevicesToChannels.Add(deviceToChannel);

                // A serial or LAN link streams one module at a time: another module on it waits
                foreach (ChannelHandler otherChannelHandler in m_Channels)
                {
                    Device otherDevice = otherChannelHandler.ChannelDevice();
                    // Only channels added earlier in this loop are compared. A later channel
                    // sharing their ComPortInterface has its device stopped. A slot using the very
                    // same device object doesn't count.
                    if (otherDevice != device && otherDevice.GetDeviceInterface() == device.GetDeviceInterface() && device.GetDeviceInterface() is ComPortInterface)
                    {
                        channelHandler.StopDevice(true);
                        break;
                    }
                }
                // The handler is added after the check, so it is never compared with itself.
                m_Channels.Add(channelHandler);
            }

            // The buttons and the master trigger list are set up only after every slot has its
            // Tags, and then each connected channel is started.
            SetChannelButtonsState(true);
            InitMasterTriggerComboBox();
            foreach (ChannelHandler channelHandler in m_Channels)
            {
                StartStopStream(channelHandler, StartStop.Start);
            }
        }

        private void StreamCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Polling is stopped for both modes. When streaming has just been turned off, the
            // device streams are also stopped below, and then every channel restarts in the new
            // mode.
            m_PollingNetGrossTimerContinue = false;
            PollingNetGrossTimer.Stop();
            foreach (ChannelHandler channelHandler in m_Channels)
            {
                if (!StreamCheckBox.Checked)
                {
                    channelHandler.StopAuto();
                }
                StartStopStream(channelHandler, StartStop.Start);
            }
        }

        /// <summary>
        /// Both buttons call this on every change; the one that became checked restarts the channels.
        /// </summary>
        private void NetGrossRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons fire on each switch, and the one being unchecked returns here, so
            // the channels restart once per switch.
            if (!((RadioButton)sender).Checked)
            {
                return;
            }
            // The choice is stored in ConfigurationData before the channels restart.
            ConfigurationData.useNetWeight = NettoRadioButton.Checked;
            foreach (ChannelHandler channelHandler in m_Channels)
            {
                StartStopStream(channelHandler, StartStop.Start);
            }
        }

        private void AboutButton_Click(object sender, EventArgs e)
        {
            MsgBox.Show(m_DefaultHeaderText, "About");
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Stops the streams and removes the devices (the last device on a link closes its port),
        /// then saves the configuration.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This is the same teardown as in ConnectSelectedChannels, and the configuration is
            // saved only after the channels are removed.
            m_PollingNetGrossTimerContinue = false;
            PollingNetGrossTimer.Stop();
            RemoveChannels();
            m_Channels.Clear();
            m_DevicesToChannels.Clear();
            SaveConfiguration();
        }
    }
}
