/*
 * A fixed-size popup for one weight channel. It shows a button for each of nine actions and a
 * read-only box describing the channel's port. Each button passes the channel's text box to a
 * different MainForm method and then closes the popup. The constructor gets the device's port info
 * through the ChannelHandler stored in that text box's Tag, and uses it to fill the device box.
 * Tooltips are attached on Load, and only when the global tooltip state is not None.
 */
using System;
using System.Windows.Forms;
namespace DOP4
{
	public class DialogSelectPopUp : Form
	{
		private System.ComponentModel.IContainer components = null;
		private Button FilterTareButton;
		private Button CalibrationButton;
		public Button TerminalViewButton;
		public Button InputOutputButton;
		private ToolTip ThisToolTip;
		private TextBox DeviceInfoTextBox;
		public Button DisplayPanelButton;
		public Button FilterAnalyzerButton;
		public Button SumsChannelsButton;
		public Button MotionButton;
		public Button CountingButton;
		/// <summary>
		/// The constructor sets these two fields, and every click handler reads them. The text box
		/// is passed on unchanged as the channel argument.
		/// </summary>
		private MainForm m_Parent;
		private TextBox m_WeightChannelTextBox;
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogSelectPopUp));
			this.FilterTareButton = new Button();
			this.CalibrationButton = new Button();
			this.TerminalViewButton = new Button();
			this.InputOutputButton = new Button();
			this.ThisToolTip = new ToolTip(this.components);
			this.DeviceInfoTextBox = new TextBox();
			this.DisplayPanelButton = new Button();
			this.FilterAnalyzerButton = new Button();
			this.SumsChannelsButton = new Button();
			this.MotionButton = new Button();
			this.CountingButton = new Button();
			base.SuspendLayout();
			this.FilterTareButton.Location = new System.Drawing.Point(18, 20);
			this.FilterTareButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.FilterTareButton.Name = "FilterTareButton";
			this.FilterTareButton.Size = new System.Drawing.Size(180, 46);
			this.FilterTareButton.TabIndex = 0;
			this.FilterTareButton.Text = "Filter / Tare";
			this.FilterTareButton.UseVisualStyleBackColor = true;
			this.FilterTareButton.Click += new EventHandler(this.FilterTareButton_Click);
			this.CalibrationButton.Location = new System.Drawing.Point(18, 85);
			this.CalibrationButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.CalibrationButton.Name = "CalibrationButton";
			this.CalibrationButton.Size = new System.Drawing.Size(180, 46);
			this.CalibrationButton.TabIndex = 1;
			this.CalibrationButton.Text = "Calibration Dialog";
			this.CalibrationButton.UseVisualStyleBackColor = true;
			this.CalibrationButton.Click += new EventHandler(this.CalibrationButton_Click);
			this.TerminalViewButton.Location = new System.Drawing.Point(18, 149);
			this.TerminalViewButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.TerminalViewButton.Name = "TerminalViewButton";
			this.TerminalViewButton.Size = new System.Drawing.Size(180, 46);
			this.TerminalViewButton.TabIndex = 2;
			this.TerminalViewButton.Text = "Terminal View";
			this.TerminalViewButton.UseVisualStyleBackColor = true;
			this.TerminalViewButton.Click += new EventHandler(this.TerminalViewButton_Click);
			this.InputOutputButton.Location = new System.Drawing.Point(18, 214);
			this.InputOutputButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.InputOutputButton.Name = "InputOutputButton";
			this.InputOutputButton.Size = new System.Drawing.Size(180, 46);
			this.InputOutputButton.TabIndex = 3;
			this.InputOutputButton.Text = "Input / Output";
			this.InputOutputButton.UseVisualStyleBackColor = true;
			this.InputOutputButton.Click += new EventHandler(this.InputOutputButton_Click);
			this.ThisToolTip.Active = false;
			this.DeviceInfoTextBox.Font = new System.Drawing.Font("Lucida Console", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.DeviceInfoTextBox.Location = new System.Drawing.Point(18, 280);
			this.DeviceInfoTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.DeviceInfoTextBox.Multiline = true;
			this.DeviceInfoTextBox.Name = "DeviceInfoTextBox";
			this.DeviceInfoTextBox.ReadOnly = true;
			this.DeviceInfoTextBox.Size = new System.Drawing.Size(178, 42);
			this.DeviceInfoTextBox.TabIndex = 4;
			this.DisplayPanelButton.Location = new System.Drawing.Point(222, 20);
			this.DisplayPanelButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.DisplayPanelButton.Name = "DisplayPanelButton";
			this.DisplayPanelButton.Size = new System.Drawing.Size(180, 46);
			this.DisplayPanelButton.TabIndex = 5;
			this.DisplayPanelButton.Text = "Display Panel";
			this.DisplayPanelButton.UseVisualStyleBackColor = true;
			this.DisplayPanelButton.Click += new EventHandler(this.DisplayPanelButton_Click);
			this.FilterAnalyzerButton.Location = new System.Drawing.Point(222, 85);
			this.FilterAnalyzerButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.FilterAnalyzerButton.Name = "FilterAnalyzerButton";
			this.FilterAnalyzerButton.Size = new System.Drawing.Size(180, 46);
			this.FilterAnalyzerButton.TabIndex = 6;
			this.FilterAnalyzerButton.Text = "Filter Analyzer";
			this.FilterAnalyzerButton.UseVisualStyleBackColor = true;
			this.FilterAnalyzerButton.Click += new EventHandler(this.FilterAnalyzerButton_Click);
			this.SumsChannelsButton.Location = new System.Drawing.Point(222, 149);
			this.SumsChannelsButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.SumsChannelsButton.Name = "SumsChannelsButton";
			this.SumsChannelsButton.Size = new System.Drawing.Size(180, 46);
			this.SumsChannelsButton.TabIndex = 7;
			this.SumsChannelsButton.Text = "Channels Sum";
			this.SumsChannelsButton.UseVisualStyleBackColor = true;
			this.SumsChannelsButton.Click += new EventHandler(this.SumsChannelsButton_Click);
			this.MotionButton.Location = new System.Drawing.Point(222, 214);
			this.MotionButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.MotionButton.Name = "MotionButton";
			this.MotionButton.Size = new System.Drawing.Size(180, 46);
			this.MotionButton.TabIndex = 8;
			this.MotionButton.Text = "Motion / No Motion";
			this.MotionButton.UseVisualStyleBackColor = true;
			this.MotionButton.Click += new EventHandler(this.MotionButton_Click);
			this.CountingButton.Location = new System.Drawing.Point(220, 278);
			this.CountingButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.CountingButton.Name = "CountingButton";
			this.CountingButton.Size = new System.Drawing.Size(180, 46);
			this.CountingButton.TabIndex = 9;
			this.CountingButton.Text = "Counting Items";
			this.CountingButton.UseVisualStyleBackColor = true;
			this.CountingButton.Click += new EventHandler(this.CountingButton_Click);
			base.AutoScaleDimensions = new System.Drawing.SizeF(9f, 20f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(418, 346);
			base.Controls.Add(this.CountingButton);
			base.Controls.Add(this.MotionButton);
			base.Controls.Add(this.SumsChannelsButton);
			base.Controls.Add(this.FilterAnalyzerButton);
			base.Controls.Add(this.DisplayPanelButton);
			base.Controls.Add(this.DeviceInfoTextBox);
			base.Controls.Add(this.InputOutputButton);
			base.Controls.Add(this.TerminalViewButton);
			base.Controls.Add(this.CalibrationButton);
			base.Controls.Add(this.FilterTareButton);
			base.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "DialogSelectPopUp";
			base.StartPosition = FormStartPosition.Manual;
			this.Text = "Dialog Select";
			base.FormClosing += new FormClosingEventHandler(this.DialogSelectPopUp_FormClosing);
			base.Load += new EventHandler(this.DialogSelectPopUp_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
		public DialogSelectPopUp(MainForm parent, TextBox weightChannelTextBox)
		{
			// The Tag must hold a ChannelHandler, or this cast throws. The constructor has no
			// fallback for a missing handler or device.
			ChannelHandler channelHandler = (ChannelHandler)weightChannelTextBox.Tag;
			var device = channelHandler.ChannelDevice();
			PortInfo orgPortInfo = device.GetOrgPortInfo();
			this.m_Parent = parent;
			this.m_WeightChannelTextBox = weightChannelTextBox;
			// The port info is read first, but the text is written only after InitializeComponent,
			// because DeviceInfoTextBox does not exist before then.
			this.InitializeComponent();
			// Hardware types not listed here leave the device box empty. For a ComPort, the box
			// shows "Serial" followed by padding and portStr, then "Sub Address:" and the sub
			// address on a second line.
			switch (orgPortInfo.hardwareType)
			{
			case HardwareType.ComPort:
				this.DeviceInfoTextBox.Text = "Serial    " + orgPortInfo.portStr + "\r\nSub Address: " + orgPortInfo.subAddress;
				break;
			case HardwareType.ModBus:
			case HardwareType.LanBus:
			case HardwareType.ModBusRtu:
				this.DeviceInfoTextBox.Text = orgPortInfo.hardwareTypeStr + "\r\nSub Address: " + orgPortInfo.subAddress;
				break;
			case HardwareType.CanOpen:
				this.DeviceInfoTextBox.Text = orgPortInfo.hardwareTypeStr + " Adr: " + orgPortInfo.address + "\r\nSub Address: " + orgPortInfo.subAddress;
				break;
			case HardwareType.ProfiBus:
				// This matches the CanOpen text except that there is no space after "Adr:".
				this.DeviceInfoTextBox.Text = orgPortInfo.hardwareTypeStr + " Adr:" + orgPortInfo.address + "\r\nSub Address: " + orgPortInfo.subAddress;
				break;
			}
		}
		private void DialogSelectPopUp_Load(object sender, EventArgs e)
		{
			this.InitToolTip();
		}
		private void InitToolTip()
		{
			// When the state is None, the tooltip stays inactive and no texts are attached.
			this.ThisToolTip.Active = (ToolTipInfoList.currentToolTipsState != ToolTipsState.None);
			if (this.ThisToolTip.Active)
			{
				this.ThisToolTip.IsBalloon = !ToolTipInfoList.noBalloon;
				this.ThisToolTip.AutoPopDelay = 10000;
				// Each number is the key ToolTipInfoList.Set uses for that control's text.
				// CountingButton is not given one here.
				ToolTipInfoList.Set(this.ThisToolTip, this.FilterTareButton, 2110);
				ToolTipInfoList.Set(this.ThisToolTip, this.CalibrationButton, 2111);
				ToolTipInfoList.Set(this.ThisToolTip, this.TerminalViewButton, 2112);
				ToolTipInfoList.Set(this.ThisToolTip, this.InputOutputButton, 2113);
				ToolTipInfoList.Set(this.ThisToolTip, this.DisplayPanelButton, 2114);
				ToolTipInfoList.Set(this.ThisToolTip, this.FilterAnalyzerButton, 2115);
				ToolTipInfoList.Set(this.ThisToolTip, this.SumsChannelsButton, 2116);
				ToolTipInfoList.Set(this.ThisToolTip, this.MotionButton, 2117);
				ToolTipInfoList.Set(this.ThisToolTip, this.DeviceInfoTextBox, 2120);
			}
		}
		private void FilterTareButton_Click(object sender, EventArgs e)
		{
			// The parent call runs before Close. Whatever that call opens is started while the
			// popup is still showing.
			this.m_Parent.Filter_Tare(this.m_WeightChannelTextBox);
			base.Close();
		}
		private void CalibrationButton_Click(object sender, EventArgs e)
		{
			this.m_Parent.Calibrate_Dialog(this.m_WeightChannelTextBox);
			base.Close();
		}
		private void TerminalViewButton_Click(object sender, EventArgs e)
		{
			this.m_Parent.Terminal_View(this.m_WeightChannelTextBox);
			base.Close();
		}
		private void InputOutputButton_Click(object sender, EventArgs e)
		{
			this.m_Parent.InputOutput_Dialog(this.m_WeightChannelTextBox);
			base.Close();
		}
		private void DisplayPanelButton_Click(object sender, EventArgs e)
		{
			this.m_Parent.DisplayPanel_Dialog(this.m_WeightChannelTextBox);
			base.Close();
		}
		private void FilterAnalyzerButton_Click(object sender, EventArgs e)
		{
			this.m_Parent.FilterAnalyzer_Dialog(this.m_WeightChannelTextBox);
			base.Close();
		}
		private void SumsChannelsButton_Click(object sender, EventArgs e)
		{
			this.m_Parent.SumsChannels_Dialog(this.m_WeightChannelTextBox);
			base.Close();
		}
		private void MotionButton_Click(object sender, EventArgs e)
		{
			this.m_Parent.MoView_Dialog(this.m_WeightChannelTextBox);
			base.Close();
		}
		private void CountingButton_Click(object sender, EventArgs e)
		{
			this.m_Parent.CountingItems_Dialog(this.m_WeightChannelTextBox);
			base.Close();
		}
		private void DialogSelectPopUp_FormClosing(object sender, FormClosingEventArgs e)
		{
		}
	}
}
