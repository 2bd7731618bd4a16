using System.Windows.Forms;

namespace DOP4
{
    partial class DisplayPanel
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button ExitButton;
        private System.Windows.Forms.Timer ShowReadingsTimer;
        private System.Windows.Forms.Timer WaitInitReadyTimer;
        private System.Windows.Forms.ComboBox DisplaySizeComboBox;
        private System.Windows.Forms.Label DisplaySizeLabel;
        private System.Windows.Forms.RadioButton NetRadioButton;
        private System.Windows.Forms.RadioButton GrossRadioButton;
        private System.Windows.Forms.RadioButton AverageRadioButton;
        private ToolTip ThisToolTip;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel panel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label NetWeightLabel;
        private Label NetWeightLabelLabel;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisplayPanel));
            this.ExitButton = new System.Windows.Forms.Button();
            this.ShowReadingsTimer = new System.Windows.Forms.Timer(this.components);
            this.WaitInitReadyTimer = new System.Windows.Forms.Timer(this.components);
            this.DisplaySizeComboBox = new System.Windows.Forms.ComboBox();
            this.DisplaySizeLabel = new System.Windows.Forms.Label();
            this.NetRadioButton = new System.Windows.Forms.RadioButton();
            this.GrossRadioButton = new System.Windows.Forms.RadioButton();
            this.AverageRadioButton = new System.Windows.Forms.RadioButton();
            this.ThisToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.NetWeightLabel = new System.Windows.Forms.Label();
            this.NetWeightLabelLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ExitButton
            // 
            this.ExitButton.Location = new System.Drawing.Point(346, 15);
            this.ExitButton.Margin = new System.Windows.Forms.Padding(3, 3, 3, 10);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(75, 23);
            this.ExitButton.TabIndex = 0;
            this.ExitButton.Text = "Exit";
            this.ExitButton.UseVisualStyleBackColor = true;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // ShowReadingsTimer
            // 
            this.ShowReadingsTimer.Interval = 200;
            this.ShowReadingsTimer.Tick += new System.EventHandler(this.ShowReadingsTimer_Tick);
            // 
            // WaitInitReadyTimer
            // 
            this.WaitInitReadyTimer.Interval = 300;
            this.WaitInitReadyTimer.Tick += new System.EventHandler(this.WaitInitReadyTimer_Tick);
            // 
            // DisplaySizeComboBox
            // 
            this.DisplaySizeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DisplaySizeComboBox.FormattingEnabled = true;
            this.DisplaySizeComboBox.Items.AddRange(new object[] {
            "Small",
            "Medium",
            "Large",
            "X-Large"});
            this.DisplaySizeComboBox.Location = new System.Drawing.Point(46, 16);
            this.DisplaySizeComboBox.Name = "DisplaySizeComboBox";
            this.DisplaySizeComboBox.Size = new System.Drawing.Size(61, 21);
            this.DisplaySizeComboBox.TabIndex = 17;
            this.DisplaySizeComboBox.SelectedIndexChanged += new System.EventHandler(this.DisplaySizeComboBox_SelectedIndexChanged);
            // 
            // DisplaySizeLabel
            // 
            this.DisplaySizeLabel.AutoSize = true;
            this.DisplaySizeLabel.Location = new System.Drawing.Point(12, 19);
            this.DisplaySizeLabel.Name = "DisplaySizeLabel";
            this.DisplaySizeLabel.Size = new System.Drawing.Size(30, 13);
            this.DisplaySizeLabel.TabIndex = 18;
            this.DisplaySizeLabel.Text = "Size:";
            // 
            // NetRadioButton
            // 
            this.NetRadioButton.AutoSize = true;
            this.NetRadioButton.Location = new System.Drawing.Point(130, 18);
            this.NetRadioButton.Name = "NetRadioButton";
            this.NetRadioButton.Size = new System.Drawing.Size(42, 17);
            this.NetRadioButton.TabIndex = 19;
            this.NetRadioButton.TabStop = true;
            this.NetRadioButton.Text = "Net";
            this.NetRadioButton.UseVisualStyleBackColor = true;
            this.NetRadioButton.CheckedChanged += new System.EventHandler(this.NetRadioButton_CheckedChanged);
            // 
            // GrossRadioButton
            // 
            this.GrossRadioButton.AutoSize = true;
            this.GrossRadioButton.Location = new System.Drawing.Point(190, 18);
            this.GrossRadioButton.Name = "GrossRadioButton";
            this.GrossRadioButton.Size = new System.Drawing.Size(52, 17);
            this.GrossRadioButton.TabIndex = 20;
            this.GrossRadioButton.TabStop = true;
            this.GrossRadioButton.Text = "Gross";
            this.GrossRadioButton.UseVisualStyleBackColor = true;
            this.GrossRadioButton.CheckedChanged += new System.EventHandler(this.GrossRadioButton_CheckedChanged);
            // 
            // AverageRadioButton
            // 
            this.AverageRadioButton.AutoSize = true;
            this.AverageRadioButton.Location = new System.Drawing.Point(260, 18);
            this.AverageRadioButton.Name = "AverageRadioButton";
            this.AverageRadioButton.Size = new System.Drawing.Size(65, 17);
            this.AverageRadioButton.TabIndex = 21;
            this.AverageRadioButton.TabStop = true;
            this.AverageRadioButton.Text = "Average";
            this.AverageRadioButton.UseVisualStyleBackColor = true;
            this.AverageRadioButton.CheckedChanged += new System.EventHandler(this.AverageRadioButton_CheckedChanged);
            // 
            // ThisToolTip
            // 
            this.ThisToolTip.Active = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(12, 12);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(454, 136);
            this.tableLayoutPanel1.TabIndex = 22;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.01393F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80.98607F));
            this.tableLayoutPanel2.Controls.Add(this.NetWeightLabel, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.NetWeightLabelLabel, 0, 0);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(448, 76);
            this.tableLayoutPanel2.TabIndex = 24;
            // 
            // NetWeightLabel
            // 
            this.NetWeightLabel.AutoSize = true;
            this.NetWeightLabel.BackColor = System.Drawing.Color.Black;
            this.NetWeightLabel.Font = new System.Drawing.Font("Lucida Console", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NetWeightLabel.ForeColor = System.Drawing.Color.Yellow;
            this.NetWeightLabel.Location = new System.Drawing.Point(88, 3);
            this.NetWeightLabel.Margin = new System.Windows.Forms.Padding(3, 3, 12, 3);
            this.NetWeightLabel.Name = "NetWeightLabel";
            this.NetWeightLabel.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.NetWeightLabel.Size = new System.Drawing.Size(348, 70);
            this.NetWeightLabel.TabIndex = 8;
            this.NetWeightLabel.Text = "       0";
            // 
            // NetWeightLabelLabel
            // 
            this.NetWeightLabelLabel.AutoSize = true;
            this.NetWeightLabelLabel.BackColor = System.Drawing.Color.Black;
            this.NetWeightLabelLabel.Font = new System.Drawing.Font("Lucida Console", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NetWeightLabelLabel.ForeColor = System.Drawing.Color.Yellow;
            this.NetWeightLabelLabel.Location = new System.Drawing.Point(3, 3);
            this.NetWeightLabelLabel.Margin = new System.Windows.Forms.Padding(3);
            this.NetWeightLabelLabel.Name = "NetWeightLabelLabel";
            this.NetWeightLabelLabel.Padding = new System.Windows.Forms.Padding(5, 5, 0, 0);
            this.NetWeightLabelLabel.Size = new System.Drawing.Size(73, 70);
            this.NetWeightLabelLabel.TabIndex = 7;
            this.NetWeightLabelLabel.Text = "N";
            this.NetWeightLabelLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.Controls.Add(this.GrossRadioButton);
            this.panel1.Controls.Add(this.ExitButton);
            this.panel1.Controls.Add(this.DisplaySizeLabel);
            this.panel1.Controls.Add(this.AverageRadioButton);
            this.panel1.Controls.Add(this.DisplaySizeComboBox);
            this.panel1.Controls.Add(this.NetRadioButton);
            this.panel1.Location = new System.Drawing.Point(3, 85);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(424, 48);
            this.panel1.TabIndex = 23;
            // 
            // DisplayPanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(481, 177);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DisplayPanel";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Display Panel";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DisplayPanel_FormClosing);
            this.Load += new System.EventHandler(this.DisplayPanel_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
