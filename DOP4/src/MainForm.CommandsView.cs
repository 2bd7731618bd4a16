using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class MainForm
    {
        /// <summary>
        /// Opens the commands view for the channel of the clicked button; the channel is in the
        /// Tag of its group box. As in the I/O path of InputOutput_Dialog every stream is stopped,
        /// and afterwards the parameters the view may have changed are read again and the streams
        /// restarted.
        /// </summary>
        private void ChannelCommandsView_Click(object sender, EventArgs e)
        {
            CommandSelector form = null;
            try {
                ChannelHandler channelHandler = (ChannelHandler)((Button)sender).Parent.Tag;
                foreach (ChannelHandler ch in m_Channels)
                    StartStopStream(ch, StartStop.Stop);
                form = new CommandSelector(channelHandler.ChannelDevice(), true);
                form.ShowDialog();
                UpdateAllDisplaysDPChanged(channelHandler);
                DeviceSelectorButton.Focus();
                form.Dispose();
            } catch {
                if (form != null)
                    form.Dispose();
            }
        }
    }
}
