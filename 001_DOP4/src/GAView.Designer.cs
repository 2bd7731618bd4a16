using System;
using System.Threading;

namespace DOP4
{
  partial class GAView
  {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Timer ShowReadingsTimer;
    private Ixvotix.PlotLab.Scope ScopeControl;
    private System.Windows.Forms.TextBox NettoWeightTextBox;
    private System.Windows.Forms.Button WriteSettingsButton;
    private System.Windows.Forms.Button SaveSettingsButton;
    private System.Windows.Forms.Button StartWaitTriggerButton;
    private System.Windows.Forms.Button SendSoftTriggerButton;
    private System.Windows.Forms.Button FilterButton;
    private System.Windows.Forms.Button CommandsViewButton;
    private System.Windows.Forms.Button CalcAverageButton;
    private System.Windows.Forms.CheckBox WaitTriggerResetCheckBox;

    private Device m_Device;
    private ChannelHandler m_ChannelHandler;
    private RecordedScopeData m_RecordedScopeData;
    private RecordedScopeData m_CalculatedAverageData;
    private RecordedScopeData m_CalculatedTriggerData;
    private CollectedAverageDataList m_CollectedAverageDataList;
    private CollectedAverageStatList m_CollectedAverageStatList;
    private AverageCalculator m_AverageCalculator;
    private bool m_ShowReadingsTimerContinue;
    private AutoResetEvent m_ReadingDataInTimerDone;
    private bool m_Not_LDU68_Device;
    private bool m_Not_DAS72_Device;
    private bool m_Not_DAD141_Device;
    private bool m_Spec_LDU78_Device;

    private bool UpdateRateChanged(string fmValueString, string flValueString, string oldScanRateGenStr)
    {
      throw new NotImplementedException();
    }

    private void RestartReadingsTimer()
    {
      throw new NotImplementedException();
    }

    private void StartShowingScopeChannelsData()
    {
      throw new NotImplementedException();
    }
  }
}
