namespace DOP4
{
    partial class InputOutputDAS_DAD
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label BlockTimeLabel;
        private System.Windows.Forms.TextBox BlockTimeTextBox;
        private System.Windows.Forms.Button SetTimeButton;
        private System.Windows.Forms.Button WriteButton;
        private System.Windows.Forms.Button ExitButton;
        private System.Windows.Forms.GroupBox InputsGroupBox;
        private System.Windows.Forms.FlowLayoutPanel InputsPanel;
        private System.Windows.Forms.GroupBox OutputsGroupBox;
        private System.Windows.Forms.FlowLayoutPanel OutputsPanel;
        private System.Windows.Forms.Timer ReadStatesTimer;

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
            this.components = new System.ComponentModel.Container();
            this.BlockTimeLabel = new System.Windows.Forms.Label();
            this.BlockTimeTextBox = new System.Windows.Forms.TextBox();
            this.SetTimeButton = new System.Windows.Forms.Button();
            this.WriteButton = new System.Windows.Forms.Button();
            this.ExitButton = new System.Windows.Forms.Button();
            this.InputsGroupBox = new System.Windows.Forms.GroupBox();
            this.InputsPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.OutputsGroupBox = new System.Windows.Forms.GroupBox();
            this.OutputsPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ReadStatesTimer = new System.Windows.Forms.Timer(this.components);
            this.InputsGroupBox.SuspendLayout();
            this.OutputsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // BlockTimeLabel
            // 
            this.BlockTimeLabel.AutoSize = true;
            this.BlockTimeLabel.Location = new System.Drawing.Point(12, 359);
            this.BlockTimeLabel.Name = "BlockTimeLabel";
            this.BlockTimeLabel.Text = "Select a block to set its time";
            // 
            // BlockTimeTextBox
            // 
            this.BlockTimeTextBox.Enabled = false;
            this.BlockTimeTextBox.Location = new System.Drawing.Point(240, 356);
            this.BlockTimeTextBox.Name = "BlockTimeTextBox";
            this.BlockTimeTextBox.Size = new System.Drawing.Size(80, 20);
            this.BlockTimeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // SetTimeButton
            // 
            this.SetTimeButton.Enabled = false;
            this.SetTimeButton.Location = new System.Drawing.Point(327, 354);
            this.SetTimeButton.Name = "SetTimeButton";
            this.SetTimeButton.Size = new System.Drawing.Size(75, 23);
            this.SetTimeButton.Text = "Set";
            this.SetTimeButton.UseVisualStyleBackColor = true;
            this.SetTimeButton.Click += new System.EventHandler(this.SetTimeButton_Click);
            // 
            // WriteButton
            // 
            this.WriteButton.Location = new System.Drawing.Point(327, 384);
            this.WriteButton.Name = "WriteButton";
            this.WriteButton.Size = new System.Drawing.Size(75, 23);
            this.WriteButton.Text = "Write";
            this.WriteButton.UseVisualStyleBackColor = true;
            this.WriteButton.Click += new System.EventHandler(this.WriteButton_Click);
            // 
            // InputsGroupBox
            // 
            this.InputsGroupBox.Controls.Add(this.InputsPanel);
            this.InputsGroupBox.Location = new System.Drawing.Point(12, 414);
            this.InputsGroupBox.Name = "InputsGroupBox";
            this.InputsGroupBox.Size = new System.Drawing.Size(190, 50);
            this.InputsGroupBox.TabStop = false;
            this.InputsGroupBox.Text = "Inputs";
            // 
            // InputsPanel: the check boxes are added by InputOutputStates
            // 
            this.InputsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InputsPanel.Name = "InputsPanel";
            // 
            // OutputsGroupBox
            // 
            this.OutputsGroupBox.Controls.Add(this.OutputsPanel);
            this.OutputsGroupBox.Location = new System.Drawing.Point(212, 414);
            this.OutputsGroupBox.Name = "OutputsGroupBox";
            this.OutputsGroupBox.Size = new System.Drawing.Size(190, 50);
            this.OutputsGroupBox.TabStop = false;
            this.OutputsGroupBox.Text = "Outputs";
            // 
            // OutputsPanel: the check boxes are added by InputOutputStates
            // 
            this.OutputsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.OutputsPanel.Name = "OutputsPanel";
            // 
            // ReadStatesTimer
            // 
            this.ReadStatesTimer.Interval = 500;
            this.ReadStatesTimer.Tick += new System.EventHandler(this.ReadStatesTimer_Tick);
            // 
            // ExitButton
            // 
            this.ExitButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ExitButton.Location = new System.Drawing.Point(327, 474);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(75, 23);
            this.ExitButton.Text = "Exit";
            this.ExitButton.UseVisualStyleBackColor = true;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // InputOutputDAS_DAD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 509);
            this.Controls.Add(this.BlockTimeLabel);
            this.Controls.Add(this.BlockTimeTextBox);
            this.Controls.Add(this.SetTimeButton);
            this.Controls.Add(this.WriteButton);
            this.Controls.Add(this.InputsGroupBox);
            this.Controls.Add(this.OutputsGroupBox);
            this.Controls.Add(this.ExitButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InputOutputDAS_DAD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Input / Output";
            this.Load += new System.EventHandler(this.InputOutputDAS_DAD_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InputOutputDAS_DAD_FormClosing);
            this.InputsGroupBox.ResumeLayout(false);
            this.InputsGroupBox.PerformLayout();
            this.OutputsGroupBox.ResumeLayout(false);
            this.OutputsGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
