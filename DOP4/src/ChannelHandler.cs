using System;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// One channel of the main window: its device, its weight boxes and its stream. Samples come on
    /// the link's thread and are shown on the form's thread in the device's decimal point.
    /// </summary>
    public class ChannelHandler
    {
        private MainForm m_Parent;
        private Device m_Device;
        private int m_ChannelIndex;                     // 0 to 3
        private TextBox m_WeightTypeTextBox;
        private TextBox m_WeightTextBox;
        private GAView m_StatParent;                    // the GA view that takes the samples, or null
        private TextBox m_StatWeightTextBox;

        public ChannelHandler(MainForm parent, Device device, int channelIndex, TextBox weightTypeTextBox, TextBox weightTextBox)
        {
            m_Parent = parent;
            m_Device = device;
            m_ChannelIndex = channelIndex;
            m_WeightTypeTextBox = weightTypeTextBox;
            m_WeightTextBox = weightTextBox;
            // Without a status callback the device hands status data to the single one as well
            m_Device.SetChannelCallback(channelIndex, ChannelDataReceived, null, ChannelDataErrorReceived);
        }

        public Device ChannelDevice()
        {
            return m_Device;
        }

        public int ZeroIndexedChannelNumber()
        {
            return m_ChannelIndex;
        }

        /// <summary>
        /// A stopped device (another module has the link's one stream) only shows that it waits.
        /// </summary>
        public void StartAuto(NetOrGros netOrGros)
        {
            m_WeightTypeTextBox.Text = (netOrGros == NetOrGros.Netto) ? "Net Weight" : "Gross Weight";
            if (m_Device.DeviceStopped())
            {
                m_WeightTextBox.Text = "Stopped";
                return;
            }
            PortInfo portInfo = m_Device.GetPortInfo();
            m_Device.GetDeviceInterface().StartAutoSend((netOrGros == NetOrGros.Netto) ? CmdStr.SendNetto : CmdStr.SendGross,
                                                        (byte)portInfo.address, (byte)portInfo.subAddress, m_Device.GetSamplesPrSecond());
        }

        public void StopAuto()
        {
            PortInfo portInfo = m_Device.GetPortInfo();
            m_Device.GetDeviceInterface().StopAutoSend((byte)portInfo.address, (byte)portInfo.subAddress);
        }

        public void StopDevice(bool stopped)
        {
            m_Device.SetDeviceStopped(stopped);
            if (stopped)
            {
                m_WeightTextBox.Text = "Stopped";
            }
        }

        /// <summary>
        /// Points the channel's output at other boxes (the sums view's), or back at the main window's.
        /// </summary>
        public void SetAdd4ViewWeightChannelTextBox(Add4View add4View, TextBox weightTypeTextBox, TextBox weightTextBox)
        {
            m_WeightTypeTextBox = weightTypeTextBox;
            m_WeightTextBox = weightTextBox;
        }

        /// <summary>
        /// Points the channel's samples, with their status where the link gives one, at the GA view
        /// and the weight at its box; the view draws its scope itself. A null parent points them
        /// back at the main window.
        /// </summary>
        public void SetParentStatData(GAView parent, StatViewType statViewType, Ixvotix.PlotLab.Scope scope, TextBox weightTextBox)
        {
            m_StatParent = parent;
            m_StatWeightTextBox = weightTextBox;
            if (parent == null)
                m_Device.SetChannelCallback(m_ChannelIndex, ChannelDataReceived, null, ChannelDataErrorReceived);
            else
                m_Device.SetChannelCallback(m_ChannelIndex, delegate(Device device, float[] inputData, double[] inputTime) { ChannelDataStatReceived(device, inputData, inputTime, null); },
                                            ChannelDataStatReceived, ChannelDataErrorReceived);
        }

        private void ChannelDataStatReceived(Device device, float[] inputData, double[] inputTime, byte[] inputStat)
        {
            GAView parent = m_StatParent;
            TextBox weightTextBox = m_StatWeightTextBox;
            if (parent == null)
                return;
            parent.ChannelStatDataReceived(inputData, inputTime, inputStat);
            string text = inputData[inputData.Length - 1].ToString("F" + m_Device.GetDecimalPoint());
            try
            {
                parent.BeginInvoke((MethodInvoker)delegate { weightTextBox.Text = text; });
            }
            catch
            {
                // The view is closing
            }
        }

        /// <summary>
        /// The one place where the channel's streamed samples arrive (link thread); the last one is
        /// shown. Recording takes the samples from here.
        /// </summary>
        private void ChannelDataReceived(Device device, float[] inputData, double[] inputTime)
        {
            m_Parent.RecordChannelData(m_ChannelIndex, device, inputData, inputTime);
            ShowWeight(inputData[inputData.Length - 1].ToString("F" + m_Device.GetDecimalPoint()));
        }

        private void ChannelDataErrorReceived(Device device, string errorStr)
        {
            ShowWeight(errorStr);
        }

        private void ShowWeight(string text)
        {
            TextBox weightTextBox = m_WeightTextBox;
            try
            {
                // Not once the channel is removed or shown in other boxes meanwhile
                m_Parent.BeginInvoke((MethodInvoker)delegate { if (weightTextBox != null && weightTextBox == m_WeightTextBox) weightTextBox.Text = text; });
            }
            catch
            {
                // The form is closing
            }
        }
    }
}
