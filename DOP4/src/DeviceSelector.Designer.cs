using System.Windows.Forms;

namespace DOP4
{
    partial class DeviceSelector
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label LinkLabel;
        private System.Windows.Forms.Label PortLabel;
        private System.Windows.Forms.Label BaudRateLabel;
        private System.Windows.Forms.Label AddressLabel;
        private System.Windows.Forms.Label SubAddressLabel;
        private System.Windows.Forms.CheckBox LoadRecentDevicesCheckBox;
        private System.Windows.Forms.CheckBox LoadRecentChannelsCheckBox;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Button AbortButton;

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
            this.LinkLabel = new System.Windows.Forms.Label();
            this.PortLabel = new System.Windows.Forms.Label();
            this.BaudRateLabel = new System.Windows.Forms.Label();
            this.AddressLabel = new System.Windows.Forms.Label();
            this.SubAddressLabel = new System.Windows.Forms.Label();
            this.LoadRecentDevicesCheckBox = new System.Windows.Forms.CheckBox();
            this.LoadRecentChannelsCheckBox = new System.Windows.Forms.CheckBox();
            this.OkButton = new System.Windows.Forms.Button();
            this.AbortButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LinkLabel
            // 
            this.LinkLabel.AutoSize = true;
            this.LinkLabel.Location = new System.Drawing.Point(90, 14);
            this.LinkLabel.Name = "LinkLabel";
            this.LinkLabel.Text = "Link";
            // 
            // PortLabel
            // 
            this.PortLabel.AutoSize = true;
            this.PortLabel.Location = new System.Drawing.Point(196, 14);
            this.PortLabel.Name = "PortLabel";
            this.PortLabel.Text = "Port / IP Address";
            // 
            // BaudRateLabel
            // 
            this.BaudRateLabel.AutoSize = true;
            this.BaudRateLabel.Location = new System.Drawing.Point(342, 14);
            this.BaudRateLabel.Name = "BaudRateLabel";
            this.BaudRateLabel.Text = "Baud Rate / TCP Port";
            // 
            // AddressLabel
            // 
            this.AddressLabel.AutoSize = true;
            this.AddressLabel.Location = new System.Drawing.Point(468, 14);
            this.AddressLabel.Name = "AddressLabel";
            this.AddressLabel.Text = "Address";
            // 
            // SubAddressLabel
            // 
            this.SubAddressLabel.AutoSize = true;
            this.SubAddressLabel.Location = new System.Drawing.Point(530, 14);
            this.SubAddressLabel.Name = "SubAddressLabel";
            this.SubAddressLabel.Text = "Sub Addr.";
            // 
            // LoadRecentDevicesCheckBox
            // 
            this.LoadRecentDevicesCheckBox.AutoSize = true;
            this.LoadRecentDevicesCheckBox.Location = new System.Drawing.Point(15, 172);
            this.LoadRecentDevicesCheckBox.Name = "LoadRecentDevicesCheckBox";
            this.LoadRecentDevicesCheckBox.TabIndex = 1;
            this.LoadRecentDevicesCheckBox.Text = "Show the recent selected devices at start-up";
            this.LoadRecentDevicesCheckBox.UseVisualStyleBackColor = true;
            // 
            // LoadRecentChannelsCheckBox
            // 
            this.LoadRecentChannelsCheckBox.AutoSize = true;
            this.LoadRecentChannelsCheckBox.Location = new System.Drawing.Point(15, 196);
            this.LoadRecentChannelsCheckBox.Name = "LoadRecentChannelsCheckBox";
            this.LoadRecentChannelsCheckBox.TabIndex = 2;
            this.LoadRecentChannelsCheckBox.Text = "Connect the recent selected channels at start-up";
            this.LoadRecentChannelsCheckBox.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkButton.Location = new System.Drawing.Point(510, 224);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(98, 28);
            this.OkButton.TabIndex = 3;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // AbortButton
            // 
            this.AbortButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AbortButton.Location = new System.Drawing.Point(614, 224);
            this.AbortButton.Name = "AbortButton";
            this.AbortButton.Size = new System.Drawing.Size(98, 28);
            this.AbortButton.TabIndex = 4;
            this.AbortButton.Text = "Cancel";
            this.AbortButton.UseVisualStyleBackColor = true;
            // 
            // DeviceSelector
            // 
            this.AcceptButton = this.OkButton;
            this.CancelButton = this.AbortButton;
            this.ClientSize = new System.Drawing.Size(726, 264);
            this.Controls.Add(this.LinkLabel);
            this.Controls.Add(this.PortLabel);
            this.Controls.Add(this.BaudRateLabel);
            this.Controls.Add(this.AddressLabel);
            this.Controls.Add(this.SubAddressLabel);
            this.Controls.Add(this.LoadRecentDevicesCheckBox);
            this.Controls.Add(this.LoadRecentChannelsCheckBox);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.AbortButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceSelector";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Device Selector";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
