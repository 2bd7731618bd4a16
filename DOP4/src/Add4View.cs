using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// Channels sum: each channel streams its weight into its own pair of boxes here (through
    /// ChannelHandler.SetAdd4ViewWeightChannelTextBox), and the sum of the weights is shown and
    /// drawn on the scope over one page. A box that holds no number (over range, no reading)
    /// makes the sum unknown; an empty box has no channel and is left out.
    /// </summary>
    public partial class Add4View : Form
    {

        private List<ChannelHandler> m_Channels;
        private NetOrGros m_NetOrGros;
        private int m_PageLength;
        private TextBox[] m_WeightTextBoxes;
        private List<float> m_Times = new List<float>();
        private List<float> m_Sums = new List<float>();
        private Stopwatch m_Clock = new Stopwatch();

        public Add4View(List<ChannelHandler> channels, int samplePageLengthIndex, NetOrGros netOrGros)
        {
            m_Channels = channels;
            m_NetOrGros = netOrGros;
            m_PageLength = ConfigurationData.pageLengths[samplePageLengthIndex];

            InitializeComponent();
            TextBox[] weightTypeTextBoxes = { WeightType1TextBox, WeightType2TextBox, WeightType3TextBox, WeightType4TextBox };
            m_WeightTextBoxes = new TextBox[] { Weight1TextBox, Weight2TextBox, Weight3TextBox, Weight4TextBox };
            SumTypeTextBox.Text = (netOrGros == NetOrGros.Netto) ? "Net Weight" : "Gross Weight";
            SumScope.XAxis.AxisLabel.Text = "Sample Time (ms)";
            SumScope.XAxis.Max.AutoScale = false;
            SumScope.XAxis.Max.Value = m_PageLength;
            SumScope.XAxis.Max.Mode = Ixvotix.PlotLab.MaxAxisMode.ResetMinimum;
            foreach (ChannelHandler ch in channels)
                ch.SetAdd4ViewWeightChannelTextBox(this, weightTypeTextBoxes[ch.ZeroIndexedChannelNumber()], m_WeightTextBoxes[ch.ZeroIndexedChannelNumber()]);
        }

        private void Add4View_Load(object sender, EventArgs e)
        {
            m_Clock.Start();
            foreach (ChannelHandler ch in m_Channels)
                ch.StartAuto(m_NetOrGros);
        }

        private void WeightTextBox_TextChanged(object sender, EventArgs e)
        {
            double sum = 0;
            int decimals = 0;
            foreach (TextBox tb in m_WeightTextBoxes)
            {
                string text = tb.Text.Trim();
                if (text == "")
                    continue;
                float weight;
                if (!float.TryParse(text, out weight))
                {
                    SumTextBox.Text = "--------";
                    return;
                }
                sum += weight;
                // The sum shows as many decimals as the finest channel.
                if (text.IndexOf('.') >= 0)
                    decimals = Math.Max(decimals, text.Length - text.IndexOf('.') - 1);
            }
            SumTextBox.Text = sum.ToString("F" + decimals);

            float now = m_Clock.ElapsedMilliseconds;
            m_Times.Add(now);
            m_Sums.Add((float)sum);
            while (m_Times[0] < now - m_PageLength)
            {
                m_Times.RemoveAt(0);
                m_Sums.RemoveAt(0);
            }
            SumScope.Channels[0].Data.SetXYData(m_Times.ToArray(), m_Sums.ToArray());
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Add4View_FormClosing(object sender, FormClosingEventArgs e)
        {
            foreach (ChannelHandler ch in m_Channels)
                ch.StopAuto();
        }
    }
}
