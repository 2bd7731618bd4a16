/*
 * Shows one weighing channel's streamed samples as records on a scope and lets the user set a
 * measuring window with three cursors, which is then written to the device as SD and MT. A
 * WinForms timer does one of two things on each tick: it shows the net weight read from the
 * device, or, while a trigger is awaited, it moves samples into the current record. Those samples
 * arrive on the channel's own thread and wait in pending lists until the tick takes them. When a
 * record spans the record length it is closed, its window average is collected and all scope
 * channels are redrawn. Each button that opens a settings dialog first stops the timer and waits
 * for a running tick. It also reads FL, FM and UR before the dialog and compares them afterwards
 * to decide whether the update rate must be synchronised again before the timer restarts.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Ixvotix.PlotLab;

namespace DOP4
{
  public partial class GAView : Form
  {
    /// <summary>
    /// The GA view of a channel: records the device's average (GA) or soft triggered (TR) stream on
    /// its own scope, the measuring window of the device shown by cursor 0 (main trigger), cursor 1
    /// (start measure, SD after it) and cursor 2 (end measure, MT after that), and collects the
    /// average of each record between cursors 1 and 2. The channel's samples come here while it is
    /// open.
    /// </summary>
    public GAView(ChannelHandler channelHandler)
    {
      InitializeComponent();
      m_ChannelHandler = channelHandler;
      m_Device = channelHandler.ChannelDevice();
      string deviceName = m_Device.GetDeviceName();
      // Flags from the device name select the dialogs and FM reads below. For "LDU78",
      // m_Not_LDU68_Device is false and m_Spec_LDU78_Device is true, so FM is still read for that
      // device but not for other "LDU" names.
      m_Not_LDU68_Device = !deviceName.StartsWith("LDU");
      m_Spec_LDU78_Device = (deviceName == "LDU78");
      m_Not_DAS72_Device = (deviceName != "DAS72");
      m_Not_DAD141_Device = !deviceName.StartsWith("DAD");
      Text += " - Channel " + (channelHandler.ZeroIndexedChannelNumber() + 1) + ": " + deviceName;
      // Starts signalled, so a dialog opened before the first tick does not wait the full second
      // in WaitOne.
      m_ReadingDataInTimerDone = new AutoResetEvent(true);
      // The dataChannel numbers are the scope channel indexes that StartShowingScopeChannelsData
      // draws into: 0 is the record, 1 the window average and 2 the trigger data.
      m_RecordedScopeData.dataChannel = 0;
      m_CalculatedAverageData.dataChannel = 1;
      m_CalculatedTriggerData.dataChannel = 2;
      m_CollectedAverageDataList.averageTime = new List<string>();
      m_CollectedAverageDataList.averageData = new List<string>();
      m_CollectedAverageStatList.statTime = new List<float>();
      m_CollectedAverageStatList.statData = new List<byte>();
      for (int i = 0; i < 3; i++)
        ScopeControl.Cursors[i].Visible = true;
      // The X axis range is set by hand in StartShowingScopeChannelsData, so autoscaling stays
      // off.
      ScopeControl.XAxis.Max.AutoScale = false;
      PageLengthComboBox.SelectedIndex = ConfigurationData.samplePageLengthIndexAver;
      m_ChannelHandler.SetParentStatData(this, StatViewType.GaView, ScopeControl, NettoWeightTextBox);
      // The stream's sample times follow the device's update rate
      m_Device.UpdateScanrateComport();
      // Puts the cursors on the device's SD and MT, draws the channels and starts the timer; this
      // must come after the lists above exist, because the statistics read them.
      RestartReadingsTimer();
    }

    private void FilterAnalyzerButton_Click(object sender, EventArgs e)
    {
      FilterAnalyzer filterAnalyzer = null;

      try
      {
        // The three nested ifs ask only when the warning setting is on and there are cursor moves
        // that are not yet written.
        if (GeneralSettings.notWritWarn)
          if (WriteSettingsButton.Enabled)
            if (MsgBox.Show("'SD and MT' parameters are not written!\r\nDo you want to continue?", "Continue?",
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
              return;
            }
        string FMValueString;
        string FLValueString;
        // FL must be read, because without it the update-rate comparison after the dialog is
        // impossible, so a failed read stops here. The FM and UR reads are not checked.
        if (m_Device.ReadCommandValue("FL", out FLValueString) != DeviceResult.Ok)
        {
          MsgBox.Show("Communication error!\r\nPlease retry.");
          return;
        }
        double cursorStart = 0;
        double cursorEnd = 0;
        m_Device.ReadCommandValue("FM", out FMValueString);
        string oldScanRateGenStr;
        m_Device.ReadCommandValue("UR", out oldScanRateGenStr);
        // Stop order matters: clearing the flag keeps a running tick from restarting the timer.
        // WaitOne then blocks for up to 1 s until that tick has set the event, and only then is
        // the timer stopped.
        m_ShowReadingsTimerContinue = false;
        m_ReadingDataInTimerDone.WaitOne(1000);
        ShowReadingsTimer.Stop();
        // The cursor window goes to the analyzer only when cursors 1 and 2 are shown, cursors 3
        // and 4 are hidden, and cursor 2 lies right of cursor 1. In every other case both
        // positions stay 0.
        if (ScopeControl.Cursors[1].Visible && ScopeControl.Cursors[2].Visible && !ScopeControl.Cursors[3].Visible &&
          !ScopeControl.Cursors[4].Visible && ScopeControl.Cursors[2].Position.X > ScopeControl.Cursors[1].Position.X)
        {
          cursorStart = ScopeControl.Cursors[1].Position.X;
          cursorEnd = ScopeControl.Cursors[2].Position.X;
        }
        if (m_RecordedScopeData.inputData != null && FLValueString != "0")
        {
          MsgBox.Show("To get correct filter calculations in the 'Filter Analyzer' dialog, you should do your average recording with a Filter Value FL set to 'None'!");
        }
        // The average calculator window is closed before the analyzer opens, so only one of them
        // works on the record.
        if (m_AverageCalculator != null)
        {
          m_AverageCalculator.Close();
          m_AverageCalculator = null;
        }
        filterAnalyzer = new FilterAnalyzer(m_ChannelHandler, m_RecordedScopeData, ConfigurationData.samplePageLengthIndexAver, NetOrGros.Netto, cursorStart, cursorEnd);
        filterAnalyzer.ShowDialog();
        // Sets this view as the channel's stat view again after the dialog, with the same
        // arguments as the constructor.
        m_ChannelHandler.SetParentStatData(this, StatViewType.GaView,
                                           ScopeControl, NettoWeightTextBox);
        // If FM, FL or UR changed, the port's scan rate is updated. When that fails, the trigger
        // controls stay disabled and the timer is not restarted, so the view shows nothing new
        // until it is opened again.
        if (UpdateRateChanged(FMValueString, FLValueString, oldScanRateGenStr))
        {
          if (!m_Device.UpdateScanrateComport())
          {
            StartWaitTriggerButton.Enabled = false;
            SendSoftTriggerButton.Enabled = false;
            WaitTriggerResetCheckBox.Enabled = false;
            MsgBox.Show("General update rate has been changed!\r\nPlease leave this measurement dialog and reenter for synchronization.");
          }
          else
          {
            RestartReadingsTimer();
          }
        }
        else
        {
          RestartReadingsTimer();
        }
        filterAnalyzer.Dispose();
      }
      catch
      {
        if (filterAnalyzer != null)
          filterAnalyzer.Dispose();
      }
    }

    private void CommandsViewButton_Click(object sender, EventArgs e)
    {
      CommandSelector commandSelector = null;
      try
      {
        if (GeneralSettings.notWritWarn)
          if (WriteSettingsButton.Enabled)
            if (MsgBox.Show("'SD and MT' parameters are not written!\r\nDo you want to continue?", "Continue?",
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
              return;
            }
        string FMValueString;
        string FLValueString;
        if (m_Device.ReadCommandValue("FL", out FLValueString) != DeviceResult.Ok)
        {
          MsgBox.Show("Communication error!\r\nPlease retry.");
          return;
        }
        // FM is read only for devices where UpdateRateChanged also reads it; for the others both
        // sides compare "0".
        if ((m_Device.GetDeviceName() != "DAP191" && m_Not_LDU68_Device) || m_Spec_LDU78_Device)
        {
          m_Device.ReadCommandValue("FM", out FMValueString);
        }
        else
        {
          FMValueString = "0";
        }
        string oldScanRateGenStr;
        m_Device.ReadCommandValue("UR", out oldScanRateGenStr);
        m_ShowReadingsTimerContinue = false;
        m_ReadingDataInTimerDone.WaitOne(1000);
        ShowReadingsTimer.Stop();
        commandSelector = new CommandSelector(m_Device, false);
        commandSelector.ShowDialog();
        if (UpdateRateChanged(FMValueString, FLValueString, oldScanRateGenStr))
        {
          if (!m_Device.UpdateScanrateComport())
          {
            StartWaitTriggerButton.Enabled = false;
            SendSoftTriggerButton.Enabled = false;
            WaitTriggerResetCheckBox.Enabled = false;
            MsgBox.Show("General update rate has been changed!\r\nPlease leave this measurement dialog and reenter for synchronization.");
          }
          else
          {
            RestartReadingsTimer();
          }
        }
        else
        {
          RestartReadingsTimer();
        }
        commandSelector.Dispose();
      }
      catch
      {
        if (commandSelector != null)
          commandSelector.Dispose();
      }
    }

    private void DataStorageButton_Click(object sender, EventArgs e)
    {
      DataStorageAverage dataStorageAver = null;
      try
      {
        // Four slots are handed to the storage dialog. Slot 3 always stays empty, and slots 1 and
        // 2 are filled only together, when both the average and the trigger data exist.
        RecordedScopeData[] recordedScopeDataTmp = new RecordedScopeData[4];
        for (int i = 0; i < 4; i++)
        {
          recordedScopeDataTmp[i].dataChannel = i;
          recordedScopeDataTmp[i].inputData = null;
          recordedScopeDataTmp[i].inputTime = null;
        }
        if (m_RecordedScopeData.inputTime != null)
        {
          // dataChannel is set again after each copy, so every slot keeps its fixed index.
          recordedScopeDataTmp[0] = m_RecordedScopeData;
          recordedScopeDataTmp[0].dataChannel = 0;
        }
        if (m_CalculatedAverageData.inputTime != null && m_CalculatedTriggerData.inputTime != null)
        {
          recordedScopeDataTmp[1] = m_CalculatedAverageData;
          recordedScopeDataTmp[1].dataChannel = 1;
          recordedScopeDataTmp[2] = m_CalculatedTriggerData;
          recordedScopeDataTmp[2].dataChannel = 2;
        }
        CollectedAverageData collectedAverageData;
        collectedAverageData.averageData = m_CollectedAverageDataList.averageData.ToArray();
        collectedAverageData.averageTime = m_CollectedAverageDataList.averageTime.ToArray();
        dataStorageAver = new DataStorageAverage(recordedScopeDataTmp, collectedAverageData);
        DialogResult dialogResult = dataStorageAver.ShowDialog();
        // Loaded data is taken over on both OK and Cancel, so loading counts even when the dialog
        // is left with Cancel.
        if (dialogResult == DialogResult.OK || dialogResult == DialogResult.Cancel)
        {
          if (dataStorageAver.DataLoaded())
          {
            recordedScopeDataTmp = dataStorageAver.GetLoadedRecordedScopeData();
            // Only the slots that carry times replace the view's data; the others keep what was
            // shown before loading.
            if (recordedScopeDataTmp[0].inputTime != null)
            {
              m_RecordedScopeData = recordedScopeDataTmp[0];
              m_RecordedScopeData.dataChannel = 0;
            }
            if (recordedScopeDataTmp[1].inputTime != null)
            {
              m_CalculatedAverageData = recordedScopeDataTmp[1];
              m_CalculatedAverageData.dataChannel = 1;
            }
            if (recordedScopeDataTmp[2].inputTime != null)
            {
              m_CalculatedTriggerData = recordedScopeDataTmp[2];
              m_CalculatedTriggerData.dataChannel = 2;
            }
            // The status lists of an unfinished record are dropped, so the next recording starts
            // empty after the loaded data is shown.
            m_CollectedAverageStatList.statTime.Clear();
            m_CollectedAverageStatList.statData.Clear();
            StartShowingScopeChannelsData();
          }
        }
        dataStorageAver.Dispose();
      }
      catch
      {
        if (dataStorageAver != null)
          dataStorageAver.Dispose();
      }
    }

    private void ExitButton_Click(object sender, EventArgs e)
    {
      // The save button is enabled only after a successful write that has not yet been saved with
      // WP, so only unsaved written values make the exit ask.
      if (SaveSettingsButton.Enabled)
        if (MsgBox.Show("'SD and MT' parameters are not saved!\r\nDo you want to exit?", "Exit?",
                        MessageBoxButtons.YesNo) != DialogResult.Yes)
        {
          return;
        }
      Close();
    }

    private void CheckWeigherButton_Click(object sender, EventArgs e)
    {
      Form checkWeigherParams = null;

      try
      {
        if (GeneralSettings.notWritWarn)
          if (WriteSettingsButton.Enabled)
            if (MsgBox.Show("'SD and MT' parameters are not written!\r\nDo you want to continue?", "Continue?",
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
              return;
            }
        string checkWeigherStatusNettoBuffer;
        // MT is read twice; only the second result decides whether the dialog opens.
        m_Device.ReadCommandValue("MT", out checkWeigherStatusNettoBuffer);
        if (m_Device.ReadCommandValue("MT", out checkWeigherStatusNettoBuffer) != DeviceResult.Ok)
        {
          MsgBox.Show("Communication error!\r\nPlease retry.");
          return;
        }
        m_ShowReadingsTimerContinue = false;
        m_ReadingDataInTimerDone.WaitOne(1000);
        ShowReadingsTimer.Stop();
        // Picks the dialog by name flags. Names with neither an LDU or DAD prefix nor DAS72 get
        // the generic dialog, or the WCN122 one for "WCN122" with a version above 119 (120
        // qualifies, 119 does not). LDU names get the LDU68 dialog, and DAS72 or DAD names get the
        // DAS72 dialog.
        if (m_Not_LDU68_Device && m_Not_DAS72_Device && m_Not_DAD141_Device)
        {
          if (m_Device.GetDeviceName() == "WCN122" && m_Device.GetDeviceVersionInt() > 119)
          {
            checkWeigherParams = new CheckWeigherParamsWCN122(m_Device);
          }
          else
          {
            checkWeigherParams = new CheckWeigherParams(m_Device);
          }
        }
        else if (m_Not_DAS72_Device && m_Not_DAD141_Device)
        {
          checkWeigherParams = new CheckWeigherParamsLDU68(m_Device);
        }
        else
        {
          checkWeigherParams = new CheckWeigherParamsDAS72(m_Device);
        }
        checkWeigherParams.ShowDialog();
        // No update-rate comparison is made after this dialog; the timer restarts directly, which
        // also reloads the cursors from SD and MT.
        RestartReadingsTimer();
        checkWeigherParams.Dispose();
      }
      catch
      {
        if (checkWeigherParams != null)
          checkWeigherParams.Dispose();
      }
    }

    private void FilterButton_Click(object sender, EventArgs e)
    {
      FilterTareParams filterTareParams = null;

      try
      {
        if (GeneralSettings.notWritWarn)
          if (WriteSettingsButton.Enabled)
            if (MsgBox.Show("'SD and MT' parameters are not written!\r\nDo you want to continue?", "Continue?",
                            MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
              return;
            }
        string FMValueString;
        string FLValueString;
        if (m_Device.ReadCommandValue("FL", out FLValueString) != DeviceResult.Ok)
        {
          MsgBox.Show("Communication error!\r\nPlease retry.");
          return;
        }
        if ((m_Device.GetDeviceName() != "DAP191" && m_Not_LDU68_Device) || m_Spec_LDU78_Device)
        {
          m_Device.ReadCommandValue("FM", out FMValueString);
        }
        else
        {
          FMValueString = "0";
        }
        string oldScanRateGenStr;
        m_Device.ReadCommandValue("UR", out oldScanRateGenStr);
        m_ShowReadingsTimerContinue = false;
        m_ReadingDataInTimerDone.WaitOne(1000);
        ShowReadingsTimer.Stop();
        filterTareParams = new FilterTareParams(m_Device);
        filterTareParams.ShowDialog();
        if (UpdateRateChanged(FMValueString, FLValueString, oldScanRateGenStr))
        {
          if (!m_Device.UpdateScanrateComport())
          {
            StartWaitTriggerButton.Enabled = false;
            SendSoftTriggerButton.Enabled = false;
            WaitTriggerResetCheckBox.Enabled = false;
            MsgBox.Show("General update rate has been changed!\r\nPlease leave this measurement dialog and reenter for synchronization.");
          }
          else
          {
            RestartReadingsTimer();
          }
        }
        else
        {
          RestartReadingsTimer();
        }
        filterTareParams.Dispose();
      }
      catch
      {
        if (filterTareParams != null)
          filterTareParams.Dispose();
      }
    }

    private void NettoWeightTextBox_MouseClick(object sender, MouseEventArgs e)
    {
      // A click on the weight box opens the same filter dialog as the filter button. Focus then
      // goes to the commands button.
      FilterButton.PerformClick();
      CommandsViewButton.Focus();
    }

    private void CalcAverageButton_Click(object sender, EventArgs e)
    {
      try
      {
        // The window has to lie after the main trigger. With cursor 0 at 0 and cursor 1 at -5, the
        // calculation is refused.
        if (ScopeControl.Cursors[1].Position.X < ScopeControl.Cursors[0].Position.X)
        {
          MsgBox.Show("'Start Delay' time must be higher than 'Main Trigger' time.\r\nPlease adjust cursor.");
          return;
        }
        // With cursor 1 at 100, cursor 2 at 105 is refused because 105 - 10 < 100, while 110 is
        // accepted.
        if (ScopeControl.Cursors[2].Position.X - 10 < ScopeControl.Cursors[1].Position.X)
        {
          MsgBox.Show("'End Measure' time must be at least 10 ms higher than 'Start Measure' time.\r\nPlease adjust cursors.");
          return;
        }
        // Only one calculator window exists at a time. Its button stays disabled until
        // AverageCalculatorClosed clears the reference.
        if (m_AverageCalculator == null)
        {
          CalcAverageButton.Enabled = false;
          m_AverageCalculator = new AverageCalculator(this, m_RecordedScopeData, m_Device.GetDeviceId(), m_Device.GetDecimalPoint());
          m_AverageCalculator.Show();
        }
      }
      catch
      {
      }
    }

    /// <summary>
    /// Called by the channel on the link's thread; the samples wait there for the readings timer.
    /// A link without status gives 0.
    /// </summary>
    public void ChannelStatDataReceived(float[] inputData, double[] inputTime, byte[] inputStat)
    {
      // m_PendingData is the one lock object for all three pending lists, so they grow together
      // and RecordPendingSamples can index them with the same i.
      lock (m_PendingData)
      {
        m_PendingData.AddRange(inputData);
        m_PendingTime.AddRange(inputTime);
        // A missing status array is replaced by zeros of the same length, which keeps the three
        // lists the same length.
        m_PendingStat.AddRange(inputStat ?? new byte[inputData.Length]);
      }
    }

    /// <summary>
    /// The average calculator and FinishRecord read the window from here; indexes 0 to 2 are the
    /// three visible cursors.
    /// </summary>
    public double GetCursorPosition(int cursor)
    {
      return ScopeControl.Cursors[cursor].Position.X;
    }

    public void AverageCalculatorClosed()
    {
      m_AverageCalculator = null;
      CalcAverageButton.Enabled = true;
    }

    /// <summary>
    /// While no trigger is awaited the net weight is read, else the samples handed over are
    /// recorded. The timer goes on only while m_ShowReadingsTimerContinue is set;
    /// m_ReadingDataInTimerDone tells the dialog openers that no read is under way.
    /// </summary>
    private void ShowReadingsTimer_Tick(object sender, EventArgs e)
    {
      // Reset first, so a dialog opener that waits on the event blocks until this tick is over.
      // Stopping the timer keeps a slow device read from overlapping the next tick.
      m_ReadingDataInTimerDone.Reset();
      ShowReadingsTimer.Stop();
      try
      {
        string nettoString;
        float netto;
        if (m_WaitingTrigger)
        {
          RecordPendingSamples();
        }
        else if (m_Device.ReadCommandValue("GN", out nettoString) == DeviceResult.Ok &&
                 float.TryParse(nettoString, NumberStyles.Float, CultureInfo.InvariantCulture, out netto))
        {
          // The weight is parsed with the invariant culture and shown with the device's number of
          // decimals; with 3 decimals, "12.5" shows as 12.500.
          NettoWeightTextBox.Text = netto.ToString("F" + m_Device.GetDecimalPoint());
        }
      }
      catch
      {
      }
      // Exceptions are swallowed above, so the timer restarts after a failed read too, unless a
      // dialog opener or the closing form cleared the flag.
      if (m_ShowReadingsTimerContinue)
        ShowReadingsTimer.Start();
      m_ReadingDataInTimerDone.Set();
    }

    /// <summary>
    /// Adds the handed-over samples to the record, its times counted from its first sample. A
    /// record that spans the record length is done.
    /// </summary>
    private void RecordPendingSamples()
    {
      float[] data;
      double[] time;
      byte[] stat;
      lock (m_PendingData)
      {
        // The pending samples are copied and emptied inside the lock, so the channel thread can
        // keep adding while this tick works on the copies.
        data = m_PendingData.ToArray();
        time = m_PendingTime.ToArray();
        stat = m_PendingStat.ToArray();
        m_PendingData.Clear();
        m_PendingTime.Clear();
        m_PendingStat.Clear();
      }
      // The loop ends when FinishRecord stops waiting for a trigger. Any samples left in this
      // batch are then discarded.
      for (int i = 0; i < data.Length && m_WaitingTrigger; i++)
      {
        // The first sample of a record sets its zero time. If it arrives at 5000 and the next one
        // at 5010, their record times are 0 and 10.
        if (double.IsNaN(m_ShotStartTime))
          m_ShotStartTime = time[i];
        float shotTime = (float)(time[i] - m_ShotStartTime);
        m_ShotData.Add(data[i]);
        m_ShotTime.Add(shotTime);
        m_CollectedAverageStatList.statTime.Add(shotTime);
        m_CollectedAverageStatList.statData.Add(stat[i]);
        // A record ends at the first sample that reaches the record length. With the checkbox set,
        // the next sample starts a new record at time 0.
        if (shotTime >= RecordLength())
          FinishRecord();
      }
    }

    /// <summary>
    /// A finished record becomes channel 0, its status bytes the trigger data and its average
    /// between cursors 1 and 2 the average data, which is collected. Then the next record starts,
    /// or the stream stops unless WaitTriggerResetCheckBox asks to wait for the next trigger.
    /// </summary>
    private void FinishRecord()
    {
      DateAndTime dateAndTime = new DateAndTime(DateTime.Now);
      m_RecordedScopeData.inputData = m_ShotData.ToArray();
      m_RecordedScopeData.inputTime = m_ShotTime.ToArray();
      m_RecordedScopeData.dateAndTime = dateAndTime;
      // The status bytes of the record become the trigger channel as floats, on the same times as
      // the samples.
      m_CalculatedTriggerData.inputData = m_CollectedAverageStatList.statData.Select(s => (float)s).ToArray();
      m_CalculatedTriggerData.inputTime = m_CollectedAverageStatList.statTime.ToArray();
      m_CalculatedTriggerData.dateAndTime = dateAndTime;
      // The average channel is cleared first. If no sample lies between cursors 1 and 2, it stays
      // empty and nothing is collected.
      m_CalculatedAverageData.inputData = null;
      m_CalculatedAverageData.inputTime = null;
      List<float> window = AverageCalculator.SamplesBetween(m_RecordedScopeData, GetCursorPosition(1), GetCursorPosition(2));
      if (window.Count > 0)
      {
        float average = window.Average();
        // The average is drawn as a flat line from cursor 1 to cursor 2.
        m_CalculatedAverageData.inputData = new float[] { average, average };
        m_CalculatedAverageData.inputTime = new float[] { (float)GetCursorPosition(1), (float)GetCursorPosition(2) };
        m_CalculatedAverageData.dateAndTime = dateAndTime;
        // Collected averages are kept as text with the device's decimals; with 2 decimals, 12.3456
        // is stored as "12.35". UpdateStatistics parses them back.
        m_CollectedAverageDataList.averageTime.Add(DateTime.Now.ToString("HH:mm:ss.fff"));
        m_CollectedAverageDataList.averageData.Add(average.ToString("F" + m_Device.GetDecimalPoint()));
      }
      // The record's channels already hold copies of the lists, so these lists can be cleared for
      // the next record.
      ClearRecord();
      if (!WaitTriggerResetCheckBox.Checked)
        StopWaitTrigger();
      StartShowingScopeChannelsData();
    }

    private void ClearRecord()
    {
      // NaN marks that the next sample starts a new record and sets its zero time.
      m_ShotStartTime = double.NaN;
      m_ShotData.Clear();
      m_ShotTime.Clear();
      m_CollectedAverageStatList.statTime.Clear();
      m_CollectedAverageStatList.statData.Clear();
    }

    /// <summary>
    /// GA makes the device send its samples after each trigger; TR triggers it first (on a link
    /// that streams already, only the trigger goes out).
    /// </summary>
    private void StartRecording(string command)
    {
      lock (m_PendingData)
      {
        // Pending samples and the record are cleared before the waiting flag is set. Samples
        // handed over before the start therefore never enter the record.
        m_PendingData.Clear();
        m_PendingTime.Clear();
        m_PendingStat.Clear();
      }
      ClearRecord();
      m_WaitingTrigger = true;
      StartWaitTriggerButton.Text = "Stop Wait Trigger";
      PortInfo portInfo = m_Device.GetPortInfo();
      // If auto-send cannot be started, StopWaitTrigger undoes the flag and the button text again.
      if (m_Device.GetDeviceInterface().StartAutoSend(command, (byte)portInfo.address, (byte)portInfo.subAddress, m_Device.GetSamplesPrSecond()) != DeviceResult.Ok)
      {
        StopWaitTrigger();
        MsgBox.Show("Communication error!\r\nPlease retry.");
      }
    }

    private void StopWaitTrigger()
    {
      // Does nothing when no trigger is awaited, so the close, write and save paths may call it at
      // any time.
      if (!m_WaitingTrigger)
        return;
      m_WaitingTrigger = false;
      StartWaitTriggerButton.Text = "Start Wait Trigger";
      m_Device.StopAuto();
    }

    private void StartWaitTriggerButton_Click(object sender, EventArgs e)
    {
      if (m_WaitingTrigger)
        StopWaitTrigger();
      else
        StartRecording("GA");
    }

    /// <summary>
    /// A soft trigger also goes through StartRecording, so it drops any unfinished record and
    /// starts a new one.
    /// </summary>
    private void SendSoftTriggerButton_Click(object sender, EventArgs e)
    {
      StartRecording("TR");
    }

    // The record length chosen, or longer to take in the measuring window up to cursor 2
    private float RecordLength()
    {
      // The page length items are ints. With page length 1000 and cursor 2 at 1200 the result is
      // 1200, so the whole measuring window is recorded.
      return Math.Max((int)PageLengthComboBox.SelectedItem, (float)GetCursorPosition(2));
    }

    private void PageLengthComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      ConfigurationData.samplePageLengthIndexAver = PageLengthComboBox.SelectedIndex;
      StartShowingScopeChannelsData();
    }

    private int CursorStartDelay()
    {
      // Rounded cursor distance: cursor 0 at 0 and cursor 1 at 250.4 give an SD of 250.
      return (int)Math.Round(GetCursorPosition(1) - GetCursorPosition(0));
    }

    private int CursorMeasureTime()
    {
      return (int)Math.Round(GetCursorPosition(2) - GetCursorPosition(1));
    }

    /// <summary>
    /// A moved cursor asks for SD and MT to be written when they differ from the device's.
    /// </summary>
    private void ScopeControl_MouseUp(object sender, MouseEventArgs e)
    {
      // The positions are compared after rounding. With SD 200 and MT 300 on the device, cursors
      // at 0, 200.3 and 500.6 give 200 and 300, so the write button stays disabled.
      WriteSettingsButton.Enabled = (CursorStartDelay() != m_StartDelay || CursorMeasureTime() != m_MeasureTime);
      UpdateStatistics();
      // An open calculator window recalculates for the new cursor positions.
      if (m_AverageCalculator != null)
        m_AverageCalculator.Calculate();
    }

    /// <summary>
    /// Writes the window the cursors show as SD and MT; Save keeps them in the device (WP).
    /// </summary>
    private void WriteSettingsButton_Click(object sender, EventArgs e)
    {
      int startDelay = CursorStartDelay();
      int measureTime = CursorMeasureTime();
      // Streaming is stopped before the commands go out on the link.
      StopWaitTrigger();
      // If the SD write fails, MT is not written, and the known values and the button states stay
      // as they were.
      if (m_Device.WriteCommandValue("SD", startDelay.ToString()) != DeviceResult.Ok ||
          m_Device.WriteCommandValue("MT", measureTime.ToString()) != DeviceResult.Ok)
      {
        MsgBox.Show("Communication error!\r\nPlease retry.");
        return;
      }
      // The written values become the reference that cursor moves are compared against.
      m_StartDelay = startDelay;
      m_MeasureTime = measureTime;
      WriteSettingsButton.Enabled = false;
      SaveSettingsButton.Enabled = true;
    }

    private void SaveSettingsButton_Click(object sender, EventArgs e)
    {
      StopWaitTrigger();
      // WP keeps the written values in the device; only after it succeeds does the exit prompt
      // stop asking.
      if (m_Device.WriteCommand("WP") != DeviceResult.Ok)
      {
        MsgBox.Show("Communication error!\r\nPlease retry.");
        return;
      }
      SaveSettingsButton.Enabled = false;
    }

    /// <summary>
    /// True when FM, FL or UR differ from the values read before a dialog, i.e. the device's
    /// update rate may have changed. FM is read where the openers read it, else "0" is compared.
    /// </summary>
    private bool UpdateRateChanged(string fmValueString, string flValueString, string oldScanRateGenStr)
    {
      string FMValueString = "0";
      string FLValueString;
      string scanRateGenStr;
      // Uses the same device condition as the openers, so devices whose FM is not read compare "0"
      // with "0".
      if ((m_Device.GetDeviceName() != "DAP191" && m_Not_LDU68_Device) || m_Spec_LDU78_Device)
        m_Device.ReadCommandValue("FM", out FMValueString);
      m_Device.ReadCommandValue("FL", out FLValueString);
      m_Device.ReadCommandValue("UR", out scanRateGenStr);
      return FMValueString != fmValueString || FLValueString != flValueString || scanRateGenStr != oldScanRateGenStr;
    }

    /// <summary>
    /// Puts the cursors on the device's SD and MT again (a dialog may have changed them, and
    /// cursor moves not written are dropped) and lets the readings timer go on.
    /// </summary>
    private void RestartReadingsTimer()
    {
      string startDelayString;
      string measureTimeString;
      // Only if both values are read and parsed are the cursors moved and the write button
      // disabled. Otherwise the cursors keep their places.
      if (m_Device.ReadCommandValue("SD", out startDelayString) == DeviceResult.Ok &&
          m_Device.ReadCommandValue("MT", out measureTimeString) == DeviceResult.Ok &&
          int.TryParse(startDelayString, out m_StartDelay) && int.TryParse(measureTimeString, out m_MeasureTime))
      {
        ScopeControl.Cursors[0].Position.X = 0;
        ScopeControl.Cursors[1].Position.X = m_StartDelay;
        // Cursor 2 is SD plus MT; SD 200 and MT 300 put it at 500.
        ScopeControl.Cursors[2].Position.X = m_StartDelay + m_MeasureTime;
        WriteSettingsButton.Enabled = false;
      }
      StartShowingScopeChannelsData();
      // Setting the flag lets each tick start the timer again after it finishes.
      m_ShowReadingsTimerContinue = true;
      ShowReadingsTimer.Start();
    }

    /// <summary>
    /// Shows the record (channel 0), its average between the cursors (1) and the trigger data (2)
    /// over the record length, or longer for a longer (loaded) record, and the statistics.
    /// </summary>
    private void StartShowingScopeChannelsData()
    {
      // Starts from the record length and grows to the last time of any channel. With a length of
      // 1000 and a loaded record ending at 2500, the axis runs from 0 to 2500.
      float endTime = RecordLength();
      foreach (RecordedScopeData channelData in new RecordedScopeData[] { m_RecordedScopeData, m_CalculatedAverageData, m_CalculatedTriggerData })
      {
        if (channelData.inputTime == null)
        {
          // A channel without data is cleared, so nothing from an earlier record stays on the
          // scope.
          ScopeControl.Channels[channelData.dataChannel].Data.Clear();
          continue;
        }
        ScopeControl.Channels[channelData.dataChannel].Data.SetXYData(channelData.inputTime, channelData.inputData);
        if (channelData.inputTime.Length > 0)
          endTime = Math.Max(endTime, channelData.inputTime[channelData.inputTime.Length - 1]);
      }
      ScopeControl.XAxis.Min.Value = 0;
      ScopeControl.XAxis.Max.Value = endTime;
      ScopeControl.Invalidate();
      UpdateStatistics();
    }

    private void UpdateStatistics()
    {
      // Covers every average collected while the view is open, plus those shown by the storage
      // dialog; the shown code only adds to this list and never clears it.
      List<float> averages = m_CollectedAverageDataList.averageData.Select(a => float.Parse(a)).ToList();
      StatisticsTextBox.Text = "Start delay SD: " + CursorStartDelay() + " ms\r\nMeasure time MT: " + CursorMeasureTime() + " ms\r\n\r\n" +
                               "Averages of the records\r\n" + AverageCalculator.StatisticsText(averages, m_Device.GetDecimalPoint());
    }

    private void GAView_FormClosing(object sender, FormClosingEventArgs e)
    {
      // The timer is stopped before streaming, so no tick reads while the view closes.
      // SetParentStatData with null then hands the channel back.
      m_ShowReadingsTimerContinue = false;
      ShowReadingsTimer.Stop();
      StopWaitTrigger();
      if (m_AverageCalculator != null)
        m_AverageCalculator.Close();
      m_ChannelHandler.SetParentStatData(null, StatViewType.GaView, null, null);
    }

    /// <summary>
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      // components holds the components that the designer created with a container; it is null
      // when there are none.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

  }
}
