using System.Windows.Forms;

namespace DOP4
{
    partial class TerminalWindowCOM
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.TextBox ReceiveTextBox;
        private System.Windows.Forms.TextBox CommandTextBox;
        private System.Windows.Forms.Button SendButton;
        private System.Windows.Forms.CheckBox SoftButtonsCheckBox;
        private System.Windows.Forms.Button ClearButton;
        private System.Windows.Forms.Button ImportExportButton;
        private System.Windows.Forms.Button SendAverageButton;
        private System.Windows.Forms.Button ExitButton;
        private System.Windows.Forms.Timer ReceiveTimer;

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
            this.ReceiveTextBox = new System.Windows.Forms.TextBox();
            this.CommandTextBox = new System.Windows.Forms.TextBox();
            this.SendButton = new System.Windows.Forms.Button();
            this.SoftButtonsCheckBox = new System.Windows.Forms.CheckBox();
            this.ClearButton = new System.Windows.Forms.Button();
            this.ImportExportButton = new System.Windows.Forms.Button();
            this.SendAverageButton = new System.Windows.Forms.Button();
            this.ExitButton = new System.Windows.Forms.Button();
            this.ReceiveTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // ReceiveTextBox
            // 
            this.ReceiveTextBox.Font = new System.Drawing.Font("Lucida Console", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ReceiveTextBox.Location = new System.Drawing.Point(12, 12);
            this.ReceiveTextBox.Multiline = true;
            this.ReceiveTextBox.Name = "ReceiveTextBox";
            this.ReceiveTextBox.ReadOnly = true;
            this.ReceiveTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.ReceiveTextBox.Size = new System.Drawing.Size(460, 260);
            this.ReceiveTextBox.TabIndex = 3;
            // 
            // CommandTextBox
            // 
            this.CommandTextBox.Location = new System.Drawing.Point(12, 283);
            this.CommandTextBox.Name = "CommandTextBox";
            this.CommandTextBox.Size = new System.Drawing.Size(373, 20);
            this.CommandTextBox.TabIndex = 0;
            // 
            // SendButton
            // 
            this.SendButton.Location = new System.Drawing.Point(397, 281);
            this.SendButton.Name = "SendButton";
            this.SendButton.Size = new System.Drawing.Size(75, 23);
            this.SendButton.TabIndex = 1;
            this.SendButton.Text = "Send";
            this.SendButton.UseVisualStyleBackColor = true;
            this.SendButton.Click += new System.EventHandler(this.SendButton_Click);
            // 
            // SoftButtonsCheckBox
            // 
            this.SoftButtonsCheckBox.Appearance = System.Windows.Forms.Appearance.Button;
            this.SoftButtonsCheckBox.Location = new System.Drawing.Point(12, 344);
            this.SoftButtonsCheckBox.Name = "SoftButtonsCheckBox";
            this.SoftButtonsCheckBox.Size = new System.Drawing.Size(85, 23);
            this.SoftButtonsCheckBox.TabIndex = 4;
            this.SoftButtonsCheckBox.Text = "Soft Buttons";
            this.SoftButtonsCheckBox.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.SoftButtonsCheckBox.UseVisualStyleBackColor = true;
            // 
            // ClearButton
            // 
            this.ClearButton.Location = new System.Drawing.Point(103, 344);
            this.ClearButton.Name = "ClearButton";
            this.ClearButton.Size = new System.Drawing.Size(60, 23);
            this.ClearButton.TabIndex = 5;
            this.ClearButton.Text = "Clear";
            this.ClearButton.UseVisualStyleBackColor = true;
            this.ClearButton.Click += new System.EventHandler(this.ClearButton_Click);
            // 
            // ImportExportButton
            // 
            this.ImportExportButton.Location = new System.Drawing.Point(199, 344);
            this.ImportExportButton.Name = "ImportExportButton";
            this.ImportExportButton.Size = new System.Drawing.Size(95, 23);
            this.ImportExportButton.TabIndex = 6;
            this.ImportExportButton.Text = "Import / Export";
            this.ImportExportButton.UseVisualStyleBackColor = true;
            this.ImportExportButton.Click += new System.EventHandler(this.ImportExportButton_Click);
            // 
            // SendAverageButton
            // 
            this.SendAverageButton.Location = new System.Drawing.Point(300, 344);
            this.SendAverageButton.Name = "SendAverageButton";
            this.SendAverageButton.Size = new System.Drawing.Size(85, 23);
            this.SendAverageButton.TabIndex = 7;
            this.SendAverageButton.Text = "Send Average";
            this.SendAverageButton.UseVisualStyleBackColor = true;
            this.SendAverageButton.Click += new System.EventHandler(this.SendAverageButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Location = new System.Drawing.Point(397, 344);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(75, 23);
            this.ExitButton.TabIndex = 8;
            this.ExitButton.Text = "Exit";
            this.ExitButton.UseVisualStyleBackColor = true;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // ReceiveTimer
            // 
            this.ReceiveTimer.Interval = 100;
            this.ReceiveTimer.Tick += new System.EventHandler(this.ReceiveTimer_Tick);
            // 
            // TerminalWindowCOM
            // 
            this.AcceptButton = this.SendButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 379);
            this.Controls.Add(this.ReceiveTextBox);
            this.Controls.Add(this.CommandTextBox);
            this.Controls.Add(this.SendButton);
            this.Controls.Add(this.SoftButtonsCheckBox);
            this.Controls.Add(this.ClearButton);
            this.Controls.Add(this.ImportExportButton);
            this.Controls.Add(this.SendAverageButton);
            this.Controls.Add(this.ExitButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TerminalWindowCOM";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Terminal";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TerminalWindowCOM_FormClosing);
            this.Load += new System.EventHandler(this.TerminalWindowCOM_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
