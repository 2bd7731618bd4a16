/*
 * Compares a recorded weight trace with the same trace run through up to three user-chosen
 * filters, and reports statistics for each. On load the module's own FM and FL go into the first
 * filter slot. The form then either analyzes the recording it was given or records one page by
 * polling the module on a timer. The channel combo box, Apply and Write all work on the
 * m_FilterChannels array: the combo box picks a slot, Apply stores the controls into it and reruns
 * Analyze, and Write sends the stored slot to the module. Analyze crops to the cursor range,
 * filters the full data for each used slot, and fills the scope and the results box.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// Filter analyzer: the recorded weights of a channel, unfiltered, on scope channel 1, and the
    /// same weights through up to three filters (FM: IIR or FIR, FL: 0 for none up to 9) on scope
    /// channels 2 to 4, with the mean, standard deviation and peak to peak of each between the
    /// cursors. A filter can be written to the module. Without a recording one page is recorded
    /// live from the module.
    /// </summary>
    public partial class FilterAnalyzer : Form
    {
        private const int m_MaxFilterValue = 9;

        private Device m_Device;
        private RecordedScopeData m_RecordedScopeData;
        private NetOrGros m_NetOrGros;
        private double m_CursorStart;
        private double m_CursorEnd;
        private int m_PageLength;
        /// <summary>
        /// Slot i drives scope channel i + 2 and is item i of the channel combo box, so "Channel 2"
        /// edits slot 0.
        /// </summary>
        private FilterChannelInfo[] m_FilterChannels = new FilterChannelInfo[3];
        /// <summary>
        /// The timer adds times and weights in pairs, so both lists always hold the same count.
        /// </summary>
        private List<float> m_Times = new List<float>();
        private List<float> m_Weights = new List<float>();
        private Stopwatch m_Clock = new Stopwatch();

        public FilterAnalyzer(ChannelHandler channelHandler, RecordedScopeData recordedScopeData, int samplePageLengthIndex, NetOrGros netOrGros, double cursorStart, double cursorEnd)
            : this(channelHandler.ChannelDevice(), recordedScopeData, samplePageLengthIndex, netOrGros, cursorStart, cursorEnd)
        {
        }

        private FilterAnalyzer(Device device, RecordedScopeData recordedScopeData, int samplePageLengthIndex, NetOrGros netOrGros, double cursorStart, double cursorEnd)
        {
            m_Device = device;
            m_RecordedScopeData = recordedScopeData;
            // The page length is compared against stopwatch milliseconds when recording, so it is
            // used as a length in ms.
            m_PageLength = ConfigurationData.pageLengths[samplePageLengthIndex];
            m_NetOrGros = netOrGros;
            m_CursorStart = cursorStart;
            m_CursorEnd = cursorEnd;

            InitializeComponent();
            this.Text += " for " + m_Device.GetDeviceName();
            // The items follow the FilterType values, which are the FM values.
            FilterModeComboBox.Items.AddRange(new object[] { FilterModeStr.IIR, FilterModeStr.FIR });
            AnalyzerScope.XAxis.AxisLabel.Text = "Sample Time (ms)";
        }

        private void FilterAnalyzer_Load(object sender, EventArgs e)
        {
            string flStr, fmStr;
            int fl, fm;
            // The module's own filter is the first one analyzed.
            if (m_Device.ReadCommandValue("FL", out flStr) == DeviceResult.Ok && int.TryParse(flStr, out fl) &&
                m_Device.ReadCommandValue("FM", out fmStr) == DeviceResult.Ok && int.TryParse(fmStr, out fm) &&
                Enum.IsDefined(typeof(FilterType), fm))
            {
                m_FilterChannels[0].used = true;
                m_FilterChannels[0].filterType = (FilterType)fm;
                m_FilterChannels[0].filterIndex = fl;
                DeviceFilterLabel.Text = "Module: FM " + fm + ", FL " + fl;
            }
            // Setting the index raises SelectedIndexChanged, which copies slot 0 into the
            // controls, so this must follow the module read above. If that read failed, slot 0
            // keeps its default values.
            ChannelComboBox.SelectedIndex = 0;
            if (m_RecordedScopeData.inputData == null)
                StartRecording();
            else
                Analyze();
        }

        private void ChannelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            FilterChannelInfo info = m_FilterChannels[ChannelComboBox.SelectedIndex];
            UsedCheckBox.Checked = info.used;
            // This relies on the combo box items following the FilterType values.
            FilterModeComboBox.SelectedIndex = (int)info.filterType;
            FilterValueTextBox.Text = info.filterIndex.ToString();
        }

        private void ApplyButton_Click(object sender, EventArgs e)
        {
            int value;
            // Input is only stored on Apply. FL 9 is the largest accepted value and gives 2^9 =
            // 512 samples in Filter.
            if (!int.TryParse(FilterValueTextBox.Text, out value) || value < 0 || value > m_MaxFilterValue)
            {
                MsgBox.Show("Filter value out of range!");
                return;
            }
            m_FilterChannels[ChannelComboBox.SelectedIndex].used = UsedCheckBox.Checked;
            m_FilterChannels[ChannelComboBox.SelectedIndex].filterType = (FilterType)FilterModeComboBox.SelectedIndex;
            m_FilterChannels[ChannelComboBox.SelectedIndex].filterIndex = value;
            Analyze();
        }

        private void WriteButton_Click(object sender, EventArgs e)
        {
            FilterChannelInfo info = m_FilterChannels[ChannelComboBox.SelectedIndex];
            // This writes the applied slot, not values still unapplied in the controls. FM is
            // written before FL, so if FL fails the module may already hold the new FM while the
            // label still shows the old pair.
            if (m_Device.WriteCommandValue("FM", ((int)info.filterType).ToString()) == DeviceResult.Ok &&
                m_Device.WriteCommandValue("FL", info.filterIndex.ToString()) == DeviceResult.Ok)
            {
                DeviceFilterLabel.Text = "Module: FM " + (int)info.filterType + ", FL " + info.filterIndex;
            }
            else
            {
                MsgBox.Show("Communication error!\r\nPlease retry.");
            }
        }

        private void RecordButton_Click(object sender, EventArgs e)
        {
            StartRecording();
        }

        private void StartRecording()
        {
            m_Times.Clear();
            m_Weights.Clear();
            // The cursors of a former recording do not fit a new one.
            m_CursorStart = 0;
            m_CursorEnd = 0;
            RecordButton.Enabled = false;
            ResultsTextBox.Text = "Recording " + m_PageLength + " ms ...";
            // Ticks follow the device's poll interval. Restart resets the clock to zero, so the
            // first sample time is close to 0 ms.
            RecordTimer.Interval = m_Device.GetPollInterval();
            m_Clock.Restart();
            RecordTimer.Start();
        }

        private void RecordTimer_Tick(object sender, EventArgs e)
        {
            string value;
            float weight;
            // A failed read or an unparsable value drops that tick's sample, but the page-length
            // check below still runs. A page can therefore end with few samples or none, and
            // Analyze then reports no data.
            if (m_Device.ReadCommandValue(m_NetOrGros == NetOrGros.Netto ? "GN" : "GG", out value) == DeviceResult.Ok && float.TryParse(value, out weight))
            {
                m_Times.Add(m_Clock.ElapsedMilliseconds);
                m_Weights.Add(weight);
            }
            // With a page length of 1000, recording stops on the first tick at or past 1000 ms,
            // and the arrays replace the data held in m_RecordedScopeData.
            if (m_Clock.ElapsedMilliseconds >= m_PageLength)
            {
                RecordTimer.Stop();
                m_RecordedScopeData.inputData = m_Weights.ToArray();
                m_RecordedScopeData.inputTime = m_Times.ToArray();
                RecordButton.Enabled = true;
                Analyze();
            }
        }

        /// <summary>
        /// Each filter runs over the whole recording, so it has settled where the cursor range
        /// starts; only the range is shown and measured.
        /// </summary>
        private void Analyze()
        {
            float[] data = m_RecordedScopeData.inputData;
            float[] time = m_RecordedScopeData.inputTime;
            if (data == null || data.Length == 0)
            {
                ResultsTextBox.Text = "No recorded data.";
                return;
            }
            int first = 0;
            int last = data.Length - 1;
            // After StartRecording both cursors are 0, so the whole recording is used. Otherwise
            // first moves to the first sample at or after the start and last back to the last
            // sample at or before the end. The loops never cross, so count is at least 1. Example:
            // times 0, 100, 200, 300 with cursors 50 to 250 give first 1, last 2, count 2.
            if (m_CursorEnd > m_CursorStart)
            {
                while (first < last && time[first] < m_CursorStart)
                    first++;
                while (last > first && time[last] > m_CursorEnd)
                    last--;
            }
            int count = last - first + 1;
            float[] rangeTime = new float[count];
            Array.Copy(time, first, rangeTime, 0, count);

            // A decimal point of "2" gives "F3", one digit more than the module shows.
            string format = "F" + (int.Parse(m_Device.GetDecimalPoint()) + 1);
            StringBuilder results = new StringBuilder();
            for (int ch = 0; ch < AnalyzerScope.Channels.Length; ch++)
            {
                // An unused slot clears its scope channel and adds no results line.
                if (ch > 0 && !m_FilterChannels[ch - 1].used)
                {
                    AnalyzerScope.Channels[ch].Data.Clear();
                    continue;
                }
                float[] values = new float[count];
                // The whole recording is filtered before the range is copied out.
                Array.Copy(ch == 0 ? data : Filter(data, m_FilterChannels[ch - 1]), first, values, 0, count);
                AnalyzerScope.Channels[ch].Data.SetXYData(rangeTime, values);

                double mean = 0, square = 0, min = values[0], max = values[0];
                foreach (float value in values)
                {
                    // The mean builds up by dividing each value by count as it goes.
                    mean += value / count;
                    min = Math.Min(min, value);
                    max = Math.Max(max, value);
                }
                foreach (float value in values)
                    square += (value - mean) * (value - mean) / count;
                results.Append(ch == 0 ? "Recorded" : "Channel " + (ch + 1) + " " + m_FilterChannels[ch - 1].filterType + " " + m_FilterChannels[ch - 1].filterIndex);
                results.Append(": mean " + mean.ToString(format) + ", std dev " + Math.Sqrt(square).ToString(format) + ", p-p " + (max - min).ToString(format) + "\r\n");
            }
            ResultsTextBox.Text = results.ToString();
        }

        /// <summary>
        /// FL n averages over 2^n samples: IIR moves 1/2^n of the way to each new sample, FIR is the
        /// mean of the last 2^n samples. FL 0 leaves the samples as they are.
        /// </summary>
        private static float[] Filter(float[] data, FilterChannelInfo info)
        {
            // FL 3 gives length 8.
            int length = 1 << info.filterIndex;
            float[] result = new float[data.Length];
            double sum = 0;
            // Starting the IIR at the first sample avoids a ramp up from zero.
            double filtered = data[0];
            for (int i = 0; i < data.Length; i++)
            {
                if (info.filterType == FilterType.IIR)
                {
                    // With filtered 10, sample 18 and length 8, filtered becomes 11.
                    filtered += (data[i] - filtered) / length;
                    result[i] = (float)filtered;
                }
                else
                {
                    sum += data[i];
                    // Once length samples are in, the oldest one is subtracted, so sum always
                    // covers exactly length samples. Before that the divisor is i + 1, so i = 2
                    // gives the mean of three samples.
                    if (i >= length)
                        sum -= data[i - length];
                    result[i] = (float)(sum / Math.Min(i + 1, length));
                }
            }
            return result;
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FilterAnalyzer_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stopping the timer keeps any later tick from reading the device or calling Analyze
            // once the form is closing.
            RecordTimer.Stop();
        }
    }
}
