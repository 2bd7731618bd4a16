using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class FilterAnalyzer : Form
    {
        public FilterAnalyzer(ChannelHandler channelHandler, RecordedScopeData recordedScopeData, int samplePageLengthIndex, NetOrGros netOrGros, double cursorStart, double cursorEnd)
        {
            throw new NotImplementedException();
        }
    }
}
