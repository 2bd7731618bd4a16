using System.Windows.Forms;

namespace DOP4
{
    partial class CommandSelector
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.ListView CommandsListView;
        private System.Windows.Forms.ColumnHeader CommandColumnHeader;
        private System.Windows.Forms.ColumnHeader ValueColumnHeader;
        private System.Windows.Forms.ColumnHeader UnitColumnHeader;
        private System.Windows.Forms.ColumnHeader NameColumnHeader;
        private System.Windows.Forms.ColumnHeader AccessColumnHeader;
        private System.Windows.Forms.ColumnHeader DescriptionColumnHeader;
        private System.Windows.Forms.Button ReadButton;
        private System.Windows.Forms.Button EditButton;
        private System.Windows.Forms.Button ExitButton;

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
            this.CommandsListView = new System.Windows.Forms.ListView();
            this.CommandColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ValueColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.UnitColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.NameColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.AccessColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.DescriptionColumnHeader = new System.Windows.Forms.ColumnHeader();
            this.ReadButton = new System.Windows.Forms.Button();
            this.EditButton = new System.Windows.Forms.Button();
            this.ExitButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // CommandsListView
            // 
            this.CommandsListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CommandsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CommandColumnHeader,
            this.ValueColumnHeader,
            this.UnitColumnHeader,
            this.NameColumnHeader,
            this.AccessColumnHeader,
            this.DescriptionColumnHeader});
            this.CommandsListView.FullRowSelect = true;
            this.CommandsListView.GridLines = true;
            this.CommandsListView.HideSelection = false;
            this.CommandsListView.Location = new System.Drawing.Point(12, 12);
            this.CommandsListView.MultiSelect = false;
            this.CommandsListView.Name = "CommandsListView";
            this.CommandsListView.Size = new System.Drawing.Size(760, 400);
            this.CommandsListView.TabIndex = 0;
            this.CommandsListView.UseCompatibleStateImageBehavior = false;
            this.CommandsListView.View = System.Windows.Forms.View.Details;
            this.CommandsListView.SelectedIndexChanged += new System.EventHandler(this.CommandsListView_SelectedIndexChanged);
            this.CommandsListView.DoubleClick += new System.EventHandler(this.EditButton_Click);
            // 
            // CommandColumnHeader
            // 
            this.CommandColumnHeader.Text = "Command";
            this.CommandColumnHeader.Width = 70;
            // 
            // ValueColumnHeader
            // 
            this.ValueColumnHeader.Text = "Value";
            this.ValueColumnHeader.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ValueColumnHeader.Width = 90;
            // 
            // UnitColumnHeader
            // 
            this.UnitColumnHeader.Text = "Unit";
            this.UnitColumnHeader.Width = 45;
            // 
            // NameColumnHeader
            // 
            this.NameColumnHeader.Text = "Name";
            this.NameColumnHeader.Width = 130;
            // 
            // AccessColumnHeader
            // 
            this.AccessColumnHeader.Text = "Access";
            this.AccessColumnHeader.Width = 50;
            // 
            // DescriptionColumnHeader
            // 
            this.DescriptionColumnHeader.Text = "Description";
            this.DescriptionColumnHeader.Width = 350;
            // 
            // ReadButton
            // 
            this.ReadButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ReadButton.Location = new System.Drawing.Point(12, 422);
            this.ReadButton.Name = "ReadButton";
            this.ReadButton.Size = new System.Drawing.Size(100, 28);
            this.ReadButton.TabIndex = 1;
            this.ReadButton.Text = "Read All";
            this.ReadButton.UseVisualStyleBackColor = true;
            this.ReadButton.Click += new System.EventHandler(this.ReadButton_Click);
            // 
            // EditButton
            // 
            this.EditButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.EditButton.Enabled = false;
            this.EditButton.Location = new System.Drawing.Point(122, 422);
            this.EditButton.Name = "EditButton";
            this.EditButton.Size = new System.Drawing.Size(100, 28);
            this.EditButton.TabIndex = 2;
            this.EditButton.Text = "Edit";
            this.EditButton.UseVisualStyleBackColor = true;
            this.EditButton.Click += new System.EventHandler(this.EditButton_Click);
            // 
            // ExitButton
            // 
            this.ExitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ExitButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ExitButton.Location = new System.Drawing.Point(672, 422);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(100, 28);
            this.ExitButton.TabIndex = 3;
            this.ExitButton.Text = "Exit";
            this.ExitButton.UseVisualStyleBackColor = true;
            // 
            // CommandSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ExitButton;
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.ExitButton);
            this.Controls.Add(this.EditButton);
            this.Controls.Add(this.ReadButton);
            this.Controls.Add(this.CommandsListView);
            this.MinimizeBox = false;
            this.Name = "CommandSelector";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Commands";
            this.Load += new System.EventHandler(this.CommandSelector_Load);
            this.ResumeLayout(false);

        }
    }
}
