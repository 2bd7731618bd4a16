using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class MoView : Form
    {
        public MoView(ChannelHandler channelHandler, int samplePageLengthIndex)
        {
            throw new NotImplementedException();
        }
    }
}
