/*
 * Records weight samples from the channels into scope buffers and handles the scope's display and
 * trigger controls. StartRecord arms the chosen channels under m_RecordLock. RecordChannelData,
 * called from link threads, waits for each channel's trigger, or for the master trigger channel's,
 * which then starts all of them. It times samples from the channel's first kept sample and appends
 * every n-th one until the record length is passed. WaitAllRecordingsEndedTimer polls on the form
 * thread: it copies the buffers into the current RecordedScopeData set, writes long time CSV files
 * and pages the scope to the newest samples. Once no channel records, it closes files, resets the
 * buttons and shows the result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// Scope recording: the channels' samples (handed over by ChannelHandler on the link's thread)
    /// go into the recorded buffers from the trigger on until the record length is reached;
    /// WaitAllRecordingsEndedTimer shows them meanwhile and ends the record. Scope, sample and
    /// trigger settings are kept in ConfigurationData.
    /// </summary>
    public partial class MainForm
    {
        private object m_RecordLock = new object();             // Guards the record state below between link threads and the form
        private List<float>[] m_RecordData = new List<float>[4];// Samples of the channels in the current record, null for the others
        private List<float>[] m_RecordTime = new List<float>[4];// Their times in ms from the channel's first recorded sample
        private bool[] m_ChannelRecording = new bool[4];        // Channel waits for its trigger or records
        private bool[] m_ChannelTriggered = new bool[4];        // Channel's samples are kept
        private bool[] m_TriggerResetSeen = new bool[4];        // Weight was on the other side of the trigger since the start
        private double[] m_RecordStartTime = new double[4];     // Device time of the channel's first recorded sample
        private int[] m_SampleCount = new int[4];               // Samples counted since the trigger
        private int[] m_LongTimeDevisor = new int[4];           // Every n-th of them is kept (1 but in long time record)
        private int[] m_TmpWritten = new int[4];                // Samples written to the temporary CSV file, -1 when it can't be written
        private long m_RecordLength;                            // ms
        private int m_MasterTriggerIndex;                       // Channel whose trigger starts all, -1 for none
        /// <summary>
        /// Time of the last timed CSV save in long time record; a new save is due once
        /// StorageSettings.timeOfElements seconds have passed since it.
        /// </summary>
        private DateTime m_LastTimedCSVSave;

        /// <summary>
        /// Long time record has its own buffer set, so recording, clearing and showing all act on
        /// the set of the mode now checked, and toggling the mode shows the other set.
        /// </summary>
        private RecordedScopeData[] CurrentRecordedScopeData()
        {
            return LongTimeRecordCheckBox.Checked ? m_LongTimeRecordedScopeData : m_RecordedScopeData;
        }

        private bool[] CurrentDataOnScope()
        {
            return LongTimeRecordCheckBox.Checked ? m_LongTimeDataOnScope : m_DataOnScope;
        }

        /// <summary>
        /// Called by the channel's handler for every packet of samples (link thread).
        /// </summary>
        public void RecordChannelData(int channel, Device device, float[] inputData, double[] inputTime)
        {
            // Converts each sample to whole increments for the trigger test; with a divisor of
            // 100, a sample of 12.34 becomes 1234. The divisor is read before the lock is taken.
            double decimalPointDivisor = Device.DecimalPointDivisor(device);
            lock (m_RecordLock)
            {
                // The loop also ends as soon as the channel's flag is cleared, either below when
                // the record length is passed or by the Stop button on the form thread.
                for (int i = 0; i < inputData.Length && m_ChannelRecording[channel]; i++)
                {
                    if (!m_ChannelTriggered[channel])
                    {
                        // With a master trigger, every other channel drops its samples until the
                        // master's trigger marks it triggered. Without one, each channel tests its
                        // own samples.
                        if ((m_MasterTriggerIndex >= 0 && m_MasterTriggerIndex != channel) || !TriggerPassed(channel, (int)Math.Round(inputData[i] * decimalPointDivisor)))
                        {
                            continue;
                        }
                        // The sample that passes the trigger falls through and is kept as the
                        // first sample. A master trigger marks every channel index, including
                        // channels that are not recording; those channels stay idle because their
                        // recording flag is false.
                        for (int ch = 0; ch < maxChannels; ch++)
                        {
                            m_ChannelTriggered[ch] |= (m_MasterTriggerIndex >= 0 || ch == channel);
                        }
                    }
                    // Only the first sample after the trigger sets the start time, so recorded
                    // times begin at 0 at the trigger.
                    if (m_SampleCount[channel] == 0)
                    {
                        m_RecordStartTime[channel] = inputTime[i];
                    }
                    float time = (float)(inputTime[i] - m_RecordStartTime[channel]);
                    // The test is strict, so a sample exactly at the record length is kept. The
                    // sample that passes the length is dropped and ends this channel's record. For
                    // example, a 1000 ms page with 5 pages allows up to 5000 ms.
                    if (time > m_RecordLength)
                    {
                        m_ChannelRecording[channel] = false;
                        break;
                    }
                    // Post-increment keeps sample 0 and then every n-th one. With a divisor of 3,
                    // samples 0, 3, 6 and so on are kept; with 1, every sample is kept.
                    if (m_SampleCount[channel]++ % m_LongTimeDevisor[channel] == 0)
                    {
                        m_RecordData[channel].Add(inputData[i]);
                        m_RecordTime[channel].Add(time);
                    }
                }
            }
        }

        /// <summary>
        /// The weight (in increments) has reached the trigger in the trigger's direction; with
        /// "wait for trigger reset" only after it has been on the other side.
        /// </summary>
        private bool TriggerPassed(int channel, int weight)
        {
            // Rising edge: a weight below the trigger is on the other side. Falling edge: a weight
            // above it. A weight equal to the trigger counts as reached. For a rising trigger of
            // 500, a weight of 499 marks the reset and returns false, and 500 then passes.
            if (m_TrigOnRising ? weight < m_CurrentTriggerValue : weight > m_CurrentTriggerValue)
            {
                m_TriggerResetSeen[channel] = true;
                return false;
            }
            // Without waitTriggerReset, a weight already beyond the trigger passes at once. With
            // it, the channel first needs one sample on the other side since StartRecord.
            return m_TriggerResetSeen[channel] || !ConfigurationData.waitTriggerReset;
        }

        private void StartRecord(List<int> channels)
        {
            // Nothing starts when no channel is given or when the trigger weight text does not
            // parse; ApplyTriggerWeight has then shown its message.
            if (channels.Count == 0 || (TriggerOnCheckBox.Checked && !ApplyTriggerWeight()))
            {
                return;
            }
            RecordedScopeData[] recordedScopeData = CurrentRecordedScopeData();
            lock (m_RecordLock)
            {
                m_CurrentRecordWaitForTrigger = TriggerOnCheckBox.Checked;
                // A master trigger is used only in a record of all channels with the trigger on,
                // and only when the chosen master channel is one of the recorded channels; in
                // every other case the value is -1.
                m_MasterTriggerIndex = (m_RecordAllChannels && m_CurrentRecordWaitForTrigger && m_CurrentMasterTriggerChannel != null && channels.Contains(m_CurrentMasterTriggerChannel.ZeroIndexedChannelNumber())) ? m_CurrentMasterTriggerChannel.ZeroIndexedChannelNumber() : -1;
                // Short time length is the page length times the number of pages, cast to long
                // before multiplying. Long time uses m_MaxTimeValue and is usually ended by the
                // Stop button.
                m_RecordLength = LongTimeRecordCheckBox.Checked ? m_MaxTimeValue : (long)m_CurrentScopeSampleTime * m_CurrentScopeSamples;
                foreach (int channel in channels)
                {
                    // Clears the channel's earlier data in the current buffer set before the new
                    // record fills it.
                    ScopeDataClearAndDelete(channel, recordedScopeData, CurrentDataOnScope());
                    recordedScopeData[channel].dateAndTime = new DateAndTime(DateTime.Now);
                    m_RecordData[channel] = new List<float>();
                    m_RecordTime[channel] = new List<float>();
                    // Without the trigger, the channel keeps samples from the first packet on.
                    m_ChannelTriggered[channel] = !m_CurrentRecordWaitForTrigger;
                    m_TriggerResetSeen[channel] = false;
                    m_SampleCount[channel] = 0;
                    // The temporary CSV count restarts, which also clears a -1 left by a failed
                    // file in an earlier record.
                    m_TmpWritten[channel] = 0;
                    // In long time record a kept sample stands for "Sample Every" (0.1 s steps) of the device's rate
                    float samplesPrTenth = ((ChannelHandler)m_ScopeEnabledCheckBoxes[channel].Tag).ChannelDevice().GetSamplesPrSecond() / 10;
                    // For example, 100 samples per second gives 10 per tenth; with a "Sample
                    // Every" entry of 5, the divisor is 50, so one sample is kept per 0.5 s.
                    // Math.Max keeps the divisor at least the list entry when the rate rounds to 0
                    // per tenth.
                    m_LongTimeDevisor[channel] = LongTimeRecordCheckBox.Checked ? m_LongTimeDevisorList[SampleTimeComboBox.SelectedIndex] * Math.Max(1, (int)Math.Round(samplesPrTenth)) : 1;
                    // The recording flag is set last, inside the lock, so a link thread sees it
                    // only with all the state above already reset.
                    m_ChannelRecording[channel] = true;
                }
            }
            m_RecordingOngoing = true;
            m_LastTimedCSVSave = DateTime.Now;
            // All channel buttons are disabled first; then only the recording channels' buttons
            // are enabled again, now as Stop buttons.
            SetChannelButtonsState(false);
            foreach (int channel in channels)
            {
                m_RecordChannelButtons[channel].Text = "Stop";
                m_RecordChannelButtons[channel].Enabled = true;
            }
            PreviousScreenButton.Enabled = false;
            NextScreenButton.Enabled = false;
            ScreenTrackBar.Enabled = false;
            ResetScopeZoomHold();
            SetYAxisInRecordMode(true, recordedScopeData);
            // The timer polls the record from the form thread until every channel has stopped.
            WaitAllRecordingsEndedTimer.Start();
        }

        /// <summary>
        /// Takes the samples so far into the recorded buffers and shows their last page; when no
        /// channel records any more, ends the record.
        /// </summary>
        private void WaitAllRecordingsEndedTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped during the work and restarted only while a channel still
            // records, so the last tick does not start it again.
            WaitAllRecordingsEndedTimer.Stop();
            RecordedScopeData[] recordedScopeData = CurrentRecordedScopeData();
            bool recording = false;
            float lastTime = 0;
            lock (m_RecordLock)
            {
                for (int channel = 0; channel < maxChannels; channel++)
                {
                    if (m_RecordData[channel] != null)
                    {
                        // ToArray gives the scope arrays of their own, so drawing and saving never
                        // touch the lists that link threads keep appending to.
                        recordedScopeData[channel].inputData = m_RecordData[channel].ToArray();
                        recordedScopeData[channel].inputTime = m_RecordTime[channel].ToArray();
                        // One channel still recording keeps the whole record going.
                        recording |= m_ChannelRecording[channel];
                        // The newest kept time over all channels chooses the page shown; an empty
                        // list gives 0.
                        lastTime = Math.Max(lastTime, m_RecordTime[channel].LastOrDefault());
                    }
                }
            }
            if (LongTimeRecordCheckBox.Checked)
            {
                for (int channel = 0; channel < maxChannels; channel++)
                {
                    if (m_RecordData[channel] != null && StorageSettings.useTempCSVFile)
                    {
                        // The final tick passes all=true, so the samples below the block size are
                        // written as well.
                        WriteTempCSVFile(channel, recordedScopeData[channel], !recording);
                    }
                }
                // Timed saves of the whole current buffer set happen at most once per
                // StorageSettings.timeOfElements seconds while the record runs.
                if (StorageSettings.useTimedCSVFile && (DateTime.Now - m_LastTimedCSVSave).TotalSeconds >= StorageSettings.timeOfElements)
                {
                    m_LastTimedCSVSave = DateTime.Now;
                    DataStorage.SaveCSVFile(recordedScopeData);
                }
            }
            if (recording)
            {
                // Integer division floors the time to the start of its page. With 1000 ms pages, a
                // last time of 2345.6 ms shows the page from 2000 to 3000 ms.
                m_CurrentScopeShowStartTime = (int)lastTime / m_CurrentScopeSampleTime * m_CurrentScopeSampleTime;
                m_CurrentScopeShowEndTime = m_CurrentScopeShowStartTime + m_CurrentScopeSampleTime;
                UpdateScopeData(recordedScopeData);
                WaitAllRecordingsEndedTimer.Start();
                return;
            }

            for (int channel = 0; channel < maxChannels; channel++)
            {
                if (m_RecordData[channel] != null)
                {
                    // A channel that never triggered or kept nothing gets null data, so the check
                    // below does not mark it as shown on the scope.
                    if (recordedScopeData[channel].inputData.Length == 0)
                    {
                        recordedScopeData[channel].inputData = null;
                        recordedScopeData[channel].inputTime = null;
                    }
                    CurrentDataOnScope()[channel] = (recordedScopeData[channel].inputData != null);
                    if (m_TmpExportfile[channel] != null)
                    {
                        m_TmpExportfile[channel].Close();
                        m_TmpExportfile[channel] = null;
                    }
                    // Null lists mark the channel as outside any record for later ticks, and let
                    // RecordChannelData and the loops here skip it.
                    m_RecordData[channel] = null;
                    m_RecordTime[channel] = null;
                }
                m_RecordChannelButtons[channel].Text = "Record";
            }
            m_RecordingOngoing = false;
            // Record all mode ends with the record, so a later single-channel record gets no
            // master trigger.
            m_RecordAllChannels = false;
            m_CurrentRecordWaitForTrigger = false;
            SetChannelButtonsState(true);
            if (StorageSettings.AutoSaveAfterRecord())
            {
                DataStorage.SaveCSVFile(recordedScopeData);
            }
            StartShowingScopeChannelsData(recordedScopeData);
        }

        /// <summary>
        /// Writes the long time samples to the channel's temporary CSV file, StorageSettings.numberOfElements
        /// at a time, or all that are left at the end of the record.
        /// </summary>
        private void WriteTempCSVFile(int channel, RecordedScopeData recordedScopeData, bool all)
        {
            // Does nothing when the file could not be created (-1). Before the end, it also waits
            // for a full block; with 100 elements per block, 200 written and 250 recorded, the 50
            // new samples wait.
            if (m_TmpWritten[channel] < 0 || (!all && recordedScopeData.inputData.Length - m_TmpWritten[channel] < StorageSettings.numberOfElements))
            {
                return;
            }
            // The date string is built once per call and added to every line written below.
            string dateAndTimeString = StorageSettings.addDateTimeToCSVFile ? DataStorage.FormatTimeDataString(recordedScopeData.dateAndTime) : "";
            for (int i = m_TmpWritten[channel]; i < recordedScopeData.inputData.Length; i++)
            {
                // The first sample goes to CreateTempLongTimeCSVFile, which must open the file. If
                // the file stays null, -1 stops all further writes for this record.
                if (i == 0)
                {
                    CreateTempLongTimeCSVFile(channel, recordedScopeData.dateAndTime, recordedScopeData.inputData[0], recordedScopeData.inputTime[0]);
                    if (m_TmpExportfile[channel] == null)
                    {
                        m_TmpWritten[channel] = -1;
                        return;
                    }
                }
                else
                {
                    m_TmpExportfile[channel].WriteLine(recordedScopeData.inputData[i].ToString(SetCulture.m_ThisCulture) + StorageSettings.fieldSeperator + recordedScopeData.inputTime[i].ToString(SetCulture.m_ThisCulture) + dateAndTimeString);
                }
                // The count advances per sample, so the next call resumes after the last written
                // one.
                m_TmpWritten[channel] = i + 1;
            }
        }

        private void RecordChannelButton_Click(object sender, EventArgs e)
        {
            // The button's place in m_RecordChannelButtons gives the channel number.
            int channel = Array.IndexOf(m_RecordChannelButtons, sender);
            // While a record runs the button reads Stop. Clearing the channel's flag under the
            // lock ends it, because link threads read the flag; the timer then ends the record
            // once no channel is left.
            if (m_RecordingOngoing)
            {
                lock (m_RecordLock)
                {
                    m_ChannelRecording[channel] = false;
                }
                return;
            }
            // Checks the channel's scope box so that the recorded channel is shown.
            m_ScopeEnabledCheckBoxes[channel].Checked = true;
            StartRecord(new List<int> { channel });
        }

        /// <summary>
        /// Records the channels shown on the scope; with the trigger on, the master trigger
        /// channel's trigger starts them all.
        /// </summary>
        private void StartRecordAllButton_Click(object sender, EventArgs e)
        {
            List<int> channels = new List<int>();
            for (int channel = 0; channel < maxChannels; channel++)
            {
                // Only channels that are shown and whose Record button is enabled are recorded.
                if (m_ScopeEnabledCheckBoxes[channel].Checked && m_RecordChannelButtons[channel].Enabled)
                {
                    channels.Add(channel);
                }
            }
            // Set before StartRecord because it decides whether a master trigger applies.
            // Afterwards it stays true only if a record actually started.
            m_RecordAllChannels = true;
            StartRecord(channels);
            m_RecordAllChannels = m_RecordingOngoing;
        }

        private void ClearChannelButton_Click(object sender, EventArgs e)
        {
            ScopeDataClearAndDelete(Array.IndexOf(m_ClearChannelButtons, sender), CurrentRecordedScopeData(), CurrentDataOnScope());
            StartShowingScopeChannelsData(CurrentRecordedScopeData());
        }

        private void ClearChannelsButton_Click(object sender, EventArgs e)
        {
            ClearAndDeleteAllScopeChannels(CurrentRecordedScopeData(), CurrentDataOnScope());
            StartShowingScopeChannelsData(CurrentRecordedScopeData());
        }

        /// <summary>
        /// C1 to C4: a channel is shown on the scope (and offered as master trigger) when checked;
        /// modules sharing a link hand it over.
        /// </summary>
        private void ScopeEnabledCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkBox = (CheckBox)sender;
            // A box without a channel handler in its Tag has no device to show.
            if (checkBox.Tag == null)
            {
                return;
            }
            if (checkBox.Checked)
            {
                EnableOneScopeChecked(((ChannelHandler)checkBox.Tag).ChannelDevice(), checkBox);
            }
            // Rebuilds the master trigger list, which depends on which boxes are checked.
            InitMasterTriggerComboBox();
            UpdateScopeData(CurrentRecordedScopeData());
        }

        private void PreviousScreenButton_Click(object sender, EventArgs e)
        {
            // Clamped so the page never starts before 0 ms.
            ShowScreen(Math.Max(0, m_CurrentScopeShowStartTime - m_CurrentScopeSampleTime));
        }

        private void NextScreenButton_Click(object sender, EventArgs e)
        {
            ShowScreen(m_CurrentScopeShowStartTime + m_CurrentScopeSampleTime);
        }

        private void ScreenTrackBar_Scroll(object sender, EventArgs e)
        {
            // The track bar value is a page number; value 3 with 1000 ms pages starts at 3000 ms.
            ShowScreen(ScreenTrackBar.Value * m_CurrentScopeSampleTime);
        }

        private void ShowScreen(int startTime)
        {
            m_CurrentScopeShowStartTime = startTime;
            m_CurrentScopeShowEndTime = startTime + m_CurrentScopeSampleTime;
            UpdateScopeData(CurrentRecordedScopeData());
            SetPreviousNextButtonsState(CurrentRecordedScopeData());
        }

        /// <summary>
        /// Page length (short time) or sample interval and samples per page (long time) give the
        /// length of a scope page; each combo box keeps its own choice in ConfigurationData.
        /// </summary>
        private void SampleSettingsComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox comboBox = (ComboBox)sender;
            // An index of -1, for example after the items are cleared, is ignored.
            if (comboBox.SelectedIndex < 0)
            {
                return;
            }
            // Each combo box saves its index under a different ConfigurationData setting in each
            // mode, so four choices are kept in all.
            if (comboBox == SampleTimeComboBox && LongTimeRecordCheckBox.Checked)
            {
                ConfigurationData.sampleEveryIndex = comboBox.SelectedIndex;
            }
            else if (comboBox == SampleTimeComboBox)
            {
                ConfigurationData.samplePageLengthIndex = comboBox.SelectedIndex;
            }
            else if (LongTimeRecordCheckBox.Checked)
            {
                ConfigurationData.samplesPrPageIndex = comboBox.SelectedIndex;
            }
            else
            {
                ConfigurationData.samplePagesIndex = comboBox.SelectedIndex;
            }
            // The page length needs a choice in both boxes.
            if (SampleTimeComboBox.SelectedIndex < 0 || SamplesComboBox.SelectedIndex < 0)
            {
                return;
            }
            if (LongTimeRecordCheckBox.Checked)
            {
                // Each kept sample stands for the "Sample Every" entry times 100 ms, so the page
                // length is samples per page times that step. For example, 600 samples with an
                // entry of 5 give 300000 ms. The number of pages is left unchanged in this mode.
                m_CurrentScopeSampleTime = (int)SamplesComboBox.SelectedItem * m_LongTimeDevisorList[SampleTimeComboBox.SelectedIndex] * 100;
            }
            else
            {
                // The selected items are unboxed as int, so the boxes must hold int items.
                m_CurrentScopeSampleTime = (int)SampleTimeComboBox.SelectedItem;
                m_CurrentScopeSamples = (int)SamplesComboBox.SelectedItem;
            }
            SetXAxisMaxValue(m_CurrentScopeSampleTime);
            StartShowingScopeChannelsData(CurrentRecordedScopeData());
        }

        private void LongTimeRecordCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ConfigurationData.useLongTimeRec = LongTimeRecordCheckBox.Checked;
            if (m_LongTimeDevisorList == null)
            {
                return;                                 // Still in InitFieldsFromConfigurationDataBuffer of the constructor
            }
            // Both sample boxes are filled again with the items of the new mode.
            SampleTimeComboBox.Items.Clear();
            InitSamplesComboBox(!LongTimeRecordCheckBox.Checked);
            InitSampleTimeComboBox(!LongTimeRecordCheckBox.Checked);
            // The channel buttons are refreshed only when devices are assigned to channels.
            if (m_DevicesToChannels.Count > 0)
            {
                SetChannelButtonsState(true);
            }
        }

        private void TriggerOnCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ConfigurationData.useWaitTrigger = TriggerOnCheckBox.Checked;
            // The master trigger choice is offered only when the trigger is on, recording all
            // channels is possible and a device is assigned.
            MasterTriggerLabel.Enabled = TriggerOnCheckBox.Checked && StartRecordAllButton.Enabled && m_DevicesToChannels.Count > 0;
            MasterTriggerComboBox.Enabled = MasterTriggerLabel.Enabled;
        }

        private void TriggerModeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            ConfigurationData.useTrigEdgeRisingIndex = TriggerModeComboBox.SelectedIndex;
            // Index 0 is the rising edge; any other index is falling.
            m_TrigOnRising = (TriggerModeComboBox.SelectedIndex == 0);
        }

        private void WaitTriggerResetCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // TriggerPassed reads this setting on every sample, so a change applies even to a
            // record that is waiting for its trigger.
            ConfigurationData.waitTriggerReset = WaitTriggerResetCheckBox.Checked;
        }

        private void MasterTriggerComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetCurrentMasterTriggerChannel((string)MasterTriggerComboBox.SelectedItem);
        }

        /// <summary>
        /// The trigger weight is a whole number of increments (the weight without its decimal point).
        /// </summary>
        private bool ApplyTriggerWeight()
        {
            int triggerValue;
            if (!int.TryParse(TriggerWeightTextBox.Text, out triggerValue))
            {
                MsgBox.Show("Illegal trigger weight value!\r\nPlease enter a whole number of increments.");
                // An invalid entry brings back the stored value, and the false result keeps
                // StartRecord from starting.
                TriggerWeightTextBox.Text = ConfigurationData.triggerIncrementsSigned.ToString();
                return false;
            }
            m_CurrentTriggerValue = triggerValue;
            ConfigurationData.triggerIncrementsSigned = triggerValue;
            // The cast to long avoids the overflow Math.Abs throws for int.MinValue.
            ConfigurationData.triggerIncrements = (uint)Math.Abs((long)triggerValue);
            return true;
        }

        private void TriggerWeightTextBox_Leave(object sender, EventArgs e)
        {
            ApplyTriggerWeight();
        }

        /// <summary>
        /// Y Min must be a number below Y Max; else the values in use are shown again.
        /// </summary>
        private bool ApplyYMinMax()
        {
            float yMin;
            float yMax;
            // A value that does not parse, or a Y Min equal to or above Y Max, is rejected and the
            // values in use are shown again.
            if (!float.TryParse(YMinTextBox.Text, out yMin) || !float.TryParse(YMaxTextBox.Text, out yMax) || yMin >= yMax)
            {
                MsgBox.Show("Illegal Y Min / Y Max value!\r\nY Min must be a number below Y Max.");
                YMinTextBox.Text = m_CurrentYMinValue.ToString();
                YMaxTextBox.Text = m_CurrentYMaxValue.ToString();
                return false;
            }
            m_CurrentYMinValue = yMin;
            m_CurrentYMaxValue = yMax;
            ConfigurationData.yMin = yMin;
            ConfigurationData.yMax = yMax;
            SetYAxisInRecordMode(m_RecordingOngoing, CurrentRecordedScopeData());
            ScopeControl.Invalidate();
            return true;
        }

        private void YMinMaxTextBox_Leave(object sender, EventArgs e)
        {
            ApplyYMinMax();
        }

        private void SettingsTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Marking the key handled keeps the Enter character out of the text box. Any box
                // other than the trigger weight applies Y Min and Y Max.
                e.Handled = true;
                if (sender == TriggerWeightTextBox)
                {
                    ApplyTriggerWeight();
                }
                else
                {
                    ApplyYMinMax();
                }
            }
        }

        private void AutoScaleYCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ConfigurationData.useAutoScaleY = AutoScaleYCheckBox.Checked;
            // The manual Y limits can be edited only while auto scaling is off.
            YMinLabel.Enabled = YMinTextBox.Enabled = YMaxLabel.Enabled = YMaxTextBox.Enabled = !AutoScaleYCheckBox.Checked;
            SetXAxisMaxValue(m_CurrentScopeSampleTime);
            // Short-circuiting skips ApplyYMinMax when auto scaling is on. A successful
            // ApplyYMinMax sets the axis and redraws by itself, so this branch redraws only for
            // auto scaling or rejected limits.
            if (AutoScaleYCheckBox.Checked || !ApplyYMinMax())
            {
                SetYAxisInRecordMode(m_RecordingOngoing, CurrentRecordedScopeData());
                ScopeControl.Invalidate();
            }
        }

        private void LargeFontCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ConfigurationData.useLargeFont = LargeFontCheckBox.Checked;
            // The large font is the form's font at 1.5 times its size in bold; unchecking sets the
            // scope's font to null.
            ScopeControl.Font = LargeFontCheckBox.Checked ? new Font(Font.FontFamily, Font.Size * 1.5f, FontStyle.Bold) : null;
        }

        private void ThinLinesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ConfigurationData.useThinLines = ThinLinesCheckBox.Checked;
            foreach (Ixvotix.PlotLab.ScopeChannel channel in ScopeControl.Channels)
            {
                // Lines are 1 pixel wide when thin and 2 pixels otherwise.
                channel.Width = ThinLinesCheckBox.Checked ? 1 : 2;
            }
            ScopeControl.Invalidate();
        }

        private void DotsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            ConfigurationData.useDots = DotsCheckBox.Checked;
            foreach (Ixvotix.PlotLab.ScopeChannel channel in ScopeControl.Channels)
            {
                // Dots draw each sample as a point instead of joining the samples with lines.
                channel.ChannelMode = DotsCheckBox.Checked ? Ixvotix.PlotLab.ScopeChannelMode.Point : Ixvotix.PlotLab.ScopeChannelMode.Line;
            }
            ScopeControl.Invalidate();
        }
    }
}
