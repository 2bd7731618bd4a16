namespace DOP4
{
    partial class MoView
    {
        private System.ComponentModel.IContainer components;

        private Ixvotix.PlotLab.Scope MotionScope;
        private System.Windows.Forms.Label NoMotionRangeLabel;
        private System.Windows.Forms.TextBox NoMotionRangeTextBox;
        private System.Windows.Forms.Label NoMotionTimeLabel;
        private System.Windows.Forms.TextBox NoMotionTimeTextBox;
        private System.Windows.Forms.Button WriteButton;
        private System.Windows.Forms.Label MotionLabel;
        private System.Windows.Forms.Button ExitButton;
        private System.Windows.Forms.Timer ShowReadingsTimer;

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
            this.MotionScope = new Ixvotix.PlotLab.Scope();
            this.NoMotionRangeLabel = new System.Windows.Forms.Label();
            this.NoMotionRangeTextBox = new System.Windows.Forms.TextBox();
            this.NoMotionTimeLabel = new System.Windows.Forms.Label();
            this.NoMotionTimeTextBox = new System.Windows.Forms.TextBox();
            this.WriteButton = new System.Windows.Forms.Button();
            this.MotionLabel = new System.Windows.Forms.Label();
            this.ExitButton = new System.Windows.Forms.Button();
            this.ShowReadingsTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // MotionScope
            // 
            this.MotionScope.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.MotionScope.Location = new System.Drawing.Point(12, 12);
            this.MotionScope.Name = "MotionScope";
            this.MotionScope.Size = new System.Drawing.Size(560, 300);
            this.MotionScope.TabIndex = 0;
            // 
            // NoMotionRangeLabel
            // 
            this.NoMotionRangeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NoMotionRangeLabel.AutoSize = true;
            this.NoMotionRangeLabel.Location = new System.Drawing.Point(12, 327);
            this.NoMotionRangeLabel.Name = "NoMotionRangeLabel";
            this.NoMotionRangeLabel.Size = new System.Drawing.Size(120, 13);
            this.NoMotionRangeLabel.TabIndex = 1;
            this.NoMotionRangeLabel.Text = "No Motion Range (NR):";
            // 
            // NoMotionRangeTextBox
            // 
            this.NoMotionRangeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NoMotionRangeTextBox.Location = new System.Drawing.Point(150, 324);
            this.NoMotionRangeTextBox.Name = "NoMotionRangeTextBox";
            this.NoMotionRangeTextBox.Size = new System.Drawing.Size(60, 20);
            this.NoMotionRangeTextBox.TabIndex = 2;
            this.NoMotionRangeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // NoMotionTimeLabel
            // 
            this.NoMotionTimeLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NoMotionTimeLabel.AutoSize = true;
            this.NoMotionTimeLabel.Location = new System.Drawing.Point(12, 353);
            this.NoMotionTimeLabel.Name = "NoMotionTimeLabel";
            this.NoMotionTimeLabel.Size = new System.Drawing.Size(130, 13);
            this.NoMotionTimeLabel.TabIndex = 3;
            this.NoMotionTimeLabel.Text = "No Motion Time (NT, ms):";
            // 
            // NoMotionTimeTextBox
            // 
            this.NoMotionTimeTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NoMotionTimeTextBox.Location = new System.Drawing.Point(150, 350);
            this.NoMotionTimeTextBox.Name = "NoMotionTimeTextBox";
            this.NoMotionTimeTextBox.Size = new System.Drawing.Size(60, 20);
            this.NoMotionTimeTextBox.TabIndex = 4;
            this.NoMotionTimeTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // WriteButton
            // 
            this.WriteButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.WriteButton.Location = new System.Drawing.Point(225, 335);
            this.WriteButton.Name = "WriteButton";
            this.WriteButton.Size = new System.Drawing.Size(75, 23);
            this.WriteButton.TabIndex = 5;
            this.WriteButton.Text = "Write";
            this.WriteButton.UseVisualStyleBackColor = true;
            this.WriteButton.Click += new System.EventHandler(this.WriteButton_Click);
            // 
            // MotionLabel
            // 
            this.MotionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.MotionLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.MotionLabel.Location = new System.Drawing.Point(320, 335);
            this.MotionLabel.Name = "MotionLabel";
            this.MotionLabel.Size = new System.Drawing.Size(100, 23);
            this.MotionLabel.TabIndex = 6;
            this.MotionLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ExitButton
            // 
            this.ExitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ExitButton.Location = new System.Drawing.Point(497, 335);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(75, 23);
            this.ExitButton.TabIndex = 7;
            this.ExitButton.Text = "Exit";
            this.ExitButton.UseVisualStyleBackColor = true;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // ShowReadingsTimer
            // 
            this.ShowReadingsTimer.Interval = 100;
            this.ShowReadingsTimer.Tick += new System.EventHandler(this.ShowReadingsTimer_Tick);
            // 
            // MoView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 382);
            this.Controls.Add(this.MotionScope);
            this.Controls.Add(this.NoMotionRangeLabel);
            this.Controls.Add(this.NoMotionRangeTextBox);
            this.Controls.Add(this.NoMotionTimeLabel);
            this.Controls.Add(this.NoMotionTimeTextBox);
            this.Controls.Add(this.WriteButton);
            this.Controls.Add(this.MotionLabel);
            this.Controls.Add(this.ExitButton);
            this.MinimizeBox = false;
            this.Name = "MoView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Motion";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MoView_FormClosing);
            this.Load += new System.EventHandler(this.MoView_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
