namespace DOP4
{
    partial class DataStorage
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox StorageGroupBox;
        private System.Windows.Forms.Label SeperatorsLabel;
        private System.Windows.Forms.TextBox FieldSeperatorTextBox;
        private System.Windows.Forms.TextBox DateSeperatorTextBox;
        private System.Windows.Forms.TextBox TimeSeperatorTextBox;
        private System.Windows.Forms.CheckBox DateTimeInCSVCheckBox;
        private System.Windows.Forms.CheckBox DateTimeInFileNameCheckBox;
        private System.Windows.Forms.Label FileNameLabel;
        private System.Windows.Forms.TextBox FileNameTextBox;
        private System.Windows.Forms.CheckBox AutoSaveCheckBox;
        private System.Windows.Forms.CheckBox TempCSVCheckBox;
        private System.Windows.Forms.Label NumberOfElementsLabel;
        private System.Windows.Forms.TextBox NumberOfElementsTextBox;
        private System.Windows.Forms.CheckBox TimedCSVCheckBox;
        private System.Windows.Forms.Label TimeOfElementsLabel;
        private System.Windows.Forms.TextBox TimeOfElementsTextBox;
        private System.Windows.Forms.GroupBox GeneralGroupBox;
        private System.Windows.Forms.CheckBox NotWritWarnCheckBox;
        private System.Windows.Forms.CheckBox NotSavedWarnCheckBox;
        private System.Windows.Forms.CheckBox RemScopeSetsCheckBox;
        private System.Windows.Forms.Label DisplayUnitsLabel;
        private System.Windows.Forms.TextBox DisplayUnitsTextBox;
        private System.Windows.Forms.Label MassFlowUnitsLabel;
        private System.Windows.Forms.TextBox MassFlowUnitsTextBox;
        private System.Windows.Forms.Label ToolTipsLabel;
        private System.Windows.Forms.ComboBox ToolTipsComboBox;
        private System.Windows.Forms.CheckBox NoBalloonCheckBox;
        private System.Windows.Forms.Button SaveCSVButton;
        private System.Windows.Forms.Button LoadCSVButton;
        private System.Windows.Forms.Button CancelSettingsButton;
        private System.Windows.Forms.Button OkButton;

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
            this.StorageGroupBox = new System.Windows.Forms.GroupBox();
            this.SeperatorsLabel = new System.Windows.Forms.Label();
            this.FieldSeperatorTextBox = new System.Windows.Forms.TextBox();
            this.DateSeperatorTextBox = new System.Windows.Forms.TextBox();
            this.TimeSeperatorTextBox = new System.Windows.Forms.TextBox();
            this.DateTimeInCSVCheckBox = new System.Windows.Forms.CheckBox();
            this.DateTimeInFileNameCheckBox = new System.Windows.Forms.CheckBox();
            this.FileNameLabel = new System.Windows.Forms.Label();
            this.FileNameTextBox = new System.Windows.Forms.TextBox();
            this.AutoSaveCheckBox = new System.Windows.Forms.CheckBox();
            this.TempCSVCheckBox = new System.Windows.Forms.CheckBox();
            this.NumberOfElementsLabel = new System.Windows.Forms.Label();
            this.NumberOfElementsTextBox = new System.Windows.Forms.TextBox();
            this.TimedCSVCheckBox = new System.Windows.Forms.CheckBox();
            this.TimeOfElementsLabel = new System.Windows.Forms.Label();
            this.TimeOfElementsTextBox = new System.Windows.Forms.TextBox();
            this.GeneralGroupBox = new System.Windows.Forms.GroupBox();
            this.NotWritWarnCheckBox = new System.Windows.Forms.CheckBox();
            this.NotSavedWarnCheckBox = new System.Windows.Forms.CheckBox();
            this.RemScopeSetsCheckBox = new System.Windows.Forms.CheckBox();
            this.DisplayUnitsLabel = new System.Windows.Forms.Label();
            this.DisplayUnitsTextBox = new System.Windows.Forms.TextBox();
            this.MassFlowUnitsLabel = new System.Windows.Forms.Label();
            this.MassFlowUnitsTextBox = new System.Windows.Forms.TextBox();
            this.ToolTipsLabel = new System.Windows.Forms.Label();
            this.ToolTipsComboBox = new System.Windows.Forms.ComboBox();
            this.NoBalloonCheckBox = new System.Windows.Forms.CheckBox();
            this.SaveCSVButton = new System.Windows.Forms.Button();
            this.LoadCSVButton = new System.Windows.Forms.Button();
            this.CancelSettingsButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.StorageGroupBox.SuspendLayout();
            this.GeneralGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // StorageGroupBox
            // 
            this.StorageGroupBox.Controls.Add(this.SeperatorsLabel);
            this.StorageGroupBox.Controls.Add(this.FieldSeperatorTextBox);
            this.StorageGroupBox.Controls.Add(this.DateSeperatorTextBox);
            this.StorageGroupBox.Controls.Add(this.TimeSeperatorTextBox);
            this.StorageGroupBox.Controls.Add(this.DateTimeInCSVCheckBox);
            this.StorageGroupBox.Controls.Add(this.DateTimeInFileNameCheckBox);
            this.StorageGroupBox.Controls.Add(this.FileNameLabel);
            this.StorageGroupBox.Controls.Add(this.FileNameTextBox);
            this.StorageGroupBox.Controls.Add(this.AutoSaveCheckBox);
            this.StorageGroupBox.Controls.Add(this.TempCSVCheckBox);
            this.StorageGroupBox.Controls.Add(this.NumberOfElementsLabel);
            this.StorageGroupBox.Controls.Add(this.NumberOfElementsTextBox);
            this.StorageGroupBox.Controls.Add(this.TimedCSVCheckBox);
            this.StorageGroupBox.Controls.Add(this.TimeOfElementsLabel);
            this.StorageGroupBox.Controls.Add(this.TimeOfElementsTextBox);
            this.StorageGroupBox.Location = new System.Drawing.Point(12, 12);
            this.StorageGroupBox.Name = "StorageGroupBox";
            this.StorageGroupBox.Size = new System.Drawing.Size(330, 300);
            this.StorageGroupBox.TabIndex = 0;
            this.StorageGroupBox.Text = "CSV Files";
            // 
            // SeperatorsLabel
            // 
            this.SeperatorsLabel.Location = new System.Drawing.Point(10, 25);
            this.SeperatorsLabel.Name = "SeperatorsLabel";
            this.SeperatorsLabel.Size = new System.Drawing.Size(185, 20);
            this.SeperatorsLabel.TabIndex = 1;
            this.SeperatorsLabel.Text = "Separators (field, date, time):";
            // 
            // FieldSeperatorTextBox
            // 
            this.FieldSeperatorTextBox.Location = new System.Drawing.Point(200, 22);
            this.FieldSeperatorTextBox.Name = "FieldSeperatorTextBox";
            this.FieldSeperatorTextBox.Size = new System.Drawing.Size(30, 20);
            this.FieldSeperatorTextBox.TabIndex = 2;
            // 
            // DateSeperatorTextBox
            // 
            this.DateSeperatorTextBox.Location = new System.Drawing.Point(240, 22);
            this.DateSeperatorTextBox.Name = "DateSeperatorTextBox";
            this.DateSeperatorTextBox.Size = new System.Drawing.Size(30, 20);
            this.DateSeperatorTextBox.TabIndex = 3;
            // 
            // TimeSeperatorTextBox
            // 
            this.TimeSeperatorTextBox.Location = new System.Drawing.Point(280, 22);
            this.TimeSeperatorTextBox.Name = "TimeSeperatorTextBox";
            this.TimeSeperatorTextBox.Size = new System.Drawing.Size(30, 20);
            this.TimeSeperatorTextBox.TabIndex = 4;
            // 
            // DateTimeInCSVCheckBox
            // 
            this.DateTimeInCSVCheckBox.Location = new System.Drawing.Point(10, 52);
            this.DateTimeInCSVCheckBox.Name = "DateTimeInCSVCheckBox";
            this.DateTimeInCSVCheckBox.Size = new System.Drawing.Size(300, 20);
            this.DateTimeInCSVCheckBox.TabIndex = 5;
            this.DateTimeInCSVCheckBox.Text = "Date and time in the CSV file";
            this.DateTimeInCSVCheckBox.UseVisualStyleBackColor = true;
            // 
            // DateTimeInFileNameCheckBox
            // 
            this.DateTimeInFileNameCheckBox.Location = new System.Drawing.Point(10, 77);
            this.DateTimeInFileNameCheckBox.Name = "DateTimeInFileNameCheckBox";
            this.DateTimeInFileNameCheckBox.Size = new System.Drawing.Size(300, 20);
            this.DateTimeInFileNameCheckBox.TabIndex = 6;
            this.DateTimeInFileNameCheckBox.Text = "Date and time in the file name";
            this.DateTimeInFileNameCheckBox.UseVisualStyleBackColor = true;
            // 
            // FileNameLabel
            // 
            this.FileNameLabel.Location = new System.Drawing.Point(10, 110);
            this.FileNameLabel.Name = "FileNameLabel";
            this.FileNameLabel.Size = new System.Drawing.Size(65, 20);
            this.FileNameLabel.TabIndex = 7;
            this.FileNameLabel.Text = "File name:";
            // 
            // FileNameTextBox
            // 
            this.FileNameTextBox.Location = new System.Drawing.Point(80, 107);
            this.FileNameTextBox.Name = "FileNameTextBox";
            this.FileNameTextBox.Size = new System.Drawing.Size(240, 20);
            this.FileNameTextBox.TabIndex = 8;
            // 
            // AutoSaveCheckBox
            // 
            this.AutoSaveCheckBox.Location = new System.Drawing.Point(10, 137);
            this.AutoSaveCheckBox.Name = "AutoSaveCheckBox";
            this.AutoSaveCheckBox.Size = new System.Drawing.Size(300, 20);
            this.AutoSaveCheckBox.TabIndex = 9;
            this.AutoSaveCheckBox.Text = "Auto-save after record";
            this.AutoSaveCheckBox.UseVisualStyleBackColor = true;
            // 
            // TempCSVCheckBox
            // 
            this.TempCSVCheckBox.Location = new System.Drawing.Point(10, 162);
            this.TempCSVCheckBox.Name = "TempCSVCheckBox";
            this.TempCSVCheckBox.Size = new System.Drawing.Size(300, 20);
            this.TempCSVCheckBox.TabIndex = 10;
            this.TempCSVCheckBox.Text = "Temporary CSV file in long time record";
            this.TempCSVCheckBox.UseVisualStyleBackColor = true;
            // 
            // NumberOfElementsLabel
            // 
            this.NumberOfElementsLabel.Location = new System.Drawing.Point(10, 192);
            this.NumberOfElementsLabel.Name = "NumberOfElementsLabel";
            this.NumberOfElementsLabel.Size = new System.Drawing.Size(185, 20);
            this.NumberOfElementsLabel.TabIndex = 11;
            this.NumberOfElementsLabel.Text = "Values until saving:";
            // 
            // NumberOfElementsTextBox
            // 
            this.NumberOfElementsTextBox.Location = new System.Drawing.Point(200, 189);
            this.NumberOfElementsTextBox.Name = "NumberOfElementsTextBox";
            this.NumberOfElementsTextBox.Size = new System.Drawing.Size(60, 20);
            this.NumberOfElementsTextBox.TabIndex = 12;
            // 
            // TimedCSVCheckBox
            // 
            this.TimedCSVCheckBox.Location = new System.Drawing.Point(10, 217);
            this.TimedCSVCheckBox.Name = "TimedCSVCheckBox";
            this.TimedCSVCheckBox.Size = new System.Drawing.Size(300, 20);
            this.TimedCSVCheckBox.TabIndex = 13;
            this.TimedCSVCheckBox.Text = "Timed CSV file in long time record";
            this.TimedCSVCheckBox.UseVisualStyleBackColor = true;
            // 
            // TimeOfElementsLabel
            // 
            this.TimeOfElementsLabel.Location = new System.Drawing.Point(10, 247);
            this.TimeOfElementsLabel.Name = "TimeOfElementsLabel";
            this.TimeOfElementsLabel.Size = new System.Drawing.Size(185, 20);
            this.TimeOfElementsLabel.TabIndex = 14;
            this.TimeOfElementsLabel.Text = "Seconds until saving again:";
            // 
            // TimeOfElementsTextBox
            // 
            this.TimeOfElementsTextBox.Location = new System.Drawing.Point(200, 244);
            this.TimeOfElementsTextBox.Name = "TimeOfElementsTextBox";
            this.TimeOfElementsTextBox.Size = new System.Drawing.Size(60, 20);
            this.TimeOfElementsTextBox.TabIndex = 15;
            // 
            // GeneralGroupBox
            // 
            this.GeneralGroupBox.Controls.Add(this.NotWritWarnCheckBox);
            this.GeneralGroupBox.Controls.Add(this.NotSavedWarnCheckBox);
            this.GeneralGroupBox.Controls.Add(this.RemScopeSetsCheckBox);
            this.GeneralGroupBox.Controls.Add(this.DisplayUnitsLabel);
            this.GeneralGroupBox.Controls.Add(this.DisplayUnitsTextBox);
            this.GeneralGroupBox.Controls.Add(this.MassFlowUnitsLabel);
            this.GeneralGroupBox.Controls.Add(this.MassFlowUnitsTextBox);
            this.GeneralGroupBox.Controls.Add(this.ToolTipsLabel);
            this.GeneralGroupBox.Controls.Add(this.ToolTipsComboBox);
            this.GeneralGroupBox.Controls.Add(this.NoBalloonCheckBox);
            this.GeneralGroupBox.Location = new System.Drawing.Point(354, 12);
            this.GeneralGroupBox.Name = "GeneralGroupBox";
            this.GeneralGroupBox.Size = new System.Drawing.Size(300, 300);
            this.GeneralGroupBox.TabIndex = 16;
            this.GeneralGroupBox.Text = "General";
            // 
            // NotWritWarnCheckBox
            // 
            this.NotWritWarnCheckBox.Location = new System.Drawing.Point(10, 22);
            this.NotWritWarnCheckBox.Name = "NotWritWarnCheckBox";
            this.NotWritWarnCheckBox.Size = new System.Drawing.Size(280, 20);
            this.NotWritWarnCheckBox.TabIndex = 17;
            this.NotWritWarnCheckBox.Text = "Warn of settings not written";
            this.NotWritWarnCheckBox.UseVisualStyleBackColor = true;
            // 
            // NotSavedWarnCheckBox
            // 
            this.NotSavedWarnCheckBox.Location = new System.Drawing.Point(10, 47);
            this.NotSavedWarnCheckBox.Name = "NotSavedWarnCheckBox";
            this.NotSavedWarnCheckBox.Size = new System.Drawing.Size(280, 20);
            this.NotSavedWarnCheckBox.TabIndex = 18;
            this.NotSavedWarnCheckBox.Text = "Warn of settings not saved";
            this.NotSavedWarnCheckBox.UseVisualStyleBackColor = true;
            // 
            // RemScopeSetsCheckBox
            // 
            this.RemScopeSetsCheckBox.Location = new System.Drawing.Point(10, 72);
            this.RemScopeSetsCheckBox.Name = "RemScopeSetsCheckBox";
            this.RemScopeSetsCheckBox.Size = new System.Drawing.Size(280, 20);
            this.RemScopeSetsCheckBox.TabIndex = 19;
            this.RemScopeSetsCheckBox.Text = "Remember scope settings";
            this.RemScopeSetsCheckBox.UseVisualStyleBackColor = true;
            // 
            // DisplayUnitsLabel
            // 
            this.DisplayUnitsLabel.Location = new System.Drawing.Point(10, 108);
            this.DisplayUnitsLabel.Name = "DisplayUnitsLabel";
            this.DisplayUnitsLabel.Size = new System.Drawing.Size(115, 20);
            this.DisplayUnitsLabel.TabIndex = 20;
            this.DisplayUnitsLabel.Text = "Display units:";
            // 
            // DisplayUnitsTextBox
            // 
            this.DisplayUnitsTextBox.Location = new System.Drawing.Point(130, 105);
            this.DisplayUnitsTextBox.Name = "DisplayUnitsTextBox";
            this.DisplayUnitsTextBox.Size = new System.Drawing.Size(150, 20);
            this.DisplayUnitsTextBox.TabIndex = 21;
            // 
            // MassFlowUnitsLabel
            // 
            this.MassFlowUnitsLabel.Location = new System.Drawing.Point(10, 138);
            this.MassFlowUnitsLabel.Name = "MassFlowUnitsLabel";
            this.MassFlowUnitsLabel.Size = new System.Drawing.Size(115, 20);
            this.MassFlowUnitsLabel.TabIndex = 22;
            this.MassFlowUnitsLabel.Text = "Mass flow units:";
            // 
            // MassFlowUnitsTextBox
            // 
            this.MassFlowUnitsTextBox.Location = new System.Drawing.Point(130, 135);
            this.MassFlowUnitsTextBox.Name = "MassFlowUnitsTextBox";
            this.MassFlowUnitsTextBox.Size = new System.Drawing.Size(150, 20);
            this.MassFlowUnitsTextBox.TabIndex = 23;
            // 
            // ToolTipsLabel
            // 
            this.ToolTipsLabel.Location = new System.Drawing.Point(10, 168);
            this.ToolTipsLabel.Name = "ToolTipsLabel";
            this.ToolTipsLabel.Size = new System.Drawing.Size(115, 20);
            this.ToolTipsLabel.TabIndex = 24;
            this.ToolTipsLabel.Text = "Tool tips:";
            // 
            // ToolTipsComboBox
            // 
            this.ToolTipsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ToolTipsComboBox.Location = new System.Drawing.Point(130, 165);
            this.ToolTipsComboBox.Name = "ToolTipsComboBox";
            this.ToolTipsComboBox.Size = new System.Drawing.Size(150, 21);
            this.ToolTipsComboBox.TabIndex = 25;
            // 
            // NoBalloonCheckBox
            // 
            this.NoBalloonCheckBox.Location = new System.Drawing.Point(10, 195);
            this.NoBalloonCheckBox.Name = "NoBalloonCheckBox";
            this.NoBalloonCheckBox.Size = new System.Drawing.Size(280, 20);
            this.NoBalloonCheckBox.TabIndex = 26;
            this.NoBalloonCheckBox.Text = "Tool tips without balloon";
            this.NoBalloonCheckBox.UseVisualStyleBackColor = true;
            // 
            // SaveCSVButton
            // 
            this.SaveCSVButton.Click += new System.EventHandler(this.SaveCSVButton_Click);
            this.SaveCSVButton.Location = new System.Drawing.Point(12, 325);
            this.SaveCSVButton.Name = "SaveCSVButton";
            this.SaveCSVButton.Size = new System.Drawing.Size(110, 30);
            this.SaveCSVButton.TabIndex = 27;
            this.SaveCSVButton.Text = "Save CSV...";
            this.SaveCSVButton.UseVisualStyleBackColor = true;
            // 
            // LoadCSVButton
            // 
            this.LoadCSVButton.Click += new System.EventHandler(this.LoadCSVButton_Click);
            this.LoadCSVButton.Location = new System.Drawing.Point(134, 325);
            this.LoadCSVButton.Name = "LoadCSVButton";
            this.LoadCSVButton.Size = new System.Drawing.Size(110, 30);
            this.LoadCSVButton.TabIndex = 28;
            this.LoadCSVButton.Text = "Load CSV...";
            this.LoadCSVButton.UseVisualStyleBackColor = true;
            // 
            // CancelSettingsButton
            // 
            this.CancelSettingsButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelSettingsButton.Location = new System.Drawing.Point(422, 325);
            this.CancelSettingsButton.Name = "CancelSettingsButton";
            this.CancelSettingsButton.Size = new System.Drawing.Size(110, 30);
            this.CancelSettingsButton.TabIndex = 29;
            this.CancelSettingsButton.Text = "Cancel";
            this.CancelSettingsButton.UseVisualStyleBackColor = true;
            // 
            // OkButton
            // 
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            this.OkButton.Location = new System.Drawing.Point(544, 325);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(110, 30);
            this.OkButton.TabIndex = 30;
            this.OkButton.Text = "OK";
            this.OkButton.UseVisualStyleBackColor = true;
            // 
            // DataStorage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(666, 367);
            this.Controls.Add(this.StorageGroupBox);
            this.Controls.Add(this.GeneralGroupBox);
            this.Controls.Add(this.SaveCSVButton);
            this.Controls.Add(this.LoadCSVButton);
            this.Controls.Add(this.CancelSettingsButton);
            this.Controls.Add(this.OkButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DataStorage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data Storage";
            this.StorageGroupBox.ResumeLayout(false);
            this.StorageGroupBox.PerformLayout();
            this.GeneralGroupBox.ResumeLayout(false);
            this.GeneralGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
