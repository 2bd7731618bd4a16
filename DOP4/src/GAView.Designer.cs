using System;
using System.Collections.Generic;
using System.Threading;

namespace DOP4
{
  partial class GAView
  {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Timer ShowReadingsTimer;
    private Ixvotix.PlotLab.Scope ScopeControl;
    private System.Windows.Forms.Label NettoWeightLabel;
    private System.Windows.Forms.TextBox NettoWeightTextBox;
    private System.Windows.Forms.Label PageLengthLabel;
    private System.Windows.Forms.ComboBox PageLengthComboBox;
    private System.Windows.Forms.Button WriteSettingsButton;
    private System.Windows.Forms.Button SaveSettingsButton;
    private System.Windows.Forms.Button StartWaitTriggerButton;
    private System.Windows.Forms.Button SendSoftTriggerButton;
    private System.Windows.Forms.Button FilterButton;
    private System.Windows.Forms.Button FilterAnalyzerButton;
    private System.Windows.Forms.Button CommandsViewButton;
    private System.Windows.Forms.Button CheckWeigherButton;
    private System.Windows.Forms.Button DataStorageButton;
    private System.Windows.Forms.Button CalcAverageButton;
    private System.Windows.Forms.Button ExitButton;
    private System.Windows.Forms.CheckBox WaitTriggerResetCheckBox;
    private System.Windows.Forms.TextBox StatisticsTextBox;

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

    private bool m_WaitingTrigger;                              // a GA/TR stream records averages
    private double m_ShotStartTime = double.NaN;                // link time of the current record's first sample
    private List<float> m_ShotData = new List<float>();
    private List<float> m_ShotTime = new List<float>();
    private List<float> m_PendingData = new List<float>();      // handed over by the channel, not yet recorded
    private List<double> m_PendingTime = new List<double>();
    private List<byte> m_PendingStat = new List<byte>();
    private int m_StartDelay;                                   // SD and MT as the device has them
    private int m_MeasureTime;

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.ShowReadingsTimer = new System.Windows.Forms.Timer(this.components);
      this.ScopeControl = new Ixvotix.PlotLab.Scope();
      this.NettoWeightLabel = new System.Windows.Forms.Label();
      this.NettoWeightTextBox = new System.Windows.Forms.TextBox();
      this.PageLengthLabel = new System.Windows.Forms.Label();
      this.PageLengthComboBox = new System.Windows.Forms.ComboBox();
      this.StartWaitTriggerButton = new System.Windows.Forms.Button();
      this.SendSoftTriggerButton = new System.Windows.Forms.Button();
      this.WaitTriggerResetCheckBox = new System.Windows.Forms.CheckBox();
      this.CalcAverageButton = new System.Windows.Forms.Button();
      this.WriteSettingsButton = new System.Windows.Forms.Button();
      this.SaveSettingsButton = new System.Windows.Forms.Button();
      this.StatisticsTextBox = new System.Windows.Forms.TextBox();
      this.FilterButton = new System.Windows.Forms.Button();
      this.FilterAnalyzerButton = new System.Windows.Forms.Button();
      this.CommandsViewButton = new System.Windows.Forms.Button();
      this.CheckWeigherButton = new System.Windows.Forms.Button();
      this.DataStorageButton = new System.Windows.Forms.Button();
      this.ExitButton = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // ShowReadingsTimer
      // 
      this.ShowReadingsTimer.Interval = 200;
      this.ShowReadingsTimer.Tick += new System.EventHandler(this.ShowReadingsTimer_Tick);
      // 
      // ScopeControl
      // 
      this.ScopeControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
      | System.Windows.Forms.AnchorStyles.Left)
      | System.Windows.Forms.AnchorStyles.Right)));
      this.ScopeControl.Location = new System.Drawing.Point(12, 12);
      this.ScopeControl.Name = "ScopeControl";
      this.ScopeControl.Size = new System.Drawing.Size(760, 480);
      this.ScopeControl.XAxis.AxisLabel.Text = "Time (ms)";
      this.ScopeControl.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ScopeControl_MouseUp);
      // 
      // NettoWeightLabel
      // 
      this.NettoWeightLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.NettoWeightLabel.Location = new System.Drawing.Point(785, 12);
      this.NettoWeightLabel.Name = "NettoWeightLabel";
      this.NettoWeightLabel.Size = new System.Drawing.Size(200, 16);
      this.NettoWeightLabel.Text = "Net Weight";
      // 
      // NettoWeightTextBox
      // 
      this.NettoWeightTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.NettoWeightTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F);
      this.NettoWeightTextBox.Location = new System.Drawing.Point(785, 30);
      this.NettoWeightTextBox.Name = "NettoWeightTextBox";
      this.NettoWeightTextBox.ReadOnly = true;
      this.NettoWeightTextBox.Size = new System.Drawing.Size(200, 29);
      this.NettoWeightTextBox.TabIndex = 0;
      this.NettoWeightTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
      this.NettoWeightTextBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.NettoWeightTextBox_MouseClick);
      // 
      // PageLengthLabel
      // 
      this.PageLengthLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.PageLengthLabel.Location = new System.Drawing.Point(785, 68);
      this.PageLengthLabel.Name = "PageLengthLabel";
      this.PageLengthLabel.Size = new System.Drawing.Size(200, 16);
      this.PageLengthLabel.Text = "Record length (ms)";
      // 
      // PageLengthComboBox
      // 
      this.PageLengthComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.PageLengthComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.PageLengthComboBox.Items.AddRange(new object[] { 100, 200, 300, 600, 1000, 2000, 3000, 6000, 10000, 20000, 30000, 60000 });
      this.PageLengthComboBox.Location = new System.Drawing.Point(785, 86);
      this.PageLengthComboBox.Name = "PageLengthComboBox";
      this.PageLengthComboBox.Size = new System.Drawing.Size(200, 21);
      this.PageLengthComboBox.TabIndex = 1;
      this.PageLengthComboBox.SelectedIndexChanged += new System.EventHandler(this.PageLengthComboBox_SelectedIndexChanged);
      // 
      // StartWaitTriggerButton
      // 
      this.StartWaitTriggerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.StartWaitTriggerButton.Location = new System.Drawing.Point(785, 120);
      this.StartWaitTriggerButton.Name = "StartWaitTriggerButton";
      this.StartWaitTriggerButton.Size = new System.Drawing.Size(200, 26);
      this.StartWaitTriggerButton.TabIndex = 2;
      this.StartWaitTriggerButton.Text = "Start Wait Trigger";
      this.StartWaitTriggerButton.UseVisualStyleBackColor = true;
      this.StartWaitTriggerButton.Click += new System.EventHandler(this.StartWaitTriggerButton_Click);
      // 
      // SendSoftTriggerButton
      // 
      this.SendSoftTriggerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.SendSoftTriggerButton.Location = new System.Drawing.Point(785, 150);
      this.SendSoftTriggerButton.Name = "SendSoftTriggerButton";
      this.SendSoftTriggerButton.Size = new System.Drawing.Size(200, 26);
      this.SendSoftTriggerButton.TabIndex = 3;
      this.SendSoftTriggerButton.Text = "Send Soft Trigger";
      this.SendSoftTriggerButton.UseVisualStyleBackColor = true;
      this.SendSoftTriggerButton.Click += new System.EventHandler(this.SendSoftTriggerButton_Click);
      // 
      // WaitTriggerResetCheckBox
      // 
      this.WaitTriggerResetCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.WaitTriggerResetCheckBox.Location = new System.Drawing.Point(785, 180);
      this.WaitTriggerResetCheckBox.Name = "WaitTriggerResetCheckBox";
      this.WaitTriggerResetCheckBox.Size = new System.Drawing.Size(200, 20);
      this.WaitTriggerResetCheckBox.TabIndex = 4;
      this.WaitTriggerResetCheckBox.Text = "Wait for the next trigger";
      this.WaitTriggerResetCheckBox.UseVisualStyleBackColor = true;
      // 
      // CalcAverageButton
      // 
      this.CalcAverageButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.CalcAverageButton.Location = new System.Drawing.Point(785, 210);
      this.CalcAverageButton.Name = "CalcAverageButton";
      this.CalcAverageButton.Size = new System.Drawing.Size(200, 26);
      this.CalcAverageButton.TabIndex = 5;
      this.CalcAverageButton.Text = "Calculate Average";
      this.CalcAverageButton.UseVisualStyleBackColor = true;
      this.CalcAverageButton.Click += new System.EventHandler(this.CalcAverageButton_Click);
      // 
      // WriteSettingsButton
      // 
      this.WriteSettingsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.WriteSettingsButton.Enabled = false;
      this.WriteSettingsButton.Location = new System.Drawing.Point(785, 250);
      this.WriteSettingsButton.Name = "WriteSettingsButton";
      this.WriteSettingsButton.Size = new System.Drawing.Size(200, 26);
      this.WriteSettingsButton.TabIndex = 6;
      this.WriteSettingsButton.Text = "Write SD and MT";
      this.WriteSettingsButton.UseVisualStyleBackColor = true;
      this.WriteSettingsButton.Click += new System.EventHandler(this.WriteSettingsButton_Click);
      // 
      // SaveSettingsButton
      // 
      this.SaveSettingsButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.SaveSettingsButton.Enabled = false;
      this.SaveSettingsButton.Location = new System.Drawing.Point(785, 280);
      this.SaveSettingsButton.Name = "SaveSettingsButton";
      this.SaveSettingsButton.Size = new System.Drawing.Size(200, 26);
      this.SaveSettingsButton.TabIndex = 7;
      this.SaveSettingsButton.Text = "Save SD and MT";
      this.SaveSettingsButton.UseVisualStyleBackColor = true;
      this.SaveSettingsButton.Click += new System.EventHandler(this.SaveSettingsButton_Click);
      // 
      // StatisticsTextBox
      // 
      this.StatisticsTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
      | System.Windows.Forms.AnchorStyles.Right)));
      this.StatisticsTextBox.Location = new System.Drawing.Point(785, 320);
      this.StatisticsTextBox.Multiline = true;
      this.StatisticsTextBox.Name = "StatisticsTextBox";
      this.StatisticsTextBox.ReadOnly = true;
      this.StatisticsTextBox.Size = new System.Drawing.Size(200, 172);
      this.StatisticsTextBox.TabIndex = 8;
      // 
      // FilterButton
      // 
      this.FilterButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.FilterButton.Location = new System.Drawing.Point(12, 505);
      this.FilterButton.Name = "FilterButton";
      this.FilterButton.Size = new System.Drawing.Size(120, 26);
      this.FilterButton.TabIndex = 9;
      this.FilterButton.Text = "Filter / Tare";
      this.FilterButton.UseVisualStyleBackColor = true;
      this.FilterButton.Click += new System.EventHandler(this.FilterButton_Click);
      // 
      // FilterAnalyzerButton
      // 
      this.FilterAnalyzerButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.FilterAnalyzerButton.Location = new System.Drawing.Point(138, 505);
      this.FilterAnalyzerButton.Name = "FilterAnalyzerButton";
      this.FilterAnalyzerButton.Size = new System.Drawing.Size(120, 26);
      this.FilterAnalyzerButton.TabIndex = 10;
      this.FilterAnalyzerButton.Text = "Filter Analyzer";
      this.FilterAnalyzerButton.UseVisualStyleBackColor = true;
      this.FilterAnalyzerButton.Click += new System.EventHandler(this.FilterAnalyzerButton_Click);
      // 
      // CommandsViewButton
      // 
      this.CommandsViewButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.CommandsViewButton.Location = new System.Drawing.Point(264, 505);
      this.CommandsViewButton.Name = "CommandsViewButton";
      this.CommandsViewButton.Size = new System.Drawing.Size(120, 26);
      this.CommandsViewButton.TabIndex = 11;
      this.CommandsViewButton.Text = "Commands";
      this.CommandsViewButton.UseVisualStyleBackColor = true;
      this.CommandsViewButton.Click += new System.EventHandler(this.CommandsViewButton_Click);
      // 
      // CheckWeigherButton
      // 
      this.CheckWeigherButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.CheckWeigherButton.Location = new System.Drawing.Point(390, 505);
      this.CheckWeigherButton.Name = "CheckWeigherButton";
      this.CheckWeigherButton.Size = new System.Drawing.Size(120, 26);
      this.CheckWeigherButton.TabIndex = 12;
      this.CheckWeigherButton.Text = "Check Weigher";
      this.CheckWeigherButton.UseVisualStyleBackColor = true;
      this.CheckWeigherButton.Click += new System.EventHandler(this.CheckWeigherButton_Click);
      // 
      // DataStorageButton
      // 
      this.DataStorageButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.DataStorageButton.Location = new System.Drawing.Point(516, 505);
      this.DataStorageButton.Name = "DataStorageButton";
      this.DataStorageButton.Size = new System.Drawing.Size(120, 26);
      this.DataStorageButton.TabIndex = 13;
      this.DataStorageButton.Text = "Data Storage";
      this.DataStorageButton.UseVisualStyleBackColor = true;
      this.DataStorageButton.Click += new System.EventHandler(this.DataStorageButton_Click);
      // 
      // ExitButton
      // 
      this.ExitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.ExitButton.Location = new System.Drawing.Point(865, 505);
      this.ExitButton.Name = "ExitButton";
      this.ExitButton.Size = new System.Drawing.Size(120, 26);
      this.ExitButton.TabIndex = 14;
      this.ExitButton.Text = "Exit";
      this.ExitButton.UseVisualStyleBackColor = true;
      this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
      // 
      // GAView
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size(1000, 545);
      this.Controls.Add(this.ScopeControl);
      this.Controls.Add(this.NettoWeightLabel);
      this.Controls.Add(this.NettoWeightTextBox);
      this.Controls.Add(this.PageLengthLabel);
      this.Controls.Add(this.PageLengthComboBox);
      this.Controls.Add(this.StartWaitTriggerButton);
      this.Controls.Add(this.SendSoftTriggerButton);
      this.Controls.Add(this.WaitTriggerResetCheckBox);
      this.Controls.Add(this.CalcAverageButton);
      this.Controls.Add(this.WriteSettingsButton);
      this.Controls.Add(this.SaveSettingsButton);
      this.Controls.Add(this.StatisticsTextBox);
      this.Controls.Add(this.FilterButton);
      this.Controls.Add(this.FilterAnalyzerButton);
      this.Controls.Add(this.CommandsViewButton);
      this.Controls.Add(this.CheckWeigherButton);
      this.Controls.Add(this.DataStorageButton);
      this.Controls.Add(this.ExitButton);
      this.MinimumSize = new System.Drawing.Size(800, 500);
      this.Name = "GAView";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Average View";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GAView_FormClosing);
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
