/*
 * Restores saved settings at start-up, polls net or gross weights into per-channel text boxes, and
 * drives the PlotLab scope that shows live and recorded channel data. Recorded data is held as
 * parallel time and value arrays per channel; a time window from m_CurrentScopeShowStartTime to
 * m_CurrentScopeShowEndTime picks the slice sent to the scope, and the Y axis is scaled from the
 * full recorded range. StartShowingScopeChannelsData runs the display steps in a fixed order:
 * reset the window, clear, scale, plot, and then update the navigation controls. UpdateScopeData
 * stores m_CurrentRecordsMaxEndTime, and SetPreviousNextButtonsState reads it to size the track
 * bar. Other methods enable channel controls by device capability and keep only one streaming
 * device per shared COM port or IP address, with different sub-addresses taking turns.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Media;

using Ixvotix.PlotLab;

namespace DOP4
{
    public partial class MainForm: System.Windows.Forms.Form
    {
        /// <summary>
        /// Reads ConfigurationInfo.con from the Config subfolder with BinaryFormatter and replaces
        /// m_ConfigurationInfo only when deserialization succeeds; any failure keeps the object
        /// already in memory. The method then normalises the device and channel selections and
        /// passes each settings section to its static settings class, but only when that section's
        /// readFromFile flag is set.
        /// </summary>
        void LoadConfiguration()
        {
            try
            {
                // The file is read only when a data folder is set, the file exists, and
                // selectedDevices in the current object is already non-null. The path is built by
                // plain concatenation, so m_DataFileFolder must end with a path separator.
                if (m_DataFileFolder != "" && File.Exists(m_DataFileFolder + "Config\\ConfigurationInfo.con") && m_ConfigurationInfo.selectedDevices != null)
                {
                    IFormatter formatter = new BinaryFormatter();
                    Stream stream = new FileStream(m_DataFileFolder + "Config\\ConfigurationInfo.con", FileMode.Open);
                    // An empty file is skipped rather than deserialised, and deserialisation
                    // errors are swallowed, so a corrupt file leaves the previous configuration in
                    // place.
                    if (stream.Length > 0)
                    {
                        try
                        {
                            m_ConfigurationInfo = (ConfigurationInfo)formatter.Deserialize(stream);
                        }
                        catch
                        {
                        }
                    }
                    stream.Close();
                }
            }
            catch
            {
            }

            // With no saved channel index array there is nothing to restore, so the flag is
            // cleared and a fresh array is created further down.
            if (m_ConfigurationInfo.channelDeviceIndex == null)           //normally has no meaning
            {
                m_ConfigurationInfo.LoadRecentSelectedChannelsAtStartUp = false;
            }
            // This runs after the .con load, so the legacy device file is imported only when the
            // loaded configuration brought no devices of its own.
            LoadRecentSelectedDevices();
            // A missing list, or a user choice not to restore devices, gives an empty list, so
            // later code can enumerate selectedDevices without a null check.
            if (m_ConfigurationInfo.selectedDevices == null || !m_ConfigurationInfo.LoadRecentSelectedDevicesAtStartUp)
            {
                m_ConfigurationInfo.selectedDevices = new List<SelectedDeviceInfo>();
            }
            if (!m_ConfigurationInfo.LoadRecentSelectedChannelsAtStartUp)
            {
                // Resets the channel-to-device mapping to four zero entries, which discards any
                // saved channel selection.
                m_ConfigurationInfo.channelDeviceIndex = new int[] { 0, 0, 0, 0 };
            }

            if (m_ConfigurationInfo.toolTipsState != ToolTipsState.None)
            {
                ToolTipInfoList.LoadToolTipInfoList(m_ConfigurationInfo);
            }

            // Scope settings need three conditions: general settings read from file, their
            // remScopeSets option on, and a configuration buffer that was itself read from file.
            if (m_ConfigurationInfo.generalSettingsInfo.readFromFile)
            {
                GeneralSettings.SetGeneralSettings(m_ConfigurationInfo.generalSettingsInfo);
                if (m_ConfigurationInfo.generalSettingsInfo.remScopeSets && m_ConfigurationInfo.configurationDataBuffer.readFromFile)
                {
                    ConfigurationData.SetConfigurationData(m_ConfigurationInfo.configurationDataBuffer);
                    InitFieldsFromConfigurationDataBuffer();

                    // The combo boxes are rebuilt only after the buffer is applied, because their
                    // contents depend on ConfigurationData.useLongTimeRec, which is passed in
                    // negated.
                    InitSamplesComboBox(!ConfigurationData.useLongTimeRec);
                    InitSampleTimeComboBox(!ConfigurationData.useLongTimeRec);
                    InitTriggerModeComboBox();
                }
            }

            // Each remaining section has its own try block, so a section that fails to apply does
            // not stop the later sections from loading.
            if (m_ConfigurationInfo.softButtonStrings != null)
            {
                try
                {
                    SoftButtonStrings.SetSoftButtonStrings(m_ConfigurationInfo.softButtonStrings);
                }
                catch
                {
                }
            }
            if (m_ConfigurationInfo.storageSettingsInfo.readFromFile)
            {
                try
                {
                    StorageSettings.SetStorageSettings(m_ConfigurationInfo.storageSettingsInfo);
                }
                catch
                {
                }
            }
            if (m_ConfigurationInfo.countingSettingsInfo.readFromFile)
            {
                try
                {
                    CountingSettings.SetCountingSettings(m_ConfigurationInfo.countingSettingsInfo);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Imports the legacy RecentSelectedDevices.sd list into selectedDevices only when that
        /// list is null or empty, then deletes the .sd file and any .rsd file. Every exception is
        /// swallowed, so a file that cannot be read or deleted stays on disk and is tried again at
        /// the next start.
        /// </summary>
        void LoadRecentSelectedDevices()
        {
            try
            {
                if (m_DataFileFolder != "")
                {
                    if (File.Exists(m_DataFileFolder + "Config\\RecentSelectedDevices.sd"))
                    {
                        if ((m_ConfigurationInfo.selectedDevices == null) || (m_ConfigurationInfo.selectedDevices.Count() == 0))
                        {
                            IFormatter formatter = new BinaryFormatter();
                            Stream stream = new FileStream(m_DataFileFolder + "Config\\RecentSelectedDevices.sd", FileMode.Open);
                            if (stream.Length > 0)
                            {
                                try
                                {
                                    m_ConfigurationInfo.selectedDevices = (List<SelectedDeviceInfo>)formatter.Deserialize(stream);
                                }
                                catch
                                {
                                }
                            }
                            stream.Close();
                        }
                        // The file is deleted even when it was not read because the list already
                        // had entries, so the import happens at most once.
                        File.Delete(m_DataFileFolder + "Config\\RecentSelectedDevices.sd");
                    }
                    if (File.Exists(m_DataFileFolder + "Config\\RecentSelectedDevices.rsd"))
                    {
                        File.Delete(m_DataFileFolder + "Config\\RecentSelectedDevices.rsd");
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Sends cmdStr through ReadCommandValue and counts the read as good only when the result
        /// is DeviceResult.Ok and the reply is not the literal "ERR". A numeric reply is
        /// reformatted with the device's decimal places; for example, reply "12.3456" with
        /// GetDecimalPoint 2 gives format "F2" and text "12.35". A failed read writes "ERR". An
        /// exception leaves the box unchanged and returns false.
        /// </summary>
        bool ReadSingleCommandToTextBox(Device device, string cmdStr, System.Windows.Forms.TextBox textBox)
        {
            string deviceVal;
            DeviceResult deviceadResult;
            bool commandToDeviceOK = false;
            try
            {
                deviceadResult = device.ReadCommandValue(cmdStr, out deviceVal);
                if (deviceadResult == DeviceResult.Ok && deviceVal != "ERR")
                {
                    commandToDeviceOK = true;
                    float f;
                    // Parsing and formatting both use the current culture, so the decimal
                    // separator in the reply must match it to take the numeric path.
                    if (float.TryParse(deviceVal, out f))
                    {
                        textBox.Text = f.ToString("F" + device.GetDecimalPoint());
                    }
                    else
                    {
                        textBox.Text = deviceVal;                   //special case, should not occur normally
                    }
                }
                else
                {
                    textBox.Text = "ERR";
                }
            }
            catch
            {
            }
            return commandToDeviceOK;
        }

        //  Value read from device is displayed
        // Timer "PollingNetGrossTimer_Tick" is called periodically an reads the current weight values from the device
        // Command GN returns net-values, GG returns Gross-values
        void PollingNetGrossTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                // The wait handle is Reset on entry and Set after the try block, so it is
                // signalled at the end of every tick, even one that threw.
                m_PollingNetGrossTimerDone.Reset();
                // Stopping the timer while all devices are read keeps ticks from queuing up behind
                // slow replies. The timer restarts only while m_PollingNetGrossTimerContinue is
                // true, so clearing that flag ends polling after the current tick.
                PollingNetGrossTimer.Stop();
                foreach (ChannelHandler channelHandler in m_Channels)
                {
                    // The radio button is read again for each channel, and the text box is chosen
                    // by the handler's zero-based channel number.
                    if (GrossRadioButton.Checked)
                    {
                        ReadSingleCommandToTextBox(channelHandler.ChannelDevice(), "GG", m_WeightChannelTextBoxes[channelHandler.ZeroIndexedChannelNumber()]);
                    }
                    else
                    {
                        ReadSingleCommandToTextBox(channelHandler.ChannelDevice(), "GN", m_WeightChannelTextBoxes[channelHandler.ZeroIndexedChannelNumber()]);
                    }
                }
                if (m_PollingNetGrossTimerContinue)
                {
                    PollingNetGrossTimer.Start();
                }
            }
            catch
            {
            }
            m_PollingNetGrossTimerDone.Set();
        }

        /// <summary>
        /// Creates the per-channel temporary CSV for long-time recording and writes its first row.
        /// The name drops the last four characters of shortFileName and adds the channel suffix;
        /// for example, "run.csv" on channel 0 becomes "run_CH1_TEMP.csv". The stream and writer
        /// stay open in the per-channel arrays for later rows, and AutoFlush pushes each row to
        /// disk as it is written.
        /// </summary>
        void CreateTempLongTimeCSVFile(int channel, DateAndTime dateAndTime, float data, float time)
        {
            string dateAndTimeString;
            try
            {
                try
                {
                    if (StorageSettings.addDateTimeToCSVFile)
                    {
                        dateAndTimeString = DataStorage.FormatTimeDataString(dateAndTime);
                    }
                    else
                    {
                        dateAndTimeString = "";
                    }
                    // A shortFileName under four characters makes Substring throw, which lands in
                    // the outer catch and shows the generic message.
                    m_TmpFileName[channel] = StorageSettings.shortFileName.Substring(0, StorageSettings.shortFileName.Length - 4) + "_CH" + (channel + 1).ToString() + "_TEMP.csv";
                    m_TmpSaveStream[channel] = new FileStream(m_TmpFileName[channel], FileMode.Create);
                    m_TmpExportfile[channel] = new StreamWriter(m_TmpSaveStream[channel]);
                    m_TmpExportfile[channel].AutoFlush = true;
                    // Row layout is value, separator, time, then the optional date/time text
                    // appended directly; numbers use SetCulture.m_ThisCulture rather than the
                    // current culture.
                    m_TmpExportfile[channel].WriteLine(data.ToString(SetCulture.m_ThisCulture) + StorageSettings.fieldSeperator + time.ToString(SetCulture.m_ThisCulture) + dateAndTimeString);
                }
                catch (System.IO.DirectoryNotFoundException)
                {
                    MsgBox.Show("Error saving temp recorded scope data!\r\nDirectory of the file to save is not found!", "Error");
                    return;
                }
            }
            catch
            {
                MsgBox.Show("Error saving temp recorded scope data!", "Error");
            }
        }


        // Draw in the real time diagram
        public void Scope_Channel_ChannelDraw(object sender, Ixvotix.PlotLab.ChannelDrawEventArgs e)
        {
            // Unchanged data needs no new markers, so the redraw ends early and the existing
            // markers stay.
            if (!e.WasChanged)
            {
                return;
            }

            double currentValue2;
            // The running extremes start at ±20000; if every sample is at or below -20000, the
            // maximum marker stays at index 0, and the same holds for the minimum when every
            // sample is at or above 20000.
            double currentMaxValue = -20000;
            double currentMinValue = 20000;
            int currentMaxIndex = 0;
            int currentMinIndex = 0;
            int i = 0;

            ScopeChannelMarker currentSacleMarkerChannel;
            ((System.Collections.CollectionBase)ScopeControl.Channels[e.ChannelIndex].DrawMarkers).Clear();

            // One pass finds the first index of the largest and smallest value; the strict
            // comparisons keep the earliest index on ties. Example: [3, 7, 7, 1] gives max index 1
            // and min index 3.
            foreach (double currentValue in e.ChannelDataArray)
            {
                currentValue2 = (double)currentValue;
                if (currentMaxValue < currentValue2)
                {
                    currentMaxValue = currentValue2;
                    currentMaxIndex = i;
                }
                if (currentMinValue > currentValue2)
                {
                    currentMinValue = currentValue2;
                    currentMinIndex = i;
                }
                i += 1;
            }
            // Values for MaxValue
            currentSacleMarkerChannel = new ScopeChannelMarker();
            // Markers are placed by sample index within the drawn array. Clearing the old markers
            // first leaves exactly two per channel: group 0 for the maximum and group 1 for the
            // minimum.
            currentSacleMarkerChannel.Position = currentMaxIndex;
            currentSacleMarkerChannel.MarkerGroupIndex = 0;         //group for maxima
            ScopeControl.Channels[e.ChannelIndex].DrawMarkers.Add(currentSacleMarkerChannel);
            // Values for MinValue
            currentSacleMarkerChannel = new ScopeChannelMarker();
            currentSacleMarkerChannel.Position = currentMinIndex;
            currentSacleMarkerChannel.MarkerGroupIndex = 1;         //group for minima
            ScopeControl.Channels[e.ChannelIndex].DrawMarkers.Add(currentSacleMarkerChannel);

        }

        /// <summary>
        /// Linear scan seeded with the first element, over the whole recorded array rather than the
        /// visible window; a null array gives 0.
        /// </summary>
        public float GetMinValue(int channel, RecordedScopeData[] recordedScopeData)
        {
            if (recordedScopeData[channel].inputData != null)                         // avoid null pointer referencing
            {
                float result = recordedScopeData[channel].inputData[0];
                foreach (float inputData in recordedScopeData[channel].inputData)
                {
                    float inDat = (float)inputData;
                    if (result > inDat)
                    {
                        result = inDat;
                    }
                }
                return result;
            }
            else return 0;
        }

        /// <summary>
        /// Same scan as GetMinValue with the comparison reversed; a null array also gives 0 here.
        /// </summary>
        public float GetMaxValue(int channel, RecordedScopeData[] recordedScopeData)
        {
            if (recordedScopeData[channel].inputData != null)                         // avoid null pointer referencing
            {
                float result = recordedScopeData[channel].inputData[0];
                foreach (float inputData in recordedScopeData[channel].inputData)
                {
                    float inDat = (float)inputData;
                    if (result < inDat)
                    {
                        result = inDat;
                    }
                }
                return result;
            }
            else return 0;
        }

        /// <summary>
        /// Copies the slice of a channel's recorded arrays that covers the current window into the
        /// scope. startColumn is the first sample at or after StartTime, and endColumn is the first
        /// sample after that which is past EndTime. endColumn is included, so the plot runs one
        /// sample beyond EndTime and reaches the window edge. Example: times [0,1,2,3,4] with start
        /// 1 and end 2 give columns 1..3, times 1, 2 and 3. Returns true only when data was handed
        /// to the scope.
        /// </summary>
        public bool ShowRecordedScopeData(int channel, float StartTime, float EndTime, RecordedScopeData[] recordedScopeData)
        {
            // A channel with no handler in its checkbox Tag is not filtered here and is still
            // drawn.
            if (m_ScopeEnabledCheckBoxes[channel].Tag != null && !m_ScopeEnabledCheckBoxes[channel].Checked)
            {
                return false;       // a connected channel is shown only with its C box checked
            }
            if (recordedScopeData[channel].inputTime != null && recordedScopeData[channel].inputTime.Count() > 0)
            {
                // If the last sample is not later than StartTime, the window would be empty, so
                // nothing is drawn.
                if (recordedScopeData[channel].inputTime[recordedScopeData[channel].inputTime.Count() - 1] > StartTime)
                {
                    int startColumn = 0;
                    int endColumn = 0;
                    int dataLen = recordedScopeData[channel].inputTime.Count();
                    for (int i = 0; i < dataLen; i++)
                    {
                        if (recordedScopeData[channel].inputTime[i] >= StartTime)
                        {
                            startColumn = i;
                            break;
                        }
                    }
                    for (int i = startColumn; i < dataLen; i++)
                    {
                        if (recordedScopeData[channel].inputTime[i] > EndTime)
                        {
                            endColumn = i;
                            break;
                        }
                    }
                    // No sample past EndTime means the slice runs to the last sample.
                    if (endColumn == 0) endColumn = dataLen - 1;
                    float[] recordedScopeInputData = new float[endColumn - startColumn + 1];
                    float[] recordedScopeINputTime = new float[endColumn - startColumn + 1];
                    Array.Copy(recordedScopeData[channel].inputTime, startColumn, recordedScopeINputTime, 0, recordedScopeINputTime.Count());
                    // inputData is copied with the same offsets as inputTime, so both arrays must
                    // be at least dataLen long.
                    Array.Copy(recordedScopeData[channel].inputData, startColumn, recordedScopeInputData, 0, recordedScopeInputData.Count());

                    ScopeControl.Channels[channel].Data.SetXYData(recordedScopeINputTime, recordedScopeInputData);
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Needs at least two samples and checks the second-to-last time, not the last. Example:
        /// times [0, 10, 20] with StartTime 15 give inputTime[1] = 10, which is not greater than
        /// 15, so this returns false even though 20 is later than 15.
        /// </summary>
        public bool IsScopeDataAvail(int channel, float StartTime, RecordedScopeData[] recordedScopeData)
        {
            if (recordedScopeData[channel].inputTime != null && recordedScopeData[channel].inputTime.Count() > 1)
            {
                if (recordedScopeData[channel].inputTime[recordedScopeData[channel].inputTime.Count() - 2] > StartTime)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Empties only the plotted data; the recorded arrays stay, so UpdateScopeData can redraw
        /// them later.
        /// </summary>
        public void ScopeDataClear(int channel)
        {
            ScopeControl.Channels[channel].Data.Clear();
        }

        /// <summary>
        /// Drops the channel's recorded arrays, clears its plot, marks it as having no data on
        /// scope, disables its clear button, and restores the default window title. An exception
        /// skips the remaining steps without reporting.
        /// </summary>
        public void ScopeDataClearAndDelete(int channel, RecordedScopeData[] recordedScopeData, bool[] dataOnScope)
        {
            try
            {
                recordedScopeData[channel].inputTime = null;
                recordedScopeData[channel].inputData = null;
                recordedScopeData[channel].dateAndTime = null;
                ScopeControl.Channels[channel].Data.Clear();
                dataOnScope[channel] = false;
                m_ClearChannelButtons[channel].Enabled = false;
                //clear the scope name for the short time mode
                this.Text = m_DefaultHeaderText;
            }
            catch
            {
            }
        }

        /// <summary>
        /// With recordmode true, the axis follows the checkbox: library autoscaling, or the fixed
        /// m_CurrentYMinValue/m_CurrentYMaxValue. With recordmode false, the overall min and max
        /// are gathered over every channel that has data past the window start. When such data
        /// exists, library autoscaling is turned off and, if the checkbox is ticked, the limits are
        /// set from that range instead.
        /// </summary>
        public void SetYAxisInRecordMode(bool recordmode, RecordedScopeData[] recordedScopeData)
        {
            if (recordmode)             //entering record mode updata only current data
            {
                if (AutoScaleYCheckBox.Checked)
                {
                    ScopeControl.YAxis.AutoScaling.Enabled = true;
                }
                else
                {
                    ScopeControl.YAxis.AutoScaling.Enabled = false;
                    ScopeControl.YAxis.Min.Value = m_CurrentYMinValue;
                    ScopeControl.YAxis.Max.Value = m_CurrentYMaxValue;
                }
            }
            else                    //entering long range mode, update of all data
            {
                // first turns true once any channel has contributed; the first contributing
                // channel seeds both extremes.
                bool first = false;
                float minValue = 0;
                float maxValue = 0;
                float minValueChannel;
                float maxValueChannel;
                foreach (RecordedScopeData recordedScopeDataChannel in recordedScopeData)
                {
                    // Each entry's dataChannel is used as the index into recordedScopeData and the
                    // scope channels.
                    if (IsScopeDataAvail(recordedScopeDataChannel.dataChannel, m_CurrentScopeShowStartTime, recordedScopeData))
                    {
                        minValueChannel = GetMinValue(recordedScopeDataChannel.dataChannel, recordedScopeData);
                        maxValueChannel = GetMaxValue(recordedScopeDataChannel.dataChannel, recordedScopeData);
                        if (!first)
                        {
                            minValue = minValueChannel;
                            maxValue = maxValueChannel;
                        }
                        else
                        {
                            if (minValueChannel < minValue) minValue = minValueChannel;
                            if (maxValueChannel > maxValue) maxValue = maxValueChannel;
                        }
                        first = true;
                    }
                }
                if (first)              // recorded data exist
                {
                    ScopeControl.YAxis.AutoScaling.Enabled = false;
                    if (!AutoScaleYCheckBox.Checked)
                    {
                        ScopeControl.YAxis.Min.Value = m_CurrentYMinValue;
                        ScopeControl.YAxis.Max.Value = m_CurrentYMaxValue;
                    }
                    else if (minValue == maxValue)
                    {
                        //for constant input transfer values with insignificant wider range
                        ScopeControl.YAxis.Min.Value = minValue - Math.Abs(minValue) / 100;
                        ScopeControl.YAxis.Max.Value = maxValue + Math.Abs(maxValue) / 100;
                    }
                    else
                    {
                        ScopeControl.YAxis.Min.Value = minValue;
                        ScopeControl.YAxis.Max.Value = maxValue;
                    }
                }
                else                    // recorded data do not exist
                {
                    if (AutoScaleYCheckBox.Checked)
                    {
                        ScopeControl.YAxis.AutoScaling.Enabled = true;
                    }
                    else
                    {
                        ScopeControl.YAxis.AutoScaling.Enabled = false;
                        ScopeControl.YAxis.Min.Value = m_CurrentYMinValue;
                        ScopeControl.YAxis.Max.Value = m_CurrentYMaxValue;
                    }
                }
            }
        }

        /// <summary>
        /// When the box is unchecked, setting it true and then false raises its change event twice
        /// and ends in the same unchecked state; when it is already checked nothing happens.
        /// </summary>
        public void UpdateAutoScaleX()
        {
            if (!AutoScaleYCheckBox.Checked)
            {
                AutoScaleYCheckBox.Checked = true;
                AutoScaleYCheckBox.Checked = false;
            }
        }

        /// <summary>
        /// Clears the scope, then plots the current window for each channel whose data reaches past
        /// the window start. It also sets m_CurrentRecordsMaxEndTime to the largest second-to-last
        /// sample time, truncated to int (12.7 becomes 12). SetPreviousNextButtonsState reads that
        /// field, so this method must run first.
        /// </summary>
        public void UpdateScopeData(RecordedScopeData[] recordedScopeData)
        {
            ClearAllScopeChannels(recordedScopeData);
            m_CurrentRecordsMaxEndTime = 0;
            foreach (RecordedScopeData recordedScopeDataChannel in recordedScopeData)
            {
                if (IsScopeDataAvail(recordedScopeDataChannel.dataChannel, m_CurrentScopeShowStartTime, recordedScopeData))
                {
                    ShowRecordedScopeData(recordedScopeDataChannel.dataChannel, m_CurrentScopeShowStartTime, m_CurrentScopeShowEndTime, recordedScopeData);

                    if (m_CurrentRecordsMaxEndTime < recordedScopeDataChannel.inputTime[recordedScopeDataChannel.inputTime.Count() - 2])
                    {
                        m_CurrentRecordsMaxEndTime = (int)recordedScopeDataChannel.inputTime[recordedScopeDataChannel.inputTime.Count() - 2];
                    }
                }
            }
        }

        /// <summary>
        /// Previous is enabled when the window does not start at zero. Next is enabled when any
        /// channel has data beyond one screen plus one time unit from the current start. The track
        /// bar counts screens by integer division of time by m_CurrentScopeSampleTime.
        /// </summary>
        public void SetPreviousNextButtonsState(RecordedScopeData[] recordedScopeData)
        {
            bool moreRecordedScopeData = false;
            PreviousScreenButton.Enabled = (m_CurrentScopeShowStartTime > 0);
            foreach (RecordedScopeData recordedScopeDataChannel in recordedScopeData)
            {
                if (IsScopeDataAvail(recordedScopeDataChannel.dataChannel, m_CurrentScopeShowStartTime + m_CurrentScopeSampleTime + 1, recordedScopeData))
                {
                    moreRecordedScopeData = true;
                    break;
                }
            }
            NextScreenButton.Enabled = moreRecordedScopeData;
            ScreenTrackBar.Enabled = PreviousScreenButton.Enabled || NextScreenButton.Enabled;
            if (ScreenTrackBar.Enabled)
            {
                // Example: m_CurrentRecordsMaxEndTime 95 with sample time 10 gives Maximum 9; a
                // start time of 30 gives Value 3. Value is set only when it fits within Maximum.
                ScreenTrackBar.Maximum = m_CurrentRecordsMaxEndTime / m_CurrentScopeSampleTime;       // start time of last jump to next screen
                if (m_CurrentScopeShowStartTime / m_CurrentScopeSampleTime <= ScreenTrackBar.Maximum)
                {
                    ScreenTrackBar.Value = m_CurrentScopeShowStartTime / m_CurrentScopeSampleTime;
                }
            }
            else
            {
                // With both buttons disabled, the bar is parked at Maximum 1 and Value 0.
                ScreenTrackBar.Maximum = 1;
                ScreenTrackBar.Value = 0;
            }
        }

        /// <summary>
        /// Releases Hold and leaves zoom, so later data changes show up on an unfrozen, unzoomed
        /// plot.
        /// </summary>
        public void ResetScopeZoomHold()
        {
            if (this.ScopeControl.Hold)
            {
                this.ScopeControl.Hold = false;
            }
            if (this.ScopeControl.Zooming.IsZoomed)
            {
                this.ScopeControl.ZoomOff();
            }
        }

        /// <summary>
        /// Deletes every channel's recorded data and plot, then moves the first two cursors to X =
        /// 0; an exception from the cursor step is ignored.
        /// </summary>
        public void ClearAndDeleteAllScopeChannels(RecordedScopeData[] recordedScopeData, bool[] dataOnScope)
        {
            ResetScopeZoomHold();
            foreach (RecordedScopeData recordedScopeDataChannel in recordedScopeData)
            {
                ScopeDataClearAndDelete(recordedScopeDataChannel.dataChannel, recordedScopeData, dataOnScope);
            }
            try
            {
                ScopeControl.Cursors[0].Position.X = 0;
                ScopeControl.Cursors[1].Position.X = 0;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Plot-only clear for the long-time recording set; the recorded arrays stay. UndoZoom runs
        /// only if the scope still reports a zoom after ZoomOff.
        /// </summary>
        public void ClearAllScopeChannelsStreamedLong()
        {
            ResetScopeZoomHold();
            if (this.ScopeControl.Zooming.IsZoomed)
            {
                this.ScopeControl.UndoZoom();
            }
            foreach (RecordedScopeData recordedScopeDataChannel in m_LongTimeRecordedScopeData)
            {
                ScopeDataClear(recordedScopeDataChannel.dataChannel);
            }
        }

        //Clear streamed channels
        public void ClearAllScopeChannelsStreamed()
        {
            ResetScopeZoomHold();
            if (this.ScopeControl.Zooming.IsZoomed)
            {
                this.ScopeControl.UndoZoom();
            }
            // Clears only the plots of the channels in m_RecordedScopeData and keeps their
            // recorded arrays.
            foreach (RecordedScopeData recordedScopeDataChannel in m_RecordedScopeData)
            {
                ScopeDataClear(recordedScopeDataChannel.dataChannel);
            }
        }

        /// <summary>
        /// Same plot-only clear as the two methods above, but for any given data set;
        /// UpdateScopeData and StartShowingScopeChannelsData call it.
        /// </summary>
        void ClearAllScopeChannels(RecordedScopeData[] recordedScopeData)
        {
            ResetScopeZoomHold();
            if (this.ScopeControl.Zooming.IsZoomed)
            {
                this.ScopeControl.UndoZoom();
            }
            foreach (RecordedScopeData recordedScopeDataChannel in recordedScopeData)
            {
                ScopeDataClear(recordedScopeDataChannel.dataChannel);
            }
        }

        /// <summary>
        /// Resets the window to the first screen, from 0 to m_CurrentScopeSampleTime. The steps
        /// then run in order: clear, scale the Y axis from all recorded data, plot, and update
        /// navigation. Navigation has to come after UpdateScopeData, which sets the end time it
        /// uses.
        /// </summary>
        public void StartShowingScopeChannelsData(RecordedScopeData[] recordedScopeData)
        {
            //set limits of scope control
            m_CurrentScopeShowStartTime = 0;
            m_CurrentScopeShowEndTime = m_CurrentScopeSampleTime;
            ClearAllScopeChannels(recordedScopeData);

            SetYAxisInRecordMode(false, recordedScopeData);

            //put data to the scope at the first time
            UpdateScopeData(recordedScopeData);

            SetPreviousNextButtonsState(recordedScopeData);
        }


        /// <summary>
        /// Decides by device ID, protocol version and bus type whether the channel's GA view button
        /// may be enabled. On ModBus only two IDs pass directly; other ModBus IDs fall through to
        /// the final list. On a COM port a longer ID list applies, with one ID also needing version
        /// 439 or later. ProfiBus always gives false.
        /// </summary>
        bool CheckValidGAViewDevice(Device device)
        {
            string deviceId = device.GetDeviceId();
            if ((deviceId == "1415" || deviceId == "1425") && device.GetPortInfo().hardwareType == HardwareType.ModBus)        // MultiBridge, no Menu, all versions
            {
                return true;
            }
            if (device.GetPortInfo().hardwareType == HardwareType.ComPort)
            {
                if ((deviceId == "7210" && device.GetDeviceVersionInt() >= 439) || // Maverick-1 (7210) protocol version v4.39 changes command for GA view display.
                    (deviceId == "6810") ||
                    (deviceId == "6410") ||
                    deviceId == "6414" || deviceId == "6416" ||       // Ramona (6414, 6416)
                    deviceId == "8813" || deviceId == "8814" ||       // Multiramp (8813, 8814).
                    deviceId == "7813" || deviceId == "7814" || deviceId == "7819" ||      // Multiramp
                    deviceId == "1780" || deviceId == "1790" || deviceId == "1800" || deviceId == "1810" ||                        // DWA
                    deviceId == "1620" ||      // Free Flexx
                    deviceId == "1510" || deviceId == "1520" ||      // Q-Mill
                    deviceId == "1514" || deviceId == "1524" || deviceId == "1516" || deviceId == "1526" || // Caramba NGVP
                    deviceId == "1410" || deviceId == "1414" || deviceId == "1416" || deviceId == "1424" || deviceId == "1426" || deviceId == "1415" || deviceId == "1425" ||
                    (deviceId == "1420") ||
                    deviceId == "1430" || deviceId == "1434" || deviceId == "1436" ||
                    deviceId == "1910" ||
                    deviceId == "1210")      // SAB + Olix-S4G
                {
                    return true;
                }
                return false;
            }
            else if (device.GetPortInfo().hardwareType == HardwareType.ProfiBus)        // Caramba NGVP uses GA-View as meas-mode
            {
                return false;
            }
            else
            {
                if (deviceId == "8813" || deviceId == "6410" || deviceId == "1410" || deviceId == "1420" || deviceId == "1430" ||       // Multiramp (8813, 8814).
                    deviceId == "1780" || deviceId == "1790" || deviceId == "1800" || deviceId == "1810" ||                        // DWA
                    deviceId == "1620" ||      // Free Flexx
                    deviceId == "1510" || deviceId == "1520" ||      // Q-Mill
                    deviceId == "A201" ||      // puma
                    deviceId == "1210"
                    )
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Sets the GA view button's label from the device ID, and only while the button is
        /// enabled. A disabled button and any unlisted ID both read "Measure". Each ID accepted on
        /// a COM port by CheckValidGAViewDevice has a specific case here.
        /// </summary>
        private void SetGAViewButtonText(Device device, Button button, bool enabled)
        {
            if (!enabled)
            {
                button.Text = "Measure";
                return;
            }

            string deviceId = device.GetDeviceId();
            switch (deviceId)
            {
                case "7210":  // Maverick-1
                case "6810":  // Eagle
                case "6410":  // F52/Ramona - F52/Ramona has also special commands.
                case "8813":  // Multiramp (8813, 8814).
                case "7813":
                case "7819":
                case "1780":  // DWA (1780 - 1810)
                case "1790":
                case "1800":
                case "1810":
                case "1620":  // Free Flexx
                case "1510":  // Q-Mill (1510, 1520)
                case "1520":
                case "1410":  // SAB (also SB6E) and Olix (1410, 1420, 1430)
                case "1420":
                case "1430":
                case "1910":
                case "1210":  // SAB + Olix-S4G
                    button.Text = "Average";
                    return;

                case "6414":  // Ramona/Smartline (6414, 6416)
                case "6416":
                case "8814":  // Multiramp (8813, 8814).
                case "7814":
                case "1514":  // Caramba NGVP (1514, 1516)
                case "1524":
                case "1516":
                case "1526":
                case "1414":  // SAB (also SB6E) and Olix (1414, 1416, 1424, 1426)
                case "1416":
                case "1424":
                case "1426":
                case "1434":
                case "1436":
                    button.Text = "Filling"; // Multiramp/ DWA/ SAB/ Olix
                    return;

                case "1415":  // MultiBridge
                case "1425":
                    button.Text = "Mass Flow";
                    return;

                default:
                    button.Text = "Measure";
                    return;
            }
        }

        /// <summary>
        /// Enables or disables each mapped channel's controls; channel numbers are 1-based, so each
        /// array is indexed by channel - 1. Record buttons and the weight settings also need
        /// m_PanelsAreUsed to be false, and GA view also needs CheckValidGAViewDevice to pass.
        /// Clear buttons follow the data flag of whichever recording mode the long-time checkbox
        /// selects.
        /// </summary>
        void SetChannelButtonsState(bool enabled)
        {
            foreach (DeviceToChannel deviceToChannel in m_DevicesToChannels)
            {
                m_ChannelCommandsViews[deviceToChannel.channel - 1].Enabled = enabled;
                m_RecordChannelButtons[deviceToChannel.channel - 1].Enabled = enabled && !m_PanelsAreUsed;
                m_GAViewChannelButtons[deviceToChannel.channel - 1].Enabled = enabled && CheckValidGAViewDevice(deviceToChannel.device);
                if (enabled)
                {
                    if (LongTimeRecordCheckBox.Checked)
                    {
                        m_ClearChannelButtons[deviceToChannel.channel - 1].Enabled = m_LongTimeDataOnScope[deviceToChannel.channel - 1];
                    }
                    else
                    {
                        m_ClearChannelButtons[deviceToChannel.channel - 1].Enabled = m_DataOnScope[deviceToChannel.channel - 1];
                    }
                }
                else
                {
                    m_ClearChannelButtons[deviceToChannel.channel - 1].Enabled = false;
                }
                m_ScopeEnabledCheckBoxes[deviceToChannel.channel - 1].Enabled = enabled;
                // This runs after the enable settings above, so a device that is not full duplex
                // ends with its scope box unchecked and disabled and its GA view and record
                // buttons disabled, even when enabled is true.
                if (!deviceToChannel.device.GetIsFullDuplex())     // device not full duplex: no view
                {
                    m_ScopeEnabledCheckBoxes[deviceToChannel.channel - 1].Checked = false;
                    m_GAViewChannelButtons[deviceToChannel.channel - 1].Enabled = false;
                    m_ScopeEnabledCheckBoxes[deviceToChannel.channel - 1].Enabled = false;
                    m_RecordChannelButtons[deviceToChannel.channel - 1].Enabled = false;
                }
            }
            DeviceSelectorButton.Enabled = enabled;
            DataStorageButton.Enabled = enabled;
            WeigthSettingsGroupBox.Enabled = enabled && !m_PanelsAreUsed;
            SampleTimeLabel.Enabled = enabled;
            SampleTimeComboBox.Enabled = enabled;
            SamplesLabel.Enabled = enabled;
            SamplesComboBox.Enabled = enabled;
            LongTimeRecordCheckBox.Enabled = enabled;
            TriggerSettingsGroupBox.Enabled = enabled;
            StartRecordAllButton.Enabled = enabled;
            ClearChannelsButton.Enabled = enabled;
            // The master trigger controls need both the enabled state and the trigger checkbox;
            // the combo box follows the label.
            MasterTriggerLabel.Enabled = enabled && TriggerOnCheckBox.Checked;
            MasterTriggerComboBox.Enabled = MasterTriggerLabel.Enabled;
        }

        /// <summary>
        /// Every device refreshes its command parameters before any stream is restarted, so each
        /// restarted stream uses the new parameters.
        /// </summary>
        void UpdateAllDisplaysDPChanged(ChannelHandler channelHandler)
        {
            foreach (ChannelHandler currentChannelHandler in m_Channels)
            {
                currentChannelHandler.ChannelDevice().UpdateCommandParameters();
            }
            foreach (ChannelHandler currentChannelHandler in m_Channels)
            {
                StartStopStream(currentChannelHandler, StartStop.Start);
            }
        }

        /// <summary>
        /// True when the device is stopped, or when any checked scope box's handler already uses
        /// this same device.
        /// </summary>
        bool CheckDeviceAlreadyChecked(Device device)
        {
            if (device.DeviceStopped())
            {
                return true;
            }
            foreach (CheckBox checkBox in m_ScopeEnabledCheckBoxes)
            {
                if (checkBox.Checked && ((ChannelHandler)checkBox.Tag).ChannelDevice() == device)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Hands streaming on a shared port from checkDevice's channel to the channel behind
        /// checkbox. While streaming, it stops auto mode and the device on the other handler,
        /// pauses, exchanges an "ID" read with both devices, unstops the new handler and starts
        /// auto in the net or gross mode set by the radio button. Without streaming, only the two
        /// ID reads happen; the replies are discarded.
        /// </summary>
        void ShiftDevicesSameCOMPort(Device device, CheckBox checkbox, ChannelHandler checkChannelHandler, Device checkDevice)
        {
            string deviceVal;
            if (StreamCheckBox.Checked)
            {
                ChannelHandler channelHandler = (ChannelHandler)checkbox.Tag;
                NetOrGros NetorGross = NetOrGros.Netto;
                if (NettoRadioButton.Checked)
                {
                    NetorGross = NetOrGros.Netto;
                }
                else
                {
                    NetorGross = NetOrGros.Gross;
                }
                checkChannelHandler.StopAuto();
                checkChannelHandler.StopDevice(true);
                // WaitOne(100) blocks for up to 100 ms before the devices are addressed.
                m_DummyWaiter.WaitOne(100);
                checkDevice.ReadCommandValue("ID", out deviceVal);
                device.ReadCommandValue("ID", out deviceVal);
                channelHandler.StopDevice(false);
                channelHandler.StartAuto(NetorGross);
                m_DummyWaiter.WaitOne(100);
            }
            else
            {
                checkDevice.ReadCommandValue("ID", out deviceVal);
                device.ReadCommandValue("ID", out deviceVal);
            }
        }


        /// <summary>
        /// Runs three passes over the scope checkboxes for the device of a newly changed box.
        /// First, any other checked box on the same device is unchecked, and the first one on the
        /// same COM port or IP address with a different sub-address is shifted and unchecked.
        /// Second, if this device is stopped, the same shift runs against the first still-running
        /// device that shares its port. Third, every handler's stopped state is synced and stopped
        /// channels close their panels.
        /// </summary>
        void EnableOneScopeChecked(Device device, CheckBox checkbox)
        {
            PortInfo portInfo;
            portInfo = device.GetOrgPortInfo();
            foreach (CheckBox checkBox in m_ScopeEnabledCheckBoxes)
            {
                if (checkBox.Checked && checkBox != checkbox && (ChannelHandler)checkBox.Tag != null)
                {
                    ChannelHandler channelHandler = (ChannelHandler)checkBox.Tag;
                    Device checkDevice = (Device)channelHandler.ChannelDevice();
                    PortInfo checkPortInfo = checkDevice.GetOrgPortInfo();
                    // Duplicate boxes on the same device are all unchecked because the loop
                    // continues, while a shift ends the pass at its first match.
                    if (checkDevice == device)
                    {
                        checkBox.Checked = false;
                        continue;                                   // No shifting necessary, but uncheck one channel
                    }
                    if (portInfo.hardwareType == HardwareType.ComPort && checkPortInfo.hardwareType == HardwareType.ComPort)
                    {
                        if (portInfo.comPort == checkPortInfo.comPort)
                        {
                            if (portInfo.subAddress != checkPortInfo.subAddress)
                            {
                                ShiftDevicesSameCOMPort(device, checkbox, channelHandler, checkDevice);
                                checkBox.Checked = false;
                                break;
                            }
                        }
                    }
                    else if (portInfo.hardwareType == HardwareType.LanBus && checkPortInfo.hardwareType == HardwareType.LanBus)
                    {
                        if (portInfo.ipAddressStr == checkPortInfo.ipAddressStr)
                        {
                            if (portInfo.subAddress != checkPortInfo.subAddress)
                            {
                                ShiftDevicesSameCOMPort(device, checkbox, channelHandler, checkDevice);
                                checkBox.Checked = false;
                                break;
                            }
                        }
                    }
                }
            }
            if (device.DeviceStopped())
            {
                foreach (CheckBox checkBox in m_ScopeEnabledCheckBoxes)
                {
                    if ((ChannelHandler)checkBox.Tag != null)
                    {
                        ChannelHandler channelHandler = (ChannelHandler)checkBox.Tag;
                        Device checkDevice = (Device)channelHandler.ChannelDevice();
                        PortInfo checkPortInfo = checkDevice.GetPortInfo();
                        if (portInfo.hardwareType == HardwareType.ComPort && checkPortInfo.hardwareType == HardwareType.ComPort)
                        {
                            if (portInfo.comPort == checkPortInfo.comPort)
                            {
                                if (portInfo.subAddress != checkPortInfo.subAddress)
                                {
                                    if (!checkDevice.DeviceStopped())
                                    {
                                        ShiftDevicesSameCOMPort(device, checkbox, channelHandler, checkDevice);
                                        break;
                                    }
                                }
                            }
                        }
                        else if (portInfo.hardwareType == HardwareType.LanBus && checkPortInfo.hardwareType == HardwareType.LanBus)
                        {
                            if (portInfo.ipAddressStr == checkPortInfo.ipAddressStr)
                            {
                                if (portInfo.subAddress != checkPortInfo.subAddress)
                                {
                                    if (!checkDevice.DeviceStopped())
                                    {
                                        ShiftDevicesSameCOMPort(device, checkbox, channelHandler, checkDevice);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // StopDevice is passed each device's stopped state, so handlers and devices agree.
            // Display and counting panels are closed only for stopped channels.
            foreach (CheckBox checkBox in m_ScopeEnabledCheckBoxes)
            {
                if ((ChannelHandler)checkBox.Tag != null)
                {
                    ChannelHandler channelHandler = (ChannelHandler)checkBox.Tag;
                    Device checkDevice = (Device)channelHandler.ChannelDevice();
                    channelHandler.StopDevice(checkDevice.DeviceStopped());
                    if (m_DisplayPanels[channelHandler.ZeroIndexedChannelNumber()] != null && checkDevice.DeviceStopped())
                    {
                        m_DisplayPanels[channelHandler.ZeroIndexedChannelNumber()].Close();
                    }
                    if (m_CountingItemsPanels[channelHandler.ZeroIndexedChannelNumber()] != null && checkDevice.DeviceStopped())
                    {
                        m_CountingItemsPanels[channelHandler.ZeroIndexedChannelNumber()].Close();
                    }
                }
            }
        }

        /// <summary>
        /// First quiets every handler: closes its panels, stops auto mode if streaming, and
        /// detaches its text boxes. Only after that does it clear each mapped device's callback and
        /// remove the device from the manager, with up to 100 ms pauses before and after clearing
        /// the callback.
        /// </summary>
        void RemoveChannels()
        {
            foreach (ChannelHandler channelHandler in m_Channels)
            {
              if (m_DisplayPanels[channelHandler.ZeroIndexedChannelNumber()] != null)
              {
                  m_DisplayPanels[channelHandler.ZeroIndexedChannelNumber()].Close();
              }
              if (m_CountingItemsPanels[channelHandler.ZeroIndexedChannelNumber()] != null)
              {
                  m_CountingItemsPanels[channelHandler.ZeroIndexedChannelNumber()].Close();
              }
              if (StreamCheckBox.Checked)
              {
                  channelHandler.StopAuto();
              }
              channelHandler.SetAdd4ViewWeightChannelTextBox(null, null, null);
            }
            foreach (DeviceToChannel deviceToChannel in m_DevicesToChannels)
            {
                m_DummyWaiter.WaitOne(100);
                deviceToChannel.device.SetChannelCallback(deviceToChannel.channel - 1, null, null, null);
                m_DummyWaiter.WaitOne(100);
                m_DeviceManager.RemoveDevice(deviceToChannel.device);
            }
         }
    }
}
