/*
 * Shows a live item count for one channel's device, reading the raw sample GS every 200 ms on a
 * form timer and converting it with the counting calibration in CountingSettings. The timer stops
 * while the calibration dialog is open and again on closing, when the main window gets the channel
 * handler and index back.
 */
using System;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// Counting panel: the number of items on the scale, from the raw sample GS and the counting
    /// calibration in CountingSettings (made with CountingCalib): (GS - empty sample) / one item.
    /// Modeless; on closing it hands the channel back to the main window.
    /// </summary>
    public partial class CountingItems : Form
    {
        private MainForm m_Parent;
        private ChannelHandler m_ChannelHandler;
        private Device m_Device;
        private int m_ChannelIndex;

        /// <summary>
        /// Chains to the private constructor first, so the device, the channel index and the form's
        /// controls exist before m_Parent and m_ChannelHandler are set.
        /// </summary>
        public CountingItems(MainForm parent, ChannelHandler channelHandler)
            : this(channelHandler.ChannelDevice(), channelHandler.ZeroIndexedChannelNumber())
        {
            m_Parent = parent;
            m_ChannelHandler = channelHandler;
        }

        private CountingItems(Device device, int channelIndex)
        {
            m_Device = device;
            m_ChannelIndex = channelIndex;

            InitializeComponent();
            this.Text += " for " + m_Device.GetDeviceName();
        }

        private void CountingItems_Load(object sender, EventArgs e)
        {
            UnitsLabel.Text = CountingSettings.textItemUnitsField;
            ShowReadingsTimer.Start();
        }

        private void ShowReadingsTimer_Tick(object sender, EventArgs e)
        {
            string value;
            int sample;
            // A failed read and a reply that is not a whole number both show ERROR.
            if (m_Device.ReadCommandValue("GS", out value) == DeviceResult.Ok && int.TryParse(value, out sample))
            {
                // For example, a GS of 5300 with an empty sample of 300 and one item at 250 gives
                // 20 items; Math.Round rounds a midpoint to the even neighbour, so 2.5 would show
                // as 2.
                double items = (sample - CountingSettings.emptySampleValue) / CountingSettings.oneLoadedItemSampleValue;
                ItemsLabel.Text = Math.Round(items).ToString();
            }
            else
            {
                ItemsLabel.Text = "ERROR";
            }
        }

        private void SetupButton_Click(object sender, EventArgs e)
        {
            // Form timer ticks keep firing while ShowDialog runs its own message loop, so the
            // timer is stopped to keep GS reads out of the calibration.
            ShowReadingsTimer.Stop();
            using (CountingCalib countingCalib = new CountingCalib(m_Device))
            {
                countingCalib.ShowDialog();
            }
            // Read again because the calibration may have changed the unit text.
            UnitsLabel.Text = CountingSettings.textItemUnitsField;
            ShowReadingsTimer.Start();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CountingItems_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopped first so no further GS read runs once the channel is handed back.
            ShowReadingsTimer.Stop();
            // A null parent skips the hand-back; the public constructor stores the parent exactly
            // as it is passed.
            if (m_Parent != null)
            {
                m_Parent.CountingItems_Closing(m_ChannelHandler, m_ChannelIndex);
            }
        }
    }
}
