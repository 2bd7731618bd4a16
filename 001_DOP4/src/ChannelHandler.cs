using System;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// One channel of the main window: its device, its weight boxes and its stream.
    /// </summary>
    public class ChannelHandler
    {
        public Device ChannelDevice()
        {
            throw new NotImplementedException();
        }

        public int ZeroIndexedChannelNumber()
        {
            throw new NotImplementedException();
        }

        public void StartAuto(NetOrGros netOrGros)
        {
            throw new NotImplementedException();
        }

        public void StopAuto()
        {
            throw new NotImplementedException();
        }

        public void StopDevice(bool stopped)
        {
            throw new NotImplementedException();
        }

        public void SetAdd4ViewWeightChannelTextBox(Add4View add4View, TextBox weightTypeTextBox, TextBox weightTextBox)
        {
            throw new NotImplementedException();
        }

        public void SetParentStatData(GAView parent, StatViewType statViewType, Ixvotix.PlotLab.Scope scope, TextBox weightTextBox)
        {
            throw new NotImplementedException();
        }
    }
}
