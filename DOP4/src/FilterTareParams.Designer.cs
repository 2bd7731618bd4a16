namespace DOP4
{
    partial class FilterTareParams
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox FilterGroupBox;
        private System.Windows.Forms.Label FilterValueLabel;
        private System.Windows.Forms.TextBox FilterValueTextBox;
        private System.Windows.Forms.Label FilterModeLabel;
        private System.Windows.Forms.TextBox FilterModeTextBox;
        private System.Windows.Forms.Label UpdateRateLabel;
        private System.Windows.Forms.TextBox UpdateRateTextBox;
        private System.Windows.Forms.Button WriteButton;
        private System.Windows.Forms.GroupBox TareZeroGroupBox;
        private System.Windows.Forms.Button TareButton;
        private System.Windows.Forms.Button ResetTareButton;
        private System.Windows.Forms.Button ZeroButton;
        private System.Windows.Forms.Button ResetZeroButton;
        private System.Windows.Forms.Label NetWeightLabel;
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
            this.FilterGroupBox = new System.Windows.Forms.GroupBox();
            this.FilterValueLabel = new System.Windows.Forms.Label();
            this.FilterValueTextBox = new System.Windows.Forms.TextBox();
            this.FilterModeLabel = new System.Windows.Forms.Label();
            this.FilterModeTextBox = new System.Windows.Forms.TextBox();
            this.UpdateRateLabel = new System.Windows.Forms.Label();
            this.UpdateRateTextBox = new System.Windows.Forms.TextBox();
            this.WriteButton = new System.Windows.Forms.Button();
            this.TareZeroGroupBox = new System.Windows.Forms.GroupBox();
            this.TareButton = new System.Windows.Forms.Button();
            this.ResetTareButton = new System.Windows.Forms.Button();
            this.ZeroButton = new System.Windows.Forms.Button();
            this.ResetZeroButton = new System.Windows.Forms.Button();
            this.NetWeightLabel = new System.Windows.Forms.Label();
            this.ExitButton = new System.Windows.Forms.Button();
            this.FilterGroupBox.SuspendLayout();
            this.TareZeroGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // FilterGroupBox
            // 
            this.FilterGroupBox.Controls.Add(this.FilterValueLabel);
            this.FilterGroupBox.Controls.Add(this.FilterValueTextBox);
            this.FilterGroupBox.Controls.Add(this.FilterModeLabel);
            this.FilterGroupBox.Controls.Add(this.FilterModeTextBox);
            this.FilterGroupBox.Controls.Add(this.UpdateRateLabel);
            this.FilterGroupBox.Controls.Add(this.UpdateRateTextBox);
            this.FilterGroupBox.Controls.Add(this.WriteButton);
            this.FilterGroupBox.Location = new System.Drawing.Point(12, 12);
            this.FilterGroupBox.Name = "FilterGroupBox";
            this.FilterGroupBox.Size = new System.Drawing.Size(260, 140);
            this.FilterGroupBox.TabIndex = 0;
            this.FilterGroupBox.TabStop = false;
            this.FilterGroupBox.Text = "Filter";
            // 
            // FilterValueLabel, FilterModeLabel, UpdateRateLabel and their boxes (enabled once read)
            // 
            this.FilterValueLabel.AutoSize = true;
            this.FilterValueLabel.Enabled = false;
            this.FilterValueLabel.Location = new System.Drawing.Point(12, 24);
            this.FilterValueLabel.Name = "FilterValueLabel";
            this.FilterValueLabel.Text = "Filter Value (FL):";
            this.FilterValueTextBox.Enabled = false;
            this.FilterValueTextBox.Location = new System.Drawing.Point(150, 21);
            this.FilterValueTextBox.Name = "FilterValueTextBox";
            this.FilterValueTextBox.Size = new System.Drawing.Size(95, 20);
            this.FilterValueTextBox.TabIndex = 1;
            this.FilterValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FilterModeLabel.AutoSize = true;
            this.FilterModeLabel.Enabled = false;
            this.FilterModeLabel.Location = new System.Drawing.Point(12, 52);
            this.FilterModeLabel.Name = "FilterModeLabel";
            this.FilterModeLabel.Text = "Filter Mode (FM):";
            this.FilterModeTextBox.Enabled = false;
            this.FilterModeTextBox.Location = new System.Drawing.Point(150, 49);
            this.FilterModeTextBox.Name = "FilterModeTextBox";
            this.FilterModeTextBox.Size = new System.Drawing.Size(95, 20);
            this.FilterModeTextBox.TabIndex = 2;
            this.FilterModeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.UpdateRateLabel.AutoSize = true;
            this.UpdateRateLabel.Enabled = false;
            this.UpdateRateLabel.Location = new System.Drawing.Point(12, 80);
            this.UpdateRateLabel.Name = "UpdateRateLabel";
            this.UpdateRateLabel.Text = "Update Rate (UR) 1/s:";
            this.UpdateRateTextBox.Enabled = false;
            this.UpdateRateTextBox.Location = new System.Drawing.Point(150, 77);
            this.UpdateRateTextBox.Name = "UpdateRateTextBox";
            this.UpdateRateTextBox.Size = new System.Drawing.Size(95, 20);
            this.UpdateRateTextBox.TabIndex = 3;
            this.UpdateRateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // WriteButton
            // 
            this.WriteButton.Location = new System.Drawing.Point(170, 108);
            this.WriteButton.Name = "WriteButton";
            this.WriteButton.Size = new System.Drawing.Size(75, 23);
            this.WriteButton.TabIndex = 4;
            this.WriteButton.Text = "Write";
            this.WriteButton.UseVisualStyleBackColor = true;
            this.WriteButton.Click += new System.EventHandler(this.WriteButton_Click);
            // 
            // TareZeroGroupBox
            // 
            this.TareZeroGroupBox.Controls.Add(this.TareButton);
            this.TareZeroGroupBox.Controls.Add(this.ResetTareButton);
            this.TareZeroGroupBox.Controls.Add(this.ZeroButton);
            this.TareZeroGroupBox.Controls.Add(this.ResetZeroButton);
            this.TareZeroGroupBox.Controls.Add(this.NetWeightLabel);
            this.TareZeroGroupBox.Location = new System.Drawing.Point(12, 160);
            this.TareZeroGroupBox.Name = "TareZeroGroupBox";
            this.TareZeroGroupBox.Size = new System.Drawing.Size(260, 110);
            this.TareZeroGroupBox.TabIndex = 5;
            this.TareZeroGroupBox.TabStop = false;
            this.TareZeroGroupBox.Text = "Tare / Zero";
            // 
            // TareButton, ResetTareButton, ZeroButton, ResetZeroButton: the command is in Tag
            // 
            this.TareButton.Location = new System.Drawing.Point(12, 20);
            this.TareButton.Name = "TareButton";
            this.TareButton.Size = new System.Drawing.Size(110, 23);
            this.TareButton.TabIndex = 6;
            this.TareButton.Tag = "ST";
            this.TareButton.Text = "Tare";
            this.TareButton.UseVisualStyleBackColor = true;
            this.TareButton.Click += new System.EventHandler(this.TareZeroButton_Click);
            this.ResetTareButton.Location = new System.Drawing.Point(135, 20);
            this.ResetTareButton.Name = "ResetTareButton";
            this.ResetTareButton.Size = new System.Drawing.Size(110, 23);
            this.ResetTareButton.TabIndex = 7;
            this.ResetTareButton.Tag = "RT";
            this.ResetTareButton.Text = "Reset Tare";
            this.ResetTareButton.UseVisualStyleBackColor = true;
            this.ResetTareButton.Click += new System.EventHandler(this.TareZeroButton_Click);
            this.ZeroButton.Location = new System.Drawing.Point(12, 49);
            this.ZeroButton.Name = "ZeroButton";
            this.ZeroButton.Size = new System.Drawing.Size(110, 23);
            this.ZeroButton.TabIndex = 8;
            this.ZeroButton.Tag = "SZ";
            this.ZeroButton.Text = "Zero";
            this.ZeroButton.UseVisualStyleBackColor = true;
            this.ZeroButton.Click += new System.EventHandler(this.TareZeroButton_Click);
            this.ResetZeroButton.Location = new System.Drawing.Point(135, 49);
            this.ResetZeroButton.Name = "ResetZeroButton";
            this.ResetZeroButton.Size = new System.Drawing.Size(110, 23);
            this.ResetZeroButton.TabIndex = 9;
            this.ResetZeroButton.Tag = "RZ";
            this.ResetZeroButton.Text = "Reset Zero";
            this.ResetZeroButton.UseVisualStyleBackColor = true;
            this.ResetZeroButton.Click += new System.EventHandler(this.TareZeroButton_Click);
            // 
            // NetWeightLabel
            // 
            this.NetWeightLabel.AutoSize = true;
            this.NetWeightLabel.Location = new System.Drawing.Point(12, 82);
            this.NetWeightLabel.Name = "NetWeightLabel";
            this.NetWeightLabel.Text = "Net weight:";
            // 
            // ExitButton
            // 
            this.ExitButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ExitButton.Location = new System.Drawing.Point(197, 280);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(75, 23);
            this.ExitButton.TabIndex = 10;
            this.ExitButton.Text = "Exit";
            this.ExitButton.UseVisualStyleBackColor = true;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // FilterTareParams
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 315);
            this.Controls.Add(this.FilterGroupBox);
            this.Controls.Add(this.TareZeroGroupBox);
            this.Controls.Add(this.ExitButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FilterTareParams";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filter / Tare";
            this.Load += new System.EventHandler(this.FilterTareParams_Load);
            this.FilterGroupBox.ResumeLayout(false);
            this.FilterGroupBox.PerformLayout();
            this.TareZeroGroupBox.ResumeLayout(false);
            this.TareZeroGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
