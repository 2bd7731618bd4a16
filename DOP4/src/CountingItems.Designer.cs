namespace DOP4
{
    partial class CountingItems
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label ItemsLabel;
        private System.Windows.Forms.Label UnitsLabel;
        private System.Windows.Forms.Button SetupButton;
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
            this.ItemsLabel = new System.Windows.Forms.Label();
            this.UnitsLabel = new System.Windows.Forms.Label();
            this.SetupButton = new System.Windows.Forms.Button();
            this.ExitButton = new System.Windows.Forms.Button();
            this.ShowReadingsTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // ItemsLabel
            // 
            this.ItemsLabel.BackColor = System.Drawing.Color.Black;
            this.ItemsLabel.Font = new System.Drawing.Font("Lucida Console", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ItemsLabel.ForeColor = System.Drawing.Color.Yellow;
            this.ItemsLabel.Location = new System.Drawing.Point(12, 12);
            this.ItemsLabel.Name = "ItemsLabel";
            this.ItemsLabel.Size = new System.Drawing.Size(360, 90);
            this.ItemsLabel.TabIndex = 0;
            this.ItemsLabel.Text = "0";
            this.ItemsLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UnitsLabel
            // 
            this.UnitsLabel.BackColor = System.Drawing.Color.Black;
            this.UnitsLabel.Font = new System.Drawing.Font("Lucida Console", 20F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.UnitsLabel.ForeColor = System.Drawing.Color.Yellow;
            this.UnitsLabel.Location = new System.Drawing.Point(372, 12);
            this.UnitsLabel.Name = "UnitsLabel";
            this.UnitsLabel.Size = new System.Drawing.Size(140, 90);
            this.UnitsLabel.TabIndex = 1;
            this.UnitsLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // SetupButton
            // 
            this.SetupButton.Location = new System.Drawing.Point(12, 115);
            this.SetupButton.Name = "SetupButton";
            this.SetupButton.Size = new System.Drawing.Size(110, 23);
            this.SetupButton.TabIndex = 2;
            this.SetupButton.Text = "Counting Setup";
            this.SetupButton.UseVisualStyleBackColor = true;
            this.SetupButton.Click += new System.EventHandler(this.SetupButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Location = new System.Drawing.Point(437, 115);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(75, 23);
            this.ExitButton.TabIndex = 3;
            this.ExitButton.Text = "Exit";
            this.ExitButton.UseVisualStyleBackColor = true;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // ShowReadingsTimer
            // 
            this.ShowReadingsTimer.Interval = 200;
            this.ShowReadingsTimer.Tick += new System.EventHandler(this.ShowReadingsTimer_Tick);
            // 
            // CountingItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 150);
            this.Controls.Add(this.ItemsLabel);
            this.Controls.Add(this.UnitsLabel);
            this.Controls.Add(this.SetupButton);
            this.Controls.Add(this.ExitButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CountingItems";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Counting";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CountingItems_FormClosing);
            this.Load += new System.EventHandler(this.CountingItems_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
