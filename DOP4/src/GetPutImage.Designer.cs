using System.Windows.Forms;

namespace DOP4
{
    partial class GetPutImage
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label DeviceLabel;
        private System.Windows.Forms.CheckedListBox SettingsListBox;
        private System.Windows.Forms.Button ExportButton;
        private System.Windows.Forms.Button ImportButton;
        private System.Windows.Forms.Button SendImageButton;
        private System.Windows.Forms.ProgressBar ImageProgressBar;
        private System.Windows.Forms.Label StatusLabel;
        private System.Windows.Forms.Button ExitButton;
        private System.Windows.Forms.SaveFileDialog SettingsSaveFileDialog;
        private System.Windows.Forms.OpenFileDialog OpenFileDialog;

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
            this.DeviceLabel = new System.Windows.Forms.Label();
            this.SettingsListBox = new System.Windows.Forms.CheckedListBox();
            this.ExportButton = new System.Windows.Forms.Button();
            this.ImportButton = new System.Windows.Forms.Button();
            this.SendImageButton = new System.Windows.Forms.Button();
            this.ImageProgressBar = new System.Windows.Forms.ProgressBar();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.ExitButton = new System.Windows.Forms.Button();
            this.SettingsSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // DeviceLabel
            // 
            this.DeviceLabel.Location = new System.Drawing.Point(12, 9);
            this.DeviceLabel.Name = "DeviceLabel";
            this.DeviceLabel.Size = new System.Drawing.Size(336, 13);
            this.DeviceLabel.TabIndex = 0;
            // 
            // SettingsListBox
            // 
            this.SettingsListBox.CheckOnClick = true;
            this.SettingsListBox.Location = new System.Drawing.Point(12, 28);
            this.SettingsListBox.Name = "SettingsListBox";
            this.SettingsListBox.Size = new System.Drawing.Size(336, 184);
            this.SettingsListBox.TabIndex = 1;
            // 
            // ExportButton
            // 
            this.ExportButton.Location = new System.Drawing.Point(12, 220);
            this.ExportButton.Name = "ExportButton";
            this.ExportButton.Size = new System.Drawing.Size(110, 23);
            this.ExportButton.TabIndex = 2;
            this.ExportButton.Text = "Export Settings ...";
            this.ExportButton.UseVisualStyleBackColor = true;
            this.ExportButton.Click += new System.EventHandler(this.ExportButton_Click);
            // 
            // ImportButton
            // 
            this.ImportButton.Location = new System.Drawing.Point(128, 220);
            this.ImportButton.Name = "ImportButton";
            this.ImportButton.Size = new System.Drawing.Size(110, 23);
            this.ImportButton.TabIndex = 3;
            this.ImportButton.Text = "Import Settings ...";
            this.ImportButton.UseVisualStyleBackColor = true;
            this.ImportButton.Click += new System.EventHandler(this.ImportButton_Click);
            // 
            // SendImageButton
            // 
            this.SendImageButton.Location = new System.Drawing.Point(12, 256);
            this.SendImageButton.Name = "SendImageButton";
            this.SendImageButton.Size = new System.Drawing.Size(110, 23);
            this.SendImageButton.TabIndex = 4;
            this.SendImageButton.Text = "Send Image ...";
            this.SendImageButton.UseVisualStyleBackColor = true;
            this.SendImageButton.Click += new System.EventHandler(this.SendImageButton_Click);
            // 
            // ImageProgressBar
            // 
            this.ImageProgressBar.Location = new System.Drawing.Point(128, 256);
            this.ImageProgressBar.Name = "ImageProgressBar";
            this.ImageProgressBar.Size = new System.Drawing.Size(220, 23);
            this.ImageProgressBar.TabIndex = 5;
            // 
            // StatusLabel
            // 
            this.StatusLabel.Location = new System.Drawing.Point(12, 292);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.Size = new System.Drawing.Size(336, 13);
            this.StatusLabel.TabIndex = 6;
            // 
            // ExitButton
            // 
            this.ExitButton.Location = new System.Drawing.Point(273, 316);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(75, 23);
            this.ExitButton.TabIndex = 7;
            this.ExitButton.Text = "Exit";
            this.ExitButton.UseVisualStyleBackColor = true;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // SettingsSaveFileDialog
            // 
            this.SettingsSaveFileDialog.Filter = "Settings (*.set)|*.set|All files (*.*)|*.*";
            // 
            // GetPutImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 351);
            this.Controls.Add(this.DeviceLabel);
            this.Controls.Add(this.SettingsListBox);
            this.Controls.Add(this.ExportButton);
            this.Controls.Add(this.ImportButton);
            this.Controls.Add(this.SendImageButton);
            this.Controls.Add(this.ImageProgressBar);
            this.Controls.Add(this.StatusLabel);
            this.Controls.Add(this.ExitButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GetPutImage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import / Export";
            this.Load += new System.EventHandler(this.GetPutImage_Load);
            this.ResumeLayout(false);

        }

    }
}
