using System;
using System.Windows.Forms;

namespace DOP4
{
    public partial class MainForm
    {
        /// <summary>
        /// Opens the data storage dialog on the recording of the current mode (short or long time),
        /// shows loaded data on the scope and takes over the tool tip choice.
        /// </summary>
        private void DataStorageButton_Click(object sender, EventArgs e)
        {
            DataStorage dataStorage = null;
            try
            {
                RecordedScopeData[] recordedScopeData = LongTimeRecordCheckBox.Checked ? m_LongTimeRecordedScopeData : m_RecordedScopeData;
                bool[] dataOnScope = LongTimeRecordCheckBox.Checked ? m_LongTimeDataOnScope : m_DataOnScope;
                dataStorage = new DataStorage(recordedScopeData, m_ConfigurationInfo.toolTipsState, m_ConfigurationInfo.noBalloon);
                DialogResult dialogResult = dataStorage.ShowDialog(this);
                if (dialogResult == DialogResult.OK)
                {
                    m_ConfigurationInfo.toolTipsState = dataStorage.GetToolTipsState();
                    m_ConfigurationInfo.noBalloon = dataStorage.GetNoBalloon();
                    ToolTipInfoList.currentToolTipsState = ToolTipsState.None;
                    if (m_ConfigurationInfo.toolTipsState != ToolTipsState.None)
                    {
                        ToolTipInfoList.LoadToolTipInfoList(m_ConfigurationInfo);
                    }
                    InitToolTip();
                }
                // Loaded data is taken over even when the dialog is cancelled; only channels with
                // data replace the current ones.
                if (dataStorage.DataLoaded())
                {
                    RecordedScopeData[] loadedRecordedScopeData = dataStorage.GetLoadedRecordedScopeData();
                    for (int channel = 0; channel < 4; channel++)
                    {
                        if (loadedRecordedScopeData[channel].inputTime != null)
                        {
                            recordedScopeData[channel] = loadedRecordedScopeData[channel];
                            dataOnScope[channel] = true;
                            m_ClearChannelButtons[channel].Enabled = true;
                        }
                    }
                    this.Text = m_DefaultHeaderText + "    " + dataStorage.GetLoadedFileName();
                    StartShowingScopeChannelsData(recordedScopeData);
                }
            }
            catch
            {
            }
            if (dataStorage != null)
            {
                dataStorage.Dispose();
            }
        }
    }
}
