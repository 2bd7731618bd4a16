using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class MainForm
    {
        public void Filter_Tare(TextBox weightChannelTextBox)
        {
            ShowChannelDeviceDialog(weightChannelTextBox, device => new FilterTareParams(device));
        }

        public void Calibrate_Dialog(TextBox weightChannelTextBox)
        {
            ShowChannelDeviceDialog(weightChannelTextBox, device => new CalibrationDialog(device));
        }

        /// <summary>
        /// As the I/O path of InputOutput_Dialog: every stream stops while the dialog is open, and
        /// as the dialog may change the update rate or the decimals, the parameters are reread and
        /// the streams restarted afterwards.
        /// </summary>
        private void ShowChannelDeviceDialog(TextBox weightChannelTextBox, Func<Device, Form> createForm)
        {
            Form form = null;
            try {
                ChannelHandler channelHandler = (ChannelHandler)weightChannelTextBox.Tag;
                foreach (ChannelHandler ch in m_Channels)
                    StartStopStream(ch, StartStop.Stop);
                form = createForm(channelHandler.ChannelDevice());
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
