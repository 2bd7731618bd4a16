namespace DOP4
{
    partial class CalibrationDialog
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox CalibrationGroupBox;
        private System.Windows.Forms.CheckBox CalibrateEnableCheckBox;
        private System.Windows.Forms.Button CalZeroButton;
        private System.Windows.Forms.Button CalGainButton;
        private System.Windows.Forms.GroupBox LinearisationGroupBox;
        private System.Windows.Forms.Label MilliVoltPerVoltLabel;
        private System.Windows.Forms.Label DisplayValueLabel;
        private System.Windows.Forms.Button ClearLinPointsButton;
        private System.Windows.Forms.Button WriteButton;
        private System.Windows.Forms.Button ExitButton;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.CalibrationGroupBox = new System.Windows.Forms.GroupBox();
            this.CalibrateEnableCheckBox = new System.Windows.Forms.CheckBox();
            this.CalZeroButton = new System.Windows.Forms.Button();
            this.CalGainButton = new System.Windows.Forms.Button();
            this.LinearisationGroupBox = new System.Windows.Forms.GroupBox();
            this.MilliVoltPerVoltLabel = new System.Windows.Forms.Label();
            this.DisplayValueLabel = new System.Windows.Forms.Label();
            this.ClearLinPointsButton = new System.Windows.Forms.Button();
            this.WriteButton = new System.Windows.Forms.Button();
            this.ExitButton = new System.Windows.Forms.Button();
            this.CalibrationGroupBox.SuspendLayout();
            this.LinearisationGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // CalibrationGroupBox
            // 
            this.CalibrationGroupBox.Controls.Add(this.CalibrateEnableCheckBox);
            this.CalibrationGroupBox.Controls.Add(this.CalZeroButton);
            this.CalibrationGroupBox.Controls.Add(this.CalGainButton);
            this.CalibrationGroupBox.Location = new System.Drawing.Point(12, 12);
            this.CalibrationGroupBox.Name = "CalibrationGroupBox";
            this.CalibrationGroupBox.Size = new System.Drawing.Size(300, 215);
            this.CalibrationGroupBox.TabStop = false;
            this.CalibrationGroupBox.Text = "Calibration";
            // 
            // CalibrateEnableCheckBox
            // 
            this.CalibrateEnableCheckBox.AutoSize = true;
            this.CalibrateEnableCheckBox.Enabled = false;
            this.CalibrateEnableCheckBox.Location = new System.Drawing.Point(12, 20);
            this.CalibrateEnableCheckBox.Name = "CalibrateEnableCheckBox";
            this.CalibrateEnableCheckBox.Text = "Calibrate Enable (CE)";
            this.CalibrateEnableCheckBox.UseVisualStyleBackColor = true;
            this.CalibrateEnableCheckBox.Click += new System.EventHandler(this.CalibrateEnableCheckBox_Click);
            // 
            // CalZeroButton
            // 
            this.CalZeroButton.Enabled = false;
            this.CalZeroButton.Tag = "CZ";
            this.CalZeroButton.Location = new System.Drawing.Point(12, 45);
            this.CalZeroButton.Name = "CalZeroButton";
            this.CalZeroButton.Size = new System.Drawing.Size(130, 23);
            this.CalZeroButton.Text = "Calibrate Zero";
            this.CalZeroButton.UseVisualStyleBackColor = true;
            this.CalZeroButton.Click += new System.EventHandler(this.CalibrateButton_Click);
            // 
            // CalGainButton
            // 
            this.CalGainButton.Enabled = false;
            this.CalGainButton.Tag = "CG";
            this.CalGainButton.Location = new System.Drawing.Point(160, 45);
            this.CalGainButton.Name = "CalGainButton";
            this.CalGainButton.Size = new System.Drawing.Size(130, 23);
            this.CalGainButton.Text = "Calibrate Gain";
            this.CalGainButton.UseVisualStyleBackColor = true;
            this.CalGainButton.Click += new System.EventHandler(this.CalibrateButton_Click);
            // 
            // LinearisationGroupBox
            // 
            this.LinearisationGroupBox.Controls.Add(this.MilliVoltPerVoltLabel);
            this.LinearisationGroupBox.Controls.Add(this.DisplayValueLabel);
            this.LinearisationGroupBox.Controls.Add(this.ClearLinPointsButton);
            this.LinearisationGroupBox.Location = new System.Drawing.Point(12, 235);
            this.LinearisationGroupBox.Name = "LinearisationGroupBox";
            this.LinearisationGroupBox.Size = new System.Drawing.Size(300, 210);
            this.LinearisationGroupBox.TabStop = false;
            this.LinearisationGroupBox.Text = "Linearisation";
            // 
            // MilliVoltPerVoltLabel
            // 
            this.MilliVoltPerVoltLabel.AutoSize = true;
            this.MilliVoltPerVoltLabel.Location = new System.Drawing.Point(80, 24);
            this.MilliVoltPerVoltLabel.Name = "MilliVoltPerVoltLabel";
            this.MilliVoltPerVoltLabel.Text = "mV / V";
            // 
            // DisplayValueLabel
            // 
            this.DisplayValueLabel.AutoSize = true;
            this.DisplayValueLabel.Location = new System.Drawing.Point(190, 24);
            this.DisplayValueLabel.Name = "DisplayValueLabel";
            this.DisplayValueLabel.Text = "Display";
            // 
            // ClearLinPointsButton
            // 
            this.ClearLinPointsButton.Location = new System.Drawing.Point(190, 176);
            this.ClearLinPointsButton.Name = "ClearLinPointsButton";
            this.ClearLinPointsButton.Size = new System.Drawing.Size(90, 23);
            this.ClearLinPointsButton.Text = "Clear Points";
            this.ClearLinPointsButton.UseVisualStyleBackColor = true;
            this.ClearLinPointsButton.Click += new System.EventHandler(this.ClearLinPointsButton_Click);
            // 
            // WriteButton
            // 
            this.WriteButton.Location = new System.Drawing.Point(156, 455);
            this.WriteButton.Name = "WriteButton";
            this.WriteButton.Size = new System.Drawing.Size(75, 23);
            this.WriteButton.Text = "Write";
            this.WriteButton.UseVisualStyleBackColor = true;
            this.WriteButton.Click += new System.EventHandler(this.WriteButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ExitButton.Location = new System.Drawing.Point(237, 455);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(75, 23);
            this.ExitButton.Text = "Exit";
            this.ExitButton.UseVisualStyleBackColor = true;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // CalibrationDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 490);
            this.Controls.Add(this.CalibrationGroupBox);
            this.Controls.Add(this.LinearisationGroupBox);
            this.Controls.Add(this.WriteButton);
            this.Controls.Add(this.ExitButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CalibrationDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Calibration";
            this.Load += new System.EventHandler(this.CalibrationDialog_Load);
            this.CalibrationGroupBox.ResumeLayout(false);
            this.CalibrationGroupBox.PerformLayout();
            this.LinearisationGroupBox.ResumeLayout(false);
            this.LinearisationGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
