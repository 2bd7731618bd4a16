using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class CountingItems : Form
    {
        public CountingItems(MainForm parent, ChannelHandler channelHandler)
        {
            throw new NotImplementedException();
        }
    }
}
