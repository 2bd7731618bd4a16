namespace DOP4
{
    partial class Add4View
    {
        private System.ComponentModel.IContainer components = null;

        private Ixvotix.PlotLab.Scope SumScope;
        private System.Windows.Forms.Label Channel1Label;
        private System.Windows.Forms.TextBox WeightType1TextBox;
        private System.Windows.Forms.TextBox Weight1TextBox;
        private System.Windows.Forms.Label Channel2Label;
        private System.Windows.Forms.TextBox WeightType2TextBox;
        private System.Windows.Forms.TextBox Weight2TextBox;
        private System.Windows.Forms.Label Channel3Label;
        private System.Windows.Forms.TextBox WeightType3TextBox;
        private System.Windows.Forms.TextBox Weight3TextBox;
        private System.Windows.Forms.Label Channel4Label;
        private System.Windows.Forms.TextBox WeightType4TextBox;
        private System.Windows.Forms.TextBox Weight4TextBox;
        private System.Windows.Forms.Label SumLabel;
        private System.Windows.Forms.TextBox SumTypeTextBox;
        private System.Windows.Forms.TextBox SumTextBox;
        private System.Windows.Forms.Button ExitButton;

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
            this.SumScope = new Ixvotix.PlotLab.Scope();
            this.Channel1Label = new System.Windows.Forms.Label();
            this.WeightType1TextBox = new System.Windows.Forms.TextBox();
            this.Weight1TextBox = new System.Windows.Forms.TextBox();
            this.Channel2Label = new System.Windows.Forms.Label();
            this.WeightType2TextBox = new System.Windows.Forms.TextBox();
            this.Weight2TextBox = new System.Windows.Forms.TextBox();
            this.Channel3Label = new System.Windows.Forms.Label();
            this.WeightType3TextBox = new System.Windows.Forms.TextBox();
            this.Weight3TextBox = new System.Windows.Forms.TextBox();
            this.Channel4Label = new System.Windows.Forms.Label();
            this.WeightType4TextBox = new System.Windows.Forms.TextBox();
            this.Weight4TextBox = new System.Windows.Forms.TextBox();
            this.SumLabel = new System.Windows.Forms.Label();
            this.SumTypeTextBox = new System.Windows.Forms.TextBox();
            this.SumTextBox = new System.Windows.Forms.TextBox();
            this.ExitButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // SumScope
            // 
            this.SumScope.Location = new System.Drawing.Point(12, 12);
            this.SumScope.Name = "SumScope";
            this.SumScope.Size = new System.Drawing.Size(500, 300);
            this.SumScope.TabIndex = 0;
            // 
            // Channel1Label
            // 
            this.Channel1Label.AutoSize = true;
            this.Channel1Label.Text = "Channel 1:";
            this.Channel1Label.Location = new System.Drawing.Point(12, 329);
            this.Channel1Label.Name = "Channel1Label";
            this.Channel1Label.Size = new System.Drawing.Size(70, 13);
            this.Channel1Label.TabIndex = 1;
            // 
            // WeightType1TextBox
            // 
            this.WeightType1TextBox.Font = new System.Drawing.Font("Lucida Console", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WeightType1TextBox.ReadOnly = true;
            this.WeightType1TextBox.TabStop = false;
            this.WeightType1TextBox.Location = new System.Drawing.Point(90, 324);
            this.WeightType1TextBox.Name = "WeightType1TextBox";
            this.WeightType1TextBox.Size = new System.Drawing.Size(150, 29);
            this.WeightType1TextBox.TabIndex = 2;
            // 
            // Weight1TextBox
            // 
            this.Weight1TextBox.Font = new System.Drawing.Font("Lucida Console", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Weight1TextBox.ReadOnly = true;
            this.Weight1TextBox.TabStop = false;
            this.Weight1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Weight1TextBox.TextChanged += new System.EventHandler(this.WeightTextBox_TextChanged);
            this.Weight1TextBox.Location = new System.Drawing.Point(246, 324);
            this.Weight1TextBox.Name = "Weight1TextBox";
            this.Weight1TextBox.Size = new System.Drawing.Size(150, 29);
            this.Weight1TextBox.TabIndex = 3;
            // 
            // Channel2Label
            // 
            this.Channel2Label.AutoSize = true;
            this.Channel2Label.Text = "Channel 2:";
            this.Channel2Label.Location = new System.Drawing.Point(12, 361);
            this.Channel2Label.Name = "Channel2Label";
            this.Channel2Label.Size = new System.Drawing.Size(70, 13);
            this.Channel2Label.TabIndex = 4;
            // 
            // WeightType2TextBox
            // 
            this.WeightType2TextBox.Font = new System.Drawing.Font("Lucida Console", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WeightType2TextBox.ReadOnly = true;
            this.WeightType2TextBox.TabStop = false;
            this.WeightType2TextBox.Location = new System.Drawing.Point(90, 356);
            this.WeightType2TextBox.Name = "WeightType2TextBox";
            this.WeightType2TextBox.Size = new System.Drawing.Size(150, 29);
            this.WeightType2TextBox.TabIndex = 5;
            // 
            // Weight2TextBox
            // 
            this.Weight2TextBox.Font = new System.Drawing.Font("Lucida Console", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Weight2TextBox.ReadOnly = true;
            this.Weight2TextBox.TabStop = false;
            this.Weight2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Weight2TextBox.TextChanged += new System.EventHandler(this.WeightTextBox_TextChanged);
            this.Weight2TextBox.Location = new System.Drawing.Point(246, 356);
            this.Weight2TextBox.Name = "Weight2TextBox";
            this.Weight2TextBox.Size = new System.Drawing.Size(150, 29);
            this.Weight2TextBox.TabIndex = 6;
            // 
            // Channel3Label
            // 
            this.Channel3Label.AutoSize = true;
            this.Channel3Label.Text = "Channel 3:";
            this.Channel3Label.Location = new System.Drawing.Point(12, 393);
            this.Channel3Label.Name = "Channel3Label";
            this.Channel3Label.Size = new System.Drawing.Size(70, 13);
            this.Channel3Label.TabIndex = 7;
            // 
            // WeightType3TextBox
            // 
            this.WeightType3TextBox.Font = new System.Drawing.Font("Lucida Console", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WeightType3TextBox.ReadOnly = true;
            this.WeightType3TextBox.TabStop = false;
            this.WeightType3TextBox.Location = new System.Drawing.Point(90, 388);
            this.WeightType3TextBox.Name = "WeightType3TextBox";
            this.WeightType3TextBox.Size = new System.Drawing.Size(150, 29);
            this.WeightType3TextBox.TabIndex = 8;
            // 
            // Weight3TextBox
            // 
            this.Weight3TextBox.Font = new System.Drawing.Font("Lucida Console", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Weight3TextBox.ReadOnly = true;
            this.Weight3TextBox.TabStop = false;
            this.Weight3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Weight3TextBox.TextChanged += new System.EventHandler(this.WeightTextBox_TextChanged);
            this.Weight3TextBox.Location = new System.Drawing.Point(246, 388);
            this.Weight3TextBox.Name = "Weight3TextBox";
            this.Weight3TextBox.Size = new System.Drawing.Size(150, 29);
            this.Weight3TextBox.TabIndex = 9;
            // 
            // Channel4Label
            // 
            this.Channel4Label.AutoSize = true;
            this.Channel4Label.Text = "Channel 4:";
            this.Channel4Label.Location = new System.Drawing.Point(12, 425);
            this.Channel4Label.Name = "Channel4Label";
            this.Channel4Label.Size = new System.Drawing.Size(70, 13);
            this.Channel4Label.TabIndex = 10;
            // 
            // WeightType4TextBox
            // 
            this.WeightType4TextBox.Font = new System.Drawing.Font("Lucida Console", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.WeightType4TextBox.ReadOnly = true;
            this.WeightType4TextBox.TabStop = false;
            this.WeightType4TextBox.Location = new System.Drawing.Point(90, 420);
            this.WeightType4TextBox.Name = "WeightType4TextBox";
            this.WeightType4TextBox.Size = new System.Drawing.Size(150, 29);
            this.WeightType4TextBox.TabIndex = 11;
            // 
            // Weight4TextBox
            // 
            this.Weight4TextBox.Font = new System.Drawing.Font("Lucida Console", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Weight4TextBox.ReadOnly = true;
            this.Weight4TextBox.TabStop = false;
            this.Weight4TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.Weight4TextBox.TextChanged += new System.EventHandler(this.WeightTextBox_TextChanged);
            this.Weight4TextBox.Location = new System.Drawing.Point(246, 420);
            this.Weight4TextBox.Name = "Weight4TextBox";
            this.Weight4TextBox.Size = new System.Drawing.Size(150, 29);
            this.Weight4TextBox.TabIndex = 12;
            // 
            // SumLabel
            // 
            this.SumLabel.AutoSize = true;
            this.SumLabel.Text = "Sum:";
            this.SumLabel.Location = new System.Drawing.Point(12, 457);
            this.SumLabel.Name = "SumLabel";
            this.SumLabel.Size = new System.Drawing.Size(70, 13);
            this.SumLabel.TabIndex = 13;
            // 
            // SumTypeTextBox
            // 
            this.SumTypeTextBox.Font = new System.Drawing.Font("Lucida Console", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SumTypeTextBox.ReadOnly = true;
            this.SumTypeTextBox.TabStop = false;
            this.SumTypeTextBox.Location = new System.Drawing.Point(90, 452);
            this.SumTypeTextBox.Name = "SumTypeTextBox";
            this.SumTypeTextBox.Size = new System.Drawing.Size(150, 29);
            this.SumTypeTextBox.TabIndex = 14;
            // 
            // SumTextBox
            // 
            this.SumTextBox.Font = new System.Drawing.Font("Lucida Console", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SumTextBox.ReadOnly = true;
            this.SumTextBox.TabStop = false;
            this.SumTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SumTextBox.Location = new System.Drawing.Point(246, 452);
            this.SumTextBox.Name = "SumTextBox";
            this.SumTextBox.Size = new System.Drawing.Size(150, 29);
            this.SumTextBox.TabIndex = 15;
            // 
            // ExitButton
            // 
            this.ExitButton.Location = new System.Drawing.Point(437, 456);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(75, 23);
            this.ExitButton.TabIndex = 16;
            this.ExitButton.Text = "Exit";
            this.ExitButton.UseVisualStyleBackColor = true;
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // Add4View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(524, 491);
            this.Controls.Add(this.SumScope);
            this.Controls.Add(this.Channel1Label);
            this.Controls.Add(this.WeightType1TextBox);
            this.Controls.Add(this.Weight1TextBox);
            this.Controls.Add(this.Channel2Label);
            this.Controls.Add(this.WeightType2TextBox);
            this.Controls.Add(this.Weight2TextBox);
            this.Controls.Add(this.Channel3Label);
            this.Controls.Add(this.WeightType3TextBox);
            this.Controls.Add(this.Weight3TextBox);
            this.Controls.Add(this.Channel4Label);
            this.Controls.Add(this.WeightType4TextBox);
            this.Controls.Add(this.Weight4TextBox);
            this.Controls.Add(this.SumLabel);
            this.Controls.Add(this.SumTypeTextBox);
            this.Controls.Add(this.SumTextBox);
            this.Controls.Add(this.ExitButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Add4View";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Channels Sum";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Add4View_FormClosing);
            this.Load += new System.EventHandler(this.Add4View_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
