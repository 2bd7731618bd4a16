/*
 * A modal editor for one integer command value taken from a list view row. The row's Tag supplies
 * the CommandInfo with the command's name and its min/max limits, and the second column supplies
 * the current text. Every edit is checked again, with message boxes for bad or out-of-range
 * values. OK sets DialogResult.OK only when the text parses and lies within the limits. The caller
 * reads the text through GetCommandValue.
 */
using System;
using System.Windows.Forms;
namespace DOP4
{
	public class EditCommandValue : Form
	{
		private CommandInfo m_CommandInfo;
		private string m_CommandValue;
		private System.ComponentModel.IContainer components = null;
		private Button CancelEditButton;
		private Button OkButton;
		private Label CommandNameLabel;
		private TextBox CommandValueTextBox;
		private ToolTip ThisToolTip;
		public EditCommandValue(ListViewItem currentSelectedListViewItem)
		{
			this.m_CommandInfo = (CommandInfo)currentSelectedListViewItem.Tag;
			// The row must have at least two columns, and its Tag must be a CommandInfo.
			this.m_CommandValue = currentSelectedListViewItem.SubItems[1].Text;
			this.InitializeComponent();
			this.CommandNameLabel.Text = this.m_CommandInfo.COMCmd + " - " + this.m_CommandInfo.CmdTxt + ":";
			this.CommandValueTextBox.Text = this.m_CommandValue;
		}
		private void EditCommandValue_Load(object sender, EventArgs e)
		{
			this.InitToolTip();
		}
		private void InitToolTip()
		{
			this.ThisToolTip.Active = (ToolTipInfoList.currentToolTipsState != ToolTipsState.None);
			if (this.ThisToolTip.Active)
			{
				this.ThisToolTip.IsBalloon = !ToolTipInfoList.noBalloon;
				this.ThisToolTip.AutoPopDelay = 10000;
				ToolTipInfoList.Set(this.ThisToolTip, this.CommandNameLabel, 2210);
				ToolTipInfoList.Set(this.ThisToolTip, this.CommandValueTextBox, 2220);
				ToolTipInfoList.Set(this.ThisToolTip, this.CancelEditButton, 2230);
				ToolTipInfoList.Set(this.ThisToolTip, this.OkButton, 2290);
			}
		}
		/// <summary>
		/// Returns true for any integer and also for empty text, which passes silently. Any other
		/// unparsable text, such as "12a", shows a message and returns false.
		/// </summary>
		private bool ValidateText(string value)
		{
			try
			{
				int.Parse(value);
				return true;
			}
			catch
			{
				if (value != "")
				{
					MsgBox.Show("Illegal command value");
					return false;
				}
			}
			return true;
		}
		/// <summary>
		/// The limits are parsed from strings on every call, and both bounds are inclusive. With
		/// min "0" and max "100", 100 passes and 101 warns. If either limit fails to parse, the
		/// method returns false with no message.
		/// </summary>
		private bool CheckValidRange(int value)
		{
			try
			{
				int minValue = int.Parse(this.m_CommandInfo.MinValue);
				int maxValue = int.Parse(this.m_CommandInfo.MaxValue);
				if (value < minValue || value > maxValue)
				{
					MsgBox.Show("Command value is out of range!\r\nValid range is " + this.m_CommandInfo.MinValue + " to " + this.m_CommandInfo.MaxValue);
					return false;
				}
				return true;
			}
			catch
			{
			}
			return false;
		}
		public string GetCommandValue()
		{
			return this.CommandValueTextBox.Text;
		}
		private void OkButton_Click(object sender, EventArgs e)
		{
			try
			{
				// Empty text passes ValidateText, but int.Parse then throws. The catch swallows
				// that, so the dialog simply stays open.
				if (this.ValidateText(this.CommandValueTextBox.Text) && this.CheckValidRange(int.Parse(this.CommandValueTextBox.Text)))
				{
					base.DialogResult = DialogResult.OK;
					base.Close();
				}
			}
			catch
			{
			}
		}
		private void CommandValueTextBox_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// A lone minus sign is skipped, so starting to type a negative number raises no
				// warning. Out-of-range values only warn here; the result is ignored.
				if (this.CommandValueTextBox.Text != "-" && this.ValidateText(this.CommandValueTextBox.Text))
				{
					this.CheckValidRange(int.Parse(this.CommandValueTextBox.Text));
				}
			}
			catch
			{
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditCommandValue));
			this.CancelEditButton = new Button();
			this.OkButton = new Button();
			this.CommandNameLabel = new Label();
			this.CommandValueTextBox = new TextBox();
			this.ThisToolTip = new ToolTip(this.components);
			base.SuspendLayout();
			this.CancelEditButton.DialogResult = DialogResult.Cancel;
			this.CancelEditButton.Location = new System.Drawing.Point(18, 82);
			this.CancelEditButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.CancelEditButton.Name = "CancelEditButton";
			this.CancelEditButton.Size = new System.Drawing.Size(164, 36);
			this.CancelEditButton.TabIndex = 0;
			this.CancelEditButton.Text = "Cancel";
			this.CancelEditButton.UseVisualStyleBackColor = true;
			this.OkButton.Location = new System.Drawing.Point(256, 82);
			this.OkButton.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.OkButton.Name = "OkButton";
			this.OkButton.Size = new System.Drawing.Size(90, 36);
			this.OkButton.TabIndex = 1;
			this.OkButton.Text = "OK";
			this.OkButton.UseVisualStyleBackColor = true;
			this.OkButton.Click += new EventHandler(this.OkButton_Click);
			this.CommandNameLabel.AutoSize = true;
			this.CommandNameLabel.Location = new System.Drawing.Point(18, 25);
			this.CommandNameLabel.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.CommandNameLabel.Name = "CommandNameLabel";
			this.CommandNameLabel.Size = new System.Drawing.Size(51, 20);
			this.CommandNameLabel.TabIndex = 2;
			this.CommandNameLabel.Text = "label1";
			this.CommandValueTextBox.Location = new System.Drawing.Point(256, 24);
			this.CommandValueTextBox.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			this.CommandValueTextBox.Name = "CommandValueTextBox";
			this.CommandValueTextBox.Size = new System.Drawing.Size(88, 26);
			this.CommandValueTextBox.TabIndex = 3;
			this.CommandValueTextBox.TextAlign = HorizontalAlignment.Right;
			this.CommandValueTextBox.TextChanged += new EventHandler(this.CommandValueTextBox_TextChanged);
			this.ThisToolTip.Active = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(9f, 20f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(366, 134);
			base.Controls.Add(this.CommandValueTextBox);
			base.Controls.Add(this.CommandNameLabel);
			base.Controls.Add(this.OkButton);
			base.Controls.Add(this.CancelEditButton);
			base.Font = new System.Drawing.Font("Microsoft Sans Serif", 12f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			base.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "EditCommandValue";
			base.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Edit Command Value";
			base.Load += new EventHandler(this.EditCommandValue_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
