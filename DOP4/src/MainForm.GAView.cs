using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class MainForm
    {
        /// <summary>
        /// Opens the GA view (Average, Filling, Mass Flow or Measure) for the channel of the clicked
        /// button; the channel is in the Tag of its group box. As for the commands view every stream
        /// is stopped, the view streams the device itself, and afterwards the parameters it may have
        /// changed are read again and the streams restarted.
        /// </summary>
        private void GAViewChannelButton_Click(object sender, EventArgs e)
        {
            GAView form = null;
            try {
                ChannelHandler channelHandler = (ChannelHandler)((Button)sender).Parent.Tag;
                foreach (ChannelHandler ch in m_Channels)
                    StartStopStream(ch, StartStop.Stop);
                form = new GAView(channelHandler);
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
