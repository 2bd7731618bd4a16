namespace DOP4
{
    partial class FilterAnalyzer
    {
        private System.ComponentModel.IContainer components;

        private Ixvotix.PlotLab.Scope AnalyzerScope;
        private System.Windows.Forms.ComboBox ChannelComboBox;
        private System.Windows.Forms.CheckBox UsedCheckBox;
        private System.Windows.Forms.Label FilterModeLabel;
        private System.Windows.Forms.ComboBox FilterModeComboBox;
        private System.Windows.Forms.Label FilterValueLabel;
        private System.Windows.Forms.TextBox FilterValueTextBox;
        private System.Windows.Forms.Button ApplyButton;
        private System.Windows.Forms.Button WriteButton;
        private System.Windows.Forms.Label DeviceFilterLabel;
        private System.Windows.Forms.TextBox ResultsTextBox;
        private System.Windows.Forms.Button RecordButton;
        private System.Windows.Forms.Button ExitButton;
        private System.Windows.Forms.Timer RecordTimer;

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
            this.components = new System.ComponentModel.Container();
            this.AnalyzerScope = new Ixvotix.PlotLab.Scope();
            this.ChannelComboBox = new System.Windows.Forms.ComboBox();
            this.UsedCheckBox = new System.Windows.Forms.CheckBox();
            this.FilterModeLabel = new System.Windows.Forms.Label();
            this.FilterModeComboBox = new System.Windows.Forms.ComboBox();
            this.FilterValueLabel = new System.Windows.Forms.Label();
            this.FilterValueTextBox = new System.Windows.Forms.TextBox();
            this.ApplyButton = new System.Windows.Forms.Button();
            this.WriteButton = new System.Windows.Forms.Button();
            this.DeviceFilterLabel = new System.Windows.Forms.Label();
            this.ResultsTextBox = new System.Windows.Forms.TextBox();
            this.RecordButton = new System.Windows.Forms.Button();
            this.ExitButton = new System.Windows.Forms.Button();
            this.RecordTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // AnalyzerScope
            // 
            this.AnalyzerScope.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.AnalyzerScope.Location = new System.Drawing.Point(12, 12);
            this.AnalyzerScope.Name = "AnalyzerScope";
            this.AnalyzerScope.Size = new System.Drawing.Size(610, 300);
            this.AnalyzerScope.TabIndex = 0;
            // 
            // ChannelComboBox
            // 
            this.ChannelComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChannelComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChannelComboBox.Items.AddRange(new object[] {
            "Channel 2",
            "Channel 3",
            "Channel 4"});
            this.ChannelComboBox.Location = new System.Drawing.Point(12, 324);
            this.ChannelComboBox.Name = "ChannelComboBox";
            this.ChannelComboBox.Size = new System.Drawing.Size(90, 21);
            this.ChannelComboBox.TabIndex = 1;
            this.ChannelComboBox.SelectedIndexChanged += new System.EventHandler(this.ChannelComboBox_SelectedIndexChanged);
            // 
            // UsedCheckBox
            // 
            this.UsedCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.UsedCheckBox.AutoSize = true;
            this.UsedCheckBox.Location = new System.Drawing.Point(112, 326);
            this.UsedCheckBox.Name = "UsedCheckBox";
            this.UsedCheckBox.Size = new System.Drawing.Size(51, 17);
            this.UsedCheckBox.TabIndex = 2;
            this.UsedCheckBox.Text = "Used";
            this.UsedCheckBox.UseVisualStyleBackColor = true;
            // 
            // FilterModeLabel
            // 
            this.FilterModeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.FilterModeLabel.AutoSize = true;
            this.FilterModeLabel.Location = new System.Drawing.Point(172, 327);
            this.FilterModeLabel.Name = "FilterModeLabel";
            this.FilterModeLabel.Size = new System.Drawing.Size(27, 13);
            this.FilterModeLabel.TabIndex = 3;
            this.FilterModeLabel.Text = "FM:";
            // 
            // FilterModeComboBox
            // 
            this.FilterModeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.FilterModeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.FilterModeComboBox.Location = new System.Drawing.Point(202, 324);
            this.FilterModeComboBox.Name = "FilterModeComboBox";
            this.FilterModeComboBox.Size = new System.Drawing.Size(55, 21);
            this.FilterModeComboBox.TabIndex = 4;
            // 
            // FilterValueLabel
            // 
            this.FilterValueLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.FilterValueLabel.AutoSize = true;
            this.FilterValueLabel.Location = new System.Drawing.Point(267, 327);
            this.FilterValueLabel.Name = "FilterValueLabel";
            this.FilterValueLabel.Size = new System.Drawing.Size(23, 13);
            this.FilterValueLabel.TabIndex = 5;
            this.FilterValueLabel.Text = "FL:";
            // 
            // FilterValueTextBox
            // 
            this.FilterValueTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.FilterValueTextBox.Location = new System.Drawing.Point(293, 324);
            this.FilterValueTextBox.Name = "FilterValueTextBox";
            this.FilterValueTextBox.Size = new System.Drawing.Size(35, 20);
            this.FilterValueTextBox.TabIndex = 6;
            this.FilterValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ApplyButton
            // 
            this.ApplyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ApplyButton.Location = new System.Drawing.Point(338, 323);
            this.ApplyButton.Name = "ApplyButton";
            this.ApplyButton.Size = new System.Drawing.Size(75, 23);
            this.ApplyButton.TabIndex = 7;
            this.ApplyButton.Text = "Apply";
            this.ApplyButton.UseVisualStyleBackColor = true;
            this.ApplyButton.Click += new System.EventHandler(this.ApplyButton_Click);
            // 
            // WriteButton
            // 
            this.WriteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.WriteButton.Location = new System.Drawing.Point(419, 323);
            this.WriteButton.Name = "WriteButton";
            this.WriteButton.Size = new System.Drawing.Size(100, 23);
            this.WriteButton.TabIndex = 8;
            this.WriteButton.Text = "Write to Module";
            this.WriteButton.UseVisualStyleBackColor = true;
            this.WriteButton.Click += new System.EventHandler(this.WriteButton_Click);
            // 
            // DeviceFilterLabel
            // 
            this.DeviceFilterLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.DeviceFilterLabel.AutoSize = true;
            this.DeviceFilterLabel.Location = new System.Drawing.Point(527, 327);
            this.DeviceFilterLabel.Name = "DeviceFilterLabel";
            this.DeviceFilterLabel.Size = new System.Drawing.Size(0, 13);
            this.DeviceFilterLabel.TabIndex = 9;
            // 
            // ResultsTextBox
            // 
            this.ResultsTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ResultsTextBox.Font = new System.Drawing.Font("Lucida Console", 9F);
            this.ResultsTextBox.Location = new System.Drawing.Point(12, 354);
            this.ResultsTextBox.Multiline = true;
            this.ResultsTextBox.Name = "ResultsTextBox";
            this.ResultsTextBox.ReadOnly = true;
            this.ResultsTextBox.Size = new System.Drawing.Size(610, 70);
            this.ResultsTextBox.TabIndex = 10;
            // 
            // RecordButton
            // 
            this.RecordButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RecordButton.Location = new System.Drawing.Point(12, 434);
            this.RecordButton.Name = "RecordButton";
            this.RecordButton.Size = new System.Drawing.Size(75, 23);
            this.RecordButton.TabIndex = 11;
            this.RecordButton.Text = "Record";
            this.RecordButton.UseVisualStyleBackColor = true;
            this.RecordButton.Click += new System.EventHandler(this.RecordButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ExitButton.Location = new System.Drawing.Point(547, 434);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(75, 23);
            this.ExitButton.TabIndex = 12;
            this.ExitButton.Text = "Exit";
            this.ExitButton.UseVisualStyleBackColor = true;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // RecordTimer
            // 
            this.RecordTimer.Interval = 100;
            this.RecordTimer.Tick += new System.EventHandler(this.RecordTimer_Tick);
            // 
            // FilterAnalyzer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(634, 469);
            this.Controls.Add(this.AnalyzerScope);
            this.Controls.Add(this.ChannelComboBox);
            this.Controls.Add(this.UsedCheckBox);
            this.Controls.Add(this.FilterModeLabel);
            this.Controls.Add(this.FilterModeComboBox);
            this.Controls.Add(this.FilterValueLabel);
            this.Controls.Add(this.FilterValueTextBox);
            this.Controls.Add(this.ApplyButton);
            this.Controls.Add(this.WriteButton);
            this.Controls.Add(this.DeviceFilterLabel);
            this.Controls.Add(this.ResultsTextBox);
            this.Controls.Add(this.RecordButton);
            this.Controls.Add(this.ExitButton);
            this.MinimizeBox = false;
            this.Name = "FilterAnalyzer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filter Analyzer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FilterAnalyzer_FormClosing);
            this.Load += new System.EventHandler(this.FilterAnalyzer_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
