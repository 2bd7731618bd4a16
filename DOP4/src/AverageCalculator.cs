using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// Modeless window beside the GA view: statistics of the recorded samples between its cursors
    /// 1 (start measure) and 2 (end measure), calculated again when the view's cursors move.
    /// </summary>
    public partial class AverageCalculator : Form
    {
        private GAView m_Parent;
        private RecordedScopeData m_RecordedScopeData;
        private string m_DecimalPoint;

        public AverageCalculator(GAView parent, RecordedScopeData recordedScopeData, string deviceId, string decimalPoint)
        {
            InitializeComponent();
            m_Parent = parent;
            m_RecordedScopeData = recordedScopeData;
            m_DecimalPoint = decimalPoint;
            this.Text += " (" + deviceId + ")";
            Calculate();
        }

        public void Calculate()
        {
            double start = m_Parent.GetCursorPosition(1);
            double end = m_Parent.GetCursorPosition(2);
            ResultTextBox.Text = "From " + start.ToString("F0") + " ms to " + end.ToString("F0") + " ms\r\n" +
                                 StatisticsText(SamplesBetween(m_RecordedScopeData, start, end), m_DecimalPoint);
        }

        /// <summary>
        /// The samples of a record whose time lies from start to end, both included.
        /// </summary>
        public static List<float> SamplesBetween(RecordedScopeData recordedScopeData, double start, double end)
        {
            List<float> samples = new List<float>();
            for (int i = 0; recordedScopeData.inputTime != null && i < recordedScopeData.inputTime.Length; i++)
            {
                if (recordedScopeData.inputTime[i] >= start && recordedScopeData.inputTime[i] <= end)
                    samples.Add(recordedScopeData.inputData[i]);
            }
            return samples;
        }

        /// <summary>
        /// Count, mean, standard deviation (n - 1), minimum and maximum in the device's decimals.
        /// </summary>
        public static string StatisticsText(List<float> values, string decimalPoint)
        {
            if (values.Count == 0)
                return "Count: 0";
            string format = "F" + decimalPoint;
            double mean = values.Average(v => (double)v);
            double deviation = (values.Count > 1) ? Math.Sqrt(values.Sum(v => (v - mean) * (v - mean)) / (values.Count - 1)) : 0;
            return "Count: " + values.Count + "\r\nMean: " + mean.ToString(format) + "\r\nStd. dev.: " + deviation.ToString(format) +
                   "\r\nMin: " + values.Min().ToString(format) + "\r\nMax: " + values.Max().ToString(format);
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void AverageCalculator_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_Parent.AverageCalculatorClosed();
        }
    }
}
