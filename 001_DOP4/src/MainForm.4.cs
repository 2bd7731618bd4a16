using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class MainForm
    {
        /// <summary>
        /// Makes the channel named by a master trigger combo box item the master trigger channel.
        /// </summary>
        private void SetCurrentMasterTriggerChannel(string channelName)
        {
            switch (channelName)
            {
                case "Channel 1":
                    m_CurrentMasterTriggerChannel = (ChannelHandler)m_ChannelGroupBoxes[0].Tag;
                    break;
                case "Channel 2":
                    m_CurrentMasterTriggerChannel = (ChannelHandler)m_ChannelGroupBoxes[1].Tag;
                    break;
                case "Channel 3":
                    m_CurrentMasterTriggerChannel = (ChannelHandler)m_ChannelGroupBoxes[2].Tag;
                    break;
                case "Channel 4":
                    m_CurrentMasterTriggerChannel = (ChannelHandler)m_ChannelGroupBoxes[3].Tag;
                    break;
                default:
                    m_CurrentMasterTriggerChannel = null;
                    break;
            }
        }

        public void StartStopStream(ChannelHandler channelHandler, StartStop startStop)
        {
            throw new NotImplementedException();
        }
    }
}
