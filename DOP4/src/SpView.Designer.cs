namespace DOP4
{
    partial class SpView
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label WeightLabel;
        private System.Windows.Forms.GroupBox SetpointsGroupBox;
        private System.Windows.Forms.Button WriteButton;
        private System.Windows.Forms.Button ExitButton;
        private System.Windows.Forms.GroupBox InputsGroupBox;
        private System.Windows.Forms.FlowLayoutPanel InputsPanel;
        private System.Windows.Forms.GroupBox OutputsGroupBox;
        private System.Windows.Forms.FlowLayoutPanel OutputsPanel;
        private System.Windows.Forms.Timer ShowReadingsTimer;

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
            this.WeightLabel = new System.Windows.Forms.Label();
            this.SetpointsGroupBox = new System.Windows.Forms.GroupBox();
            this.WriteButton = new System.Windows.Forms.Button();
            this.ExitButton = new System.Windows.Forms.Button();
            this.InputsGroupBox = new System.Windows.Forms.GroupBox();
            this.InputsPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.OutputsGroupBox = new System.Windows.Forms.GroupBox();
            this.OutputsPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.ShowReadingsTimer = new System.Windows.Forms.Timer(this.components);
            this.InputsGroupBox.SuspendLayout();
            this.OutputsGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // WeightLabel
            // 
            this.WeightLabel.AutoSize = true;
            this.WeightLabel.Font = new System.Drawing.Font("Lucida Console", 24F, System.Drawing.FontStyle.Bold);
            this.WeightLabel.Location = new System.Drawing.Point(12, 12);
            this.WeightLabel.Name = "WeightLabel";
            this.WeightLabel.Text = "";
            // 
            // SetpointsGroupBox
            // 
            this.SetpointsGroupBox.Location = new System.Drawing.Point(12, 60);
            this.SetpointsGroupBox.Name = "SetpointsGroupBox";
            this.SetpointsGroupBox.Size = new System.Drawing.Size(390, 130);
            this.SetpointsGroupBox.TabStop = false;
            this.SetpointsGroupBox.Text = "Setpoints";
            // 
            // WriteButton
            // 
            this.WriteButton.Location = new System.Drawing.Point(327, 196);
            this.WriteButton.Name = "WriteButton";
            this.WriteButton.Size = new System.Drawing.Size(75, 23);
            this.WriteButton.Text = "Write";
            this.WriteButton.UseVisualStyleBackColor = true;
            this.WriteButton.Click += new System.EventHandler(this.WriteButton_Click);
            // 
            // InputsGroupBox
            // 
            this.InputsGroupBox.Controls.Add(this.InputsPanel);
            this.InputsGroupBox.Location = new System.Drawing.Point(12, 228);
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
            this.OutputsGroupBox.Location = new System.Drawing.Point(212, 228);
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
            // ShowReadingsTimer
            // 
            this.ShowReadingsTimer.Interval = 200;
            this.ShowReadingsTimer.Tick += new System.EventHandler(this.ShowReadingsTimer_Tick);
            // 
            // ExitButton
            // 
            this.ExitButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ExitButton.Location = new System.Drawing.Point(327, 288);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(75, 23);
            this.ExitButton.Text = "Exit";
            this.ExitButton.UseVisualStyleBackColor = true;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // SpView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 323);
            this.Controls.Add(this.WeightLabel);
            this.Controls.Add(this.SetpointsGroupBox);
            this.Controls.Add(this.WriteButton);
            this.Controls.Add(this.InputsGroupBox);
            this.Controls.Add(this.OutputsGroupBox);
            this.Controls.Add(this.ExitButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SpView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setpoints / Outputs";
            this.Load += new System.EventHandler(this.SpView_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SpView_FormClosing);
            this.InputsGroupBox.ResumeLayout(false);
            this.InputsGroupBox.PerformLayout();
            this.OutputsGroupBox.ResumeLayout(false);
            this.OutputsGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
