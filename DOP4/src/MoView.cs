using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// Motion view: the channel's net weight on a scope over one page, and the module's no-motion
    /// settings, NR (range in the last digit of the weight) and NT (time in ms). The weight stands
    /// still when it stayed within NR for NT ms.
    /// </summary>
    public partial class MoView : Form
    {

        private Device m_Device;
        private int m_PageLength;
        private int m_NoMotionRange;
        private int m_NoMotionTime;
        private float m_StillMin = float.MaxValue;
        private float m_StillMax = float.MinValue;
        private float m_StillSince;
        private List<float> m_Times = new List<float>();
        private List<float> m_Weights = new List<float>();
        private Stopwatch m_Clock = new Stopwatch();

        public MoView(ChannelHandler channelHandler, int samplePageLengthIndex)
            : this(channelHandler.ChannelDevice(), samplePageLengthIndex)
        {
        }

        private MoView(Device device, int samplePageLengthIndex)
        {
            m_Device = device;
            m_PageLength = ConfigurationData.pageLengths[samplePageLengthIndex];

            InitializeComponent();
            this.Text += " for " + m_Device.GetDeviceName();
            MotionScope.XAxis.AxisLabel.Text = "Sample Time (ms)";
            MotionScope.XAxis.Max.AutoScale = false;
            MotionScope.XAxis.Max.Value = m_PageLength;
            MotionScope.XAxis.Max.Mode = Ixvotix.PlotLab.MaxAxisMode.ResetMinimum;
        }

        private void MoView_Load(object sender, EventArgs e)
        {
            string value;
            if (m_Device.ReadCommandValue("NR", out value) == DeviceResult.Ok && int.TryParse(value, out m_NoMotionRange))
                NoMotionRangeTextBox.Text = value;
            if (m_Device.ReadCommandValue("NT", out value) == DeviceResult.Ok && int.TryParse(value, out m_NoMotionTime))
                NoMotionTimeTextBox.Text = value;

            ShowReadingsTimer.Interval = m_Device.GetPollInterval();
            m_Clock.Start();
            ShowReadingsTimer.Start();
        }

        private void ShowReadingsTimer_Tick(object sender, EventArgs e)
        {
            string value;
            float weight;
            if (m_Device.ReadCommandValue("GN", out value) != DeviceResult.Ok || !float.TryParse(value, out weight))
            {
                MotionLabel.Text = "ERROR";
                return;
            }
            float now = m_Clock.ElapsedMilliseconds;
            m_Times.Add(now);
            m_Weights.Add(weight);
            // Only one page is kept.
            while (m_Times[0] < now - m_PageLength)
            {
                m_Times.RemoveAt(0);
                m_Weights.RemoveAt(0);
            }
            MotionScope.Channels[0].Data.SetXYData(m_Times.ToArray(), m_Weights.ToArray());

            // NR counts in the last digit, e.g. NR 3 with 2 decimals is 0.03. A weight outside the
            // range since the last move is a new move, and NT runs again from there.
            m_StillMin = Math.Min(m_StillMin, weight);
            m_StillMax = Math.Max(m_StillMax, weight);
            if (m_StillMax - m_StillMin > m_NoMotionRange / (double)Device.DecimalPointDivisor(m_Device))
            {
                m_StillMin = weight;
                m_StillMax = weight;
                m_StillSince = now;
            }
            bool motion = now - m_StillSince < m_NoMotionTime;
            MotionLabel.Text = motion ? "Motion" : "No Motion";
            MotionLabel.BackColor = motion ? System.Drawing.Color.Red : System.Drawing.Color.LawnGreen;
        }

        private void WriteButton_Click(object sender, EventArgs e)
        {
            int range, time;
            // Both are whole numbers from 0; anything else is refused before it is sent.
            if (!int.TryParse(NoMotionRangeTextBox.Text, out range) || !int.TryParse(NoMotionTimeTextBox.Text, out time) || range < 0 || time < 0)
            {
                MsgBox.Show("Illegal NR or NT value!");
                return;
            }
            ShowReadingsTimer.Stop();
            if (m_Device.WriteCommandValue("NR", range.ToString()) == DeviceResult.Ok &&
                m_Device.WriteCommandValue("NT", time.ToString()) == DeviceResult.Ok)
            {
                m_NoMotionRange = range;
                m_NoMotionTime = time;
            }
            else
            {
                MsgBox.Show("Communication error!\r\nPlease retry.");
            }
            ShowReadingsTimer.Start();
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MoView_FormClosing(object sender, FormClosingEventArgs e)
        {
            ShowReadingsTimer.Stop();
        }
    }
}
