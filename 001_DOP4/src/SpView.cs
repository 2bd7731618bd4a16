using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class SpView : Form
    {
        public SpView(ChannelHandler channelHandler, int samplePageLengthIndex, NetOrGros netOrGros)
        {
            throw new NotImplementedException();
        }
    }
}
