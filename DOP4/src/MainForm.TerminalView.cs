using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class MainForm
    {
        /// <summary>
        /// The link of the channel's device opens its own terminal; the channel's stream is paused
        /// while the modal window is open and restarted afterwards.
        /// </summary>
        public void Terminal_View(TextBox weightChannelTextBox)
        {
            try {
                ChannelHandler channelHandler = (ChannelHandler)weightChannelTextBox.Tag;
                Device device = channelHandler.ChannelDevice();
                StartStopStream(channelHandler, StartStop.Stop);
                device.GetDeviceInterface().StartTerminalView(device);
                StartStopStream(channelHandler, StartStop.Start);
                DeviceSelectorButton.Focus();
            } catch { }
        }
    }
}
