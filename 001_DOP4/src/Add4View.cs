using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DOP4
{
    public partial class Add4View : Form
    {
        public Add4View(List<ChannelHandler> channels, int samplePageLengthIndex, NetOrGros netOrGros)
        {
            throw new NotImplementedException();
        }
    }
}
