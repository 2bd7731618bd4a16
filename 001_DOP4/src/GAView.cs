using System;
using System.Windows.Forms;
using Ixvotix.PlotLab;

namespace DOP4
{
  public partial class GAView : Form
  {
    /// <summary>
    /// Opens the filter analyzer on the recorded scope data, pausing live readings while it is
    /// shown and resynchronizing the comport if FM, FL or UR changed meanwhile.
    /// </summary>
    private void FilterAnalyzerButton_Click(object sender, EventArgs e)
    {
      FilterAnalyzer filterAnalyzer = null;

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
        // FL is read first because it is the only value whose failure aborts; FM and UR results
        // are not checked and may hold whatever the device returned.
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
        m_ShowReadingsTimerContinue = false;
        // The timer callback is told to stop via the flag, then we wait up to 1 s for it to signal
        // that a read in progress finished; on timeout we proceed anyway, so the device may still
        // be busy when the dialog opens.
        m_ReadingDataInTimerDone.WaitOne(1000);
        ShowReadingsTimer.Stop();
        // A range is passed to the analyzer only when exactly cursors 1 and 2 are shown and 2 lies
        // right of 1; otherwise start and end stay 0.
        if (ScopeControl.Cursors[1].Visible && ScopeControl.Cursors[2].Visible && !ScopeControl.Cursors[3].Visible &&
          !ScopeControl.Cursors[4].Visible && ScopeControl.Cursors[2].Position.X > ScopeControl.Cursors[1].Position.X)
        {
          cursorStart = ScopeControl.Cursors[1].Position.X;
          cursorEnd = ScopeControl.Cursors[2].Position.X;
        }
        // FL is compared as text, so only the exact string "0" suppresses this warning.
        if (m_RecordedScopeData.inputData != null && FLValueString != "0")
        {
          MsgBox.Show("To get correct filter calculations in the 'Filter Analyzer' dialog, you should do your average recording with a Filter Value FL set to 'None'!");
        }
        // A running average calculator window is closed first, since both work on the same
        // recorded data.
        if (m_AverageCalculator != null)
        {
          m_AverageCalculator.Close();
          m_AverageCalculator = null;
        }
        filterAnalyzer = new FilterAnalyzer(m_ChannelHandler, m_RecordedScopeData, ConfigurationData.samplePageLengthIndexAver, NetOrGros.Netto, cursorStart, cursorEnd);
        filterAnalyzer.ShowDialog();
        // Statistics output is reattached to this view after the analyzer dialog has been used.
        m_ChannelHandler.SetParentStatData(this, StatViewType.GaView,
                                           ScopeControl, NettoWeightTextBox);
        if (UpdateRateChanged(FMValueString, FLValueString, oldScanRateGenStr))
        {
          // If the comport cannot follow the new rate, trigger controls are disabled and the timer
          // is left stopped, so no further readings arrive until the window is reopened.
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
        // Dispose is placed on both paths because the catch swallows every exception; on an error
        // the timer is not restarted.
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
        // FM is only queried on devices that support it; for the others "0" is used so
        // UpdateRateChanged compares a fixed value.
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

    /// <summary>
    /// Builds four channel slots (recording, calculated average, trigger, one left empty) for the
    /// storage dialog and adopts whatever data it loaded.
    /// </summary>
    private void DataStorageButton_Click(object sender, EventArgs e)
    {
      DataStorageAverage dataStorageAver = null;
      try
      {
        RecordedScopeData[] recordedScopeDataTmp = new RecordedScopeData[4];
        // RecordedScopeData is indexed and modified in place, so it is a struct; every slot starts
        // with null arrays, which marks it empty.
        for (int i = 0; i < 4; i++)
        {
          recordedScopeDataTmp[i].dataChannel = i;
          recordedScopeDataTmp[i].inputData = null;
          recordedScopeDataTmp[i].inputTime = null;
        }
        if (m_RecordedScopeData.inputTime != null)
        {
          recordedScopeDataTmp[0] = m_RecordedScopeData;
          recordedScopeDataTmp[0].dataChannel = 0;
        }
        // Average and trigger data are stored only as a pair; if either is missing both slots stay
        // empty.
        if (m_CalculatedAverageData.inputTime != null && m_CalculatedTriggerData.inputTime != null)
        {
          recordedScopeDataTmp[1] = m_CalculatedAverageData;
          recordedScopeDataTmp[1].dataChannel = 1;
          recordedScopeDataTmp[2] = m_CalculatedTriggerData;
          recordedScopeDataTmp[2].dataChannel = 2;
        }
        CollectedAverageData collectedAverageData;
        // Lists are copied to arrays so the dialog gets a snapshot independent of later additions.
        collectedAverageData.averageData = m_CollectedAverageDataList.averageData.ToArray();
        collectedAverageData.averageTime = m_CollectedAverageDataList.averageTime.ToArray();
        dataStorageAver = new DataStorageAverage(recordedScopeDataTmp, collectedAverageData);
        DialogResult dialogResult = dataStorageAver.ShowDialog();
        // Loaded data is taken over even when the dialog is cancelled, because loading may have
        // happened before closing.
        if (dialogResult == DialogResult.OK || dialogResult == DialogResult.Cancel)
        {
          if (dataStorageAver.DataLoaded())
          {
            recordedScopeDataTmp = dataStorageAver.GetLoadedRecordedScopeData();
            // Only slots with time data replace current data; slot 3 is never read back. The
            // channel index is reset after copying.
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
            // Old statistics refer to the previous data and are cleared before redrawing.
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
        // MT is read twice; only the second result decides whether to abort.
        m_Device.ReadCommandValue("MT", out checkWeigherStatusNettoBuffer);
        if (m_Device.ReadCommandValue("MT", out checkWeigherStatusNettoBuffer) != DeviceResult.Ok)
        {
          MsgBox.Show("Communication error!\r\nPlease retry.");
          return;
        }
        m_ShowReadingsTimerContinue = false;
        m_ReadingDataInTimerDone.WaitOne(1000);
        ShowReadingsTimer.Stop();
        // Dialog choice depends on device flags: WCN122 above version 119 gets its own form, LDU68
        // style devices another, DAS72 and DAD141 share the last.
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
        // No rate check here; readings are always restarted after this dialog.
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

    /// <summary>
    /// Clicking the weight display opens the filter dialog; focus then moves away from the text
    /// box.
    /// </summary>
    private void NettoWeightTextBox_MouseClick(object sender, MouseEventArgs e)
    {
      FilterButton.PerformClick();
      CommandsViewButton.Focus();
    }

    private void CalcAverageButton_Click(object sender, EventArgs e)
    {
      try
      {
        if (ScopeControl.Cursors[1].Position.X < ScopeControl.Cursors[0].Position.X)
        {
          MsgBox.Show("'Start Delay' time must be higher than 'Main Trigger' time.\r\nPlease adjust cursor.");
          return;
        }
        // Cursor X values are in ms, so end must exceed start by at least 10; e.g. start 100
        // requires end ≥ 110.
        if (ScopeControl.Cursors[2].Position.X - 10 < ScopeControl.Cursors[1].Position.X)
        {
          MsgBox.Show("'End Measure' time must be at least 10 ms higher than 'Start Measure' time.\r\nPlease adjust cursors.");
          return;
        }
        // Only one calculator window exists at a time; the button stays disabled while it is open.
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
    /// Verwendete Ressourcen bereinigen.
    /// </summary>
    /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

  }
}
