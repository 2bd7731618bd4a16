namespace DOP4
{
    partial class WCN_Settings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DOP4.WCN_Settings));
            this.Slot0ParametersGroupBox = new System.Windows.Forms.GroupBox();
            this.Slot0DeviceTypeLabel = new System.Windows.Forms.Label();
            this.Slot0ParametersListView = new System.Windows.Forms.ListView();
            this.headerColumnHeaderParameter = new System.Windows.Forms.ColumnHeader();
            this.headerColumnHeaderValue = new System.Windows.Forms.ColumnHeader();
            this.Slot1ParametersGroupBox = new System.Windows.Forms.GroupBox();
            this.Slot1DeviceTypeLabel = new System.Windows.Forms.Label();
            this.Slot1ParametersListView = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.Slot2ParametersGroupBox = new System.Windows.Forms.GroupBox();
            this.Slot2DeviceTypeLabel = new System.Windows.Forms.Label();
            this.Slot2ParametersListView = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.ExitButton = new System.Windows.Forms.Button();
            this.EditParameterValueGroupBox = new System.Windows.Forms.GroupBox();
            this.ParameterValueSaveButton = new System.Windows.Forms.Button();
            this.FieldValueTextBox = new System.Windows.Forms.TextBox();
            this.ParameterValueLabel = new System.Windows.Forms.Label();
            this.SoftwareResetButton = new System.Windows.Forms.Button();
            this.GeneralParametersGroupBox = new System.Windows.Forms.GroupBox();
            this.CommunicationLabel = new System.Windows.Forms.Label();
            this.GeneralParametersListView = new System.Windows.Forms.ListView();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.HelpCommandButton = new System.Windows.Forms.Button();
            this.ThisToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.Slot0ParametersGroupBox.SuspendLayout();
            this.Slot1ParametersGroupBox.SuspendLayout();
            this.Slot2ParametersGroupBox.SuspendLayout();
            this.EditParameterValueGroupBox.SuspendLayout();
            this.GeneralParametersGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // Slot0ParametersGroupBox
            // 
            this.Slot0ParametersGroupBox.Controls.Add(this.Slot0DeviceTypeLabel);
            this.Slot0ParametersGroupBox.Controls.Add(this.Slot0ParametersListView);
            this.Slot0ParametersGroupBox.Location = new System.Drawing.Point(12, 11);
            this.Slot0ParametersGroupBox.Name = "Slot0ParametersGroupBox";
            this.Slot0ParametersGroupBox.Size = new System.Drawing.Size(295, 167);
            this.Slot0ParametersGroupBox.TabIndex = 17;
            this.Slot0ParametersGroupBox.TabStop = false;
            this.Slot0ParametersGroupBox.Text = "Slot 1 Device Parameters";
            // 
            // Slot0DeviceTypeLabel
            // 
            this.Slot0DeviceTypeLabel.AutoSize = true;
            this.Slot0DeviceTypeLabel.Location = new System.Drawing.Point(11, 24);
            this.Slot0DeviceTypeLabel.Name = "Slot0DeviceTypeLabel";
            this.Slot0DeviceTypeLabel.Size = new System.Drawing.Size(57, 13);
            this.Slot0DeviceTypeLabel.TabIndex = 3;
            this.Slot0DeviceTypeLabel.Text = "Empty Slot";
            // 
            // Slot0ParametersListView
            // 
            this.Slot0ParametersListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.headerColumnHeaderParameter,
            this.headerColumnHeaderValue});
            this.Slot0ParametersListView.Enabled = false;
            this.Slot0ParametersListView.FullRowSelect = true;
            this.Slot0ParametersListView.GridLines = true;
            this.Slot0ParametersListView.HideSelection = false;
            this.Slot0ParametersListView.Location = new System.Drawing.Point(11, 41);
            this.Slot0ParametersListView.MultiSelect = false;
            this.Slot0ParametersListView.Name = "Slot0ParametersListView";
            this.Slot0ParametersListView.Size = new System.Drawing.Size(274, 115);
            this.Slot0ParametersListView.TabIndex = 2;
            this.Slot0ParametersListView.UseCompatibleStateImageBehavior = false;
            this.Slot0ParametersListView.View = System.Windows.Forms.View.Details;
            this.Slot0ParametersListView.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            // 
            // headerColumnHeaderParameter
            // 
            this.headerColumnHeaderParameter.Text = "Parameter";
            this.headerColumnHeaderParameter.Width = 145;
            // 
            // headerColumnHeaderValue
            // 
            this.headerColumnHeaderValue.Text = "Value";
            this.headerColumnHeaderValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.headerColumnHeaderValue.Width = 106;
            // 
            // Slot1ParametersGroupBox
            // 
            this.Slot1ParametersGroupBox.Controls.Add(this.Slot1DeviceTypeLabel);
            this.Slot1ParametersGroupBox.Controls.Add(this.Slot1ParametersListView);
            this.Slot1ParametersGroupBox.Location = new System.Drawing.Point(12, 211);
            this.Slot1ParametersGroupBox.Name = "Slot1ParametersGroupBox";
            this.Slot1ParametersGroupBox.Size = new System.Drawing.Size(295, 167);
            this.Slot1ParametersGroupBox.TabIndex = 18;
            this.Slot1ParametersGroupBox.TabStop = false;
            this.Slot1ParametersGroupBox.Text = "Slot 2 Device Parameters";
            // 
            // Slot1DeviceTypeLabel
            // 
            this.Slot1DeviceTypeLabel.AutoSize = true;
            this.Slot1DeviceTypeLabel.Location = new System.Drawing.Point(11, 24);
            this.Slot1DeviceTypeLabel.Name = "Slot1DeviceTypeLabel";
            this.Slot1DeviceTypeLabel.Size = new System.Drawing.Size(57, 13);
            this.Slot1DeviceTypeLabel.TabIndex = 3;
            this.Slot1DeviceTypeLabel.Text = "Empty Slot";
            // 
            // Slot1ParametersListView
            // 
            this.Slot1ParametersListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.Slot1ParametersListView.Enabled = false;
            this.Slot1ParametersListView.FullRowSelect = true;
            this.Slot1ParametersListView.GridLines = true;
            this.Slot1ParametersListView.HideSelection = false;
            this.Slot1ParametersListView.Location = new System.Drawing.Point(11, 41);
            this.Slot1ParametersListView.MultiSelect = false;
            this.Slot1ParametersListView.Name = "Slot1ParametersListView";
            this.Slot1ParametersListView.Size = new System.Drawing.Size(274, 115);
            this.Slot1ParametersListView.TabIndex = 2;
            this.Slot1ParametersListView.UseCompatibleStateImageBehavior = false;
            this.Slot1ParametersListView.View = System.Windows.Forms.View.Details;
            this.Slot1ParametersListView.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Parameter";
            this.columnHeader1.Width = 145;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Value";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 106;
            // 
            // Slot2ParametersGroupBox
            // 
            this.Slot2ParametersGroupBox.Controls.Add(this.Slot2DeviceTypeLabel);
            this.Slot2ParametersGroupBox.Controls.Add(this.Slot2ParametersListView);
            this.Slot2ParametersGroupBox.Location = new System.Drawing.Point(12, 411);
            this.Slot2ParametersGroupBox.Name = "Slot2ParametersGroupBox";
            this.Slot2ParametersGroupBox.Size = new System.Drawing.Size(295, 167);
            this.Slot2ParametersGroupBox.TabIndex = 18;
            this.Slot2ParametersGroupBox.TabStop = false;
            this.Slot2ParametersGroupBox.Text = "Slot 3 Device Parameters";
            // 
            // Slot2DeviceTypeLabel
            // 
            this.Slot2DeviceTypeLabel.AutoSize = true;
            this.Slot2DeviceTypeLabel.Location = new System.Drawing.Point(11, 24);
            this.Slot2DeviceTypeLabel.Name = "Slot2DeviceTypeLabel";
            this.Slot2DeviceTypeLabel.Size = new System.Drawing.Size(57, 13);
            this.Slot2DeviceTypeLabel.TabIndex = 3;
            this.Slot2DeviceTypeLabel.Text = "Empty Slot";
            // 
            // Slot2ParametersListView
            // 
            this.Slot2ParametersListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.Slot2ParametersListView.Enabled = false;
            this.Slot2ParametersListView.FullRowSelect = true;
            this.Slot2ParametersListView.GridLines = true;
            this.Slot2ParametersListView.HideSelection = false;
            this.Slot2ParametersListView.Location = new System.Drawing.Point(11, 41);
            this.Slot2ParametersListView.MultiSelect = false;
            this.Slot2ParametersListView.Name = "Slot2ParametersListView";
            this.Slot2ParametersListView.Size = new System.Drawing.Size(274, 115);
            this.Slot2ParametersListView.TabIndex = 2;
            this.Slot2ParametersListView.UseCompatibleStateImageBehavior = false;
            this.Slot2ParametersListView.View = System.Windows.Forms.View.Details;
            this.Slot2ParametersListView.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Parameter";
            this.columnHeader3.Width = 145;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Value";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader4.Width = 106;
            // 
            // ExitButton
            // 
            this.ExitButton.Location = new System.Drawing.Point(407, 544);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(113, 23);
            this.ExitButton.TabIndex = 19;
            this.ExitButton.Text = "Exit";
            this.ExitButton.UseVisualStyleBackColor = true;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // EditParameterValueGroupBox
            // 
            this.EditParameterValueGroupBox.Controls.Add(this.ParameterValueSaveButton);
            this.EditParameterValueGroupBox.Controls.Add(this.FieldValueTextBox);
            this.EditParameterValueGroupBox.Controls.Add(this.ParameterValueLabel);
            this.EditParameterValueGroupBox.Location = new System.Drawing.Point(340, 252);
            this.EditParameterValueGroupBox.Name = "EditParameterValueGroupBox";
            this.EditParameterValueGroupBox.Size = new System.Drawing.Size(190, 98);
            this.EditParameterValueGroupBox.TabIndex = 21;
            this.EditParameterValueGroupBox.TabStop = false;
            this.EditParameterValueGroupBox.Text = "Edit Parameter Value";
            // 
            // ParameterValueSaveButton
            // 
            this.ParameterValueSaveButton.Enabled = false;
            this.ParameterValueSaveButton.Location = new System.Drawing.Point(67, 63);
            this.ParameterValueSaveButton.Name = "ParameterValueSaveButton";
            this.ParameterValueSaveButton.Size = new System.Drawing.Size(113, 23);
            this.ParameterValueSaveButton.TabIndex = 15;
            this.ParameterValueSaveButton.Text = "Save Value";
            this.ParameterValueSaveButton.UseVisualStyleBackColor = true;
            this.ParameterValueSaveButton.Click += new System.EventHandler(this.ParameterValueSaveButton_Click);
            // 
            // FieldValueTextBox
            // 
            this.FieldValueTextBox.Enabled = false;
            this.FieldValueTextBox.Location = new System.Drawing.Point(67, 20);
            this.FieldValueTextBox.Name = "FieldValueTextBox";
            this.FieldValueTextBox.Size = new System.Drawing.Size(115, 20);
            this.FieldValueTextBox.TabIndex = 16;
            this.FieldValueTextBox.Tag = "13";
            this.FieldValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.FieldValueTextBox.TextChanged += new System.EventHandler(this.FieldValueTextBox_TextChanged);
            // 
            // ParameterValueLabel
            // 
            this.ParameterValueLabel.AutoSize = true;
            this.ParameterValueLabel.Enabled = false;
            this.ParameterValueLabel.Location = new System.Drawing.Point(11, 23);
            this.ParameterValueLabel.Name = "ParameterValueLabel";
            this.ParameterValueLabel.Size = new System.Drawing.Size(37, 13);
            this.ParameterValueLabel.TabIndex = 15;
            this.ParameterValueLabel.Text = "Value:";
            // 
            // SoftwareResetButton
            // 
            this.SoftwareResetButton.Location = new System.Drawing.Point(407, 452);
            this.SoftwareResetButton.Name = "SoftwareResetButton";
            this.SoftwareResetButton.Size = new System.Drawing.Size(113, 23);
            this.SoftwareResetButton.TabIndex = 22;
            this.SoftwareResetButton.Text = "Software Reset";
            this.SoftwareResetButton.UseVisualStyleBackColor = true;
            this.SoftwareResetButton.Click += new System.EventHandler(this.SoftwareResetButton_Click);
            // 
            // GeneralParametersGroupBox
            // 
            this.GeneralParametersGroupBox.Controls.Add(this.CommunicationLabel);
            this.GeneralParametersGroupBox.Controls.Add(this.GeneralParametersListView);
            this.GeneralParametersGroupBox.Location = new System.Drawing.Point(340, 12);
            this.GeneralParametersGroupBox.Name = "GeneralParametersGroupBox";
            this.GeneralParametersGroupBox.Size = new System.Drawing.Size(190, 167);
            this.GeneralParametersGroupBox.TabIndex = 18;
            this.GeneralParametersGroupBox.TabStop = false;
            this.GeneralParametersGroupBox.Text = "General Parameters";
            // 
            // CommunicationLabel
            // 
            this.CommunicationLabel.AutoSize = true;
            this.CommunicationLabel.Location = new System.Drawing.Point(11, 24);
            this.CommunicationLabel.Name = "CommunicationLabel";
            this.CommunicationLabel.Size = new System.Drawing.Size(79, 13);
            this.CommunicationLabel.TabIndex = 3;
            this.CommunicationLabel.Text = "Communication";
            // 
            // GeneralParametersListView
            // 
            this.GeneralParametersListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader5,
            this.columnHeader6});
            this.GeneralParametersListView.FullRowSelect = true;
            this.GeneralParametersListView.GridLines = true;
            this.GeneralParametersListView.HideSelection = false;
            this.GeneralParametersListView.Location = new System.Drawing.Point(11, 41);
            this.GeneralParametersListView.MultiSelect = false;
            this.GeneralParametersListView.Name = "GeneralParametersListView";
            this.GeneralParametersListView.Size = new System.Drawing.Size(169, 115);
            this.GeneralParametersListView.TabIndex = 2;
            this.GeneralParametersListView.UseCompatibleStateImageBehavior = false;
            this.GeneralParametersListView.View = System.Windows.Forms.View.Details;
            this.GeneralParametersListView.SelectedIndexChanged += new System.EventHandler(this.ListView_SelectedIndexChanged);
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Parameter";
            this.columnHeader5.Width = 80;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Value";
            this.columnHeader6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader6.Width = 64;
            // 
            // HelpCommandButton
            // 
            this.HelpCommandButton.Enabled = false;
            this.HelpCommandButton.Location = new System.Drawing.Point(407, 498);
            this.HelpCommandButton.Name = "HelpCommandButton";
            this.HelpCommandButton.Size = new System.Drawing.Size(113, 23);
            this.HelpCommandButton.TabIndex = 23;
            this.HelpCommandButton.Text = "Get Help";
            this.HelpCommandButton.UseVisualStyleBackColor = true;
            this.HelpCommandButton.Click += new System.EventHandler(this.HelpButton_Click);
            // 
            // ThisToolTip
            // 
            this.ThisToolTip.Active = false;
            // 
            // WCN_Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 587);
            this.Controls.Add(this.HelpCommandButton);
            this.Controls.Add(this.GeneralParametersGroupBox);
            this.Controls.Add(this.SoftwareResetButton);
            this.Controls.Add(this.EditParameterValueGroupBox);
            this.Controls.Add(this.ExitButton);
            this.Controls.Add(this.Slot2ParametersGroupBox);
            this.Controls.Add(this.Slot1ParametersGroupBox);
            this.Controls.Add(this.Slot0ParametersGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WCN_Settings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "WCN Address and Communication Setup";
            this.Load += new System.EventHandler(this.WCN_Settings_Load);
            this.Slot0ParametersGroupBox.ResumeLayout(false);
            this.Slot0ParametersGroupBox.PerformLayout();
            this.Slot1ParametersGroupBox.ResumeLayout(false);
            this.Slot1ParametersGroupBox.PerformLayout();
            this.Slot2ParametersGroupBox.ResumeLayout(false);
            this.Slot2ParametersGroupBox.PerformLayout();
            this.EditParameterValueGroupBox.ResumeLayout(false);
            this.EditParameterValueGroupBox.PerformLayout();
            this.GeneralParametersGroupBox.ResumeLayout(false);
            this.GeneralParametersGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox Slot0ParametersGroupBox;
        private System.Windows.Forms.ListView Slot0ParametersListView;
        private System.Windows.Forms.ColumnHeader headerColumnHeaderParameter;
        private System.Windows.Forms.ColumnHeader headerColumnHeaderValue;
        private System.Windows.Forms.Label Slot0DeviceTypeLabel;
        private System.Windows.Forms.GroupBox Slot1ParametersGroupBox;
        private System.Windows.Forms.Label Slot1DeviceTypeLabel;
        private System.Windows.Forms.ListView Slot1ParametersListView;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.GroupBox Slot2ParametersGroupBox;
        private System.Windows.Forms.Label Slot2DeviceTypeLabel;
        private System.Windows.Forms.ListView Slot2ParametersListView;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.Button ExitButton;
        private System.Windows.Forms.GroupBox EditParameterValueGroupBox;
        private System.Windows.Forms.Button ParameterValueSaveButton;
        private System.Windows.Forms.TextBox FieldValueTextBox;
        private System.Windows.Forms.Label ParameterValueLabel;
        private System.Windows.Forms.Button SoftwareResetButton;
        private System.Windows.Forms.GroupBox GeneralParametersGroupBox;
        private System.Windows.Forms.Label CommunicationLabel;
        private System.Windows.Forms.ListView GeneralParametersListView;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.Button HelpCommandButton;
        private System.Windows.Forms.ToolTip ThisToolTip;
    }
}
