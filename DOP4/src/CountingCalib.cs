/*
 * Guides a user through item-counting calibration on a Device. The user sets a units label and an
 * item count, takes a reading with the scale empty, then takes a reading loaded with that many
 * items, and the per-item reading is worked out from the two. The fields start as copies of
 * CountingSettings, and each step overwrites one or more of them. Both readings send the same "GS"
 * command through ReadCommandValue and expect an integer reply.
 */
namespace DOP4
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Calibration runs in a fixed order (item count, then empty reading, then loaded reading),
    /// with each step's button enabled only by the step before it. Values reach CountingSettings
    /// only through Exit.
    /// </summary>
    public class CountingCalib : Form
    {
        private Button ExitButton;
        private Button CalibrateNumberOfItemsButton;
        private CheckBox CalibrateNumberOfItemsDoneCheckBox;
        private Button CalibrateZeroItemsButton;
        private CheckBox CalibrateZeroItemsDoneCheckBox;
        private Label ItemsValueLabel;
        private TextBox ItemsValueTextBox;
        private Button GetItemsValueButton;
        private CheckBox GetItemsValueDoneCheckBox;
        private TextBox InstructionsTextBox;
        private double m_EmptySampleValue;
        private int m_LoadedNumberOfItemsValue;
        /// <summary>
        /// The initializer of 1 is overwritten by the constructor before the form is shown.
        /// </summary>
        private double m_OneLoadedItemSampleValue = 1;
        private string m_TextItemUnitsField;
        /// <summary>
        /// Used only by the two calibrate handlers, each of which sends one read command per click.
        /// </summary>
        private Device m_Device;
        private Button CancelBut;
        private Label TextItemUnitsFieldLabel;
        private TextBox TextItemUnitsFieldTextBox;
        private IContainer components = null;

        public CountingCalib(Device device)
        {
            this.m_Device = device;
            this.m_EmptySampleValue = CountingSettings.emptySampleValue;
            this.m_LoadedNumberOfItemsValue = CountingSettings.loadedNumberOfItemsValue;
            this.m_OneLoadedItemSampleValue = CountingSettings.oneLoadedItemSampleValue;
            this.m_TextItemUnitsField = CountingSettings.textItemUnitsField;
            // The saved settings are copied into the fields before the controls exist. The Load
            // handler then overwrites the designer defaults with them.
            this.InitializeComponent();
        }

        private void CountingCalib_Load(object sender, EventArgs e)
        {
            this.TextItemUnitsFieldTextBox.Text = this.m_TextItemUnitsField;
            // A stored count of 0 means none was saved, so the designer default of 100 stays in
            // the box.
            if (this.m_LoadedNumberOfItemsValue != 0)
            {
                // Setting Text here raises TextChanged, so a stored count outside 1 to 9,999,999
                // shows the range message and disables the 'Use Defined Items Value' button as
                // soon as the form loads.
                this.ItemsValueTextBox.Text = this.m_LoadedNumberOfItemsValue.ToString();
            }
            this.InstructionsTextBox.Text = "Set the number of items value.\r\nSelect the 'Use Defined Items Value' button when done.";
        }

        private void TextItemUnitsFieldTextBox_Leave(object sender, EventArgs e)
        {
            // The units text is captured only when focus leaves the box.
            this.m_TextItemUnitsField = this.TextItemUnitsFieldTextBox.Text;
        }

        private void ItemsValueTextBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // int.Parse throws on letters and on values beyond the int range, so "abc" and
                // "99999999999" both land in the catch. "0" and "10000000" parse and then fail the
                // range check.
                int items = int.Parse(this.ItemsValueTextBox.Text);
                // Accepted counts run from 1 to 9,999,999. Zero is excluded because the count is
                // later used as a divisor.
                if ((items < 1) || (items > 9999999))
                {
                    MsgBox.Show("Items value out of range!");
                    this.GetItemsValueButton.Enabled = false;
                }
                else
                {
                    this.GetItemsValueButton.Enabled = true;
                }
            }
            catch
            {
                // Text that is empty while the user edits gets no message here. The Leave handler
                // reports it instead, so clearing the box to retype does not pop a message.
                if (this.ItemsValueTextBox.Text != "")
                {
                    this.GetItemsValueButton.Enabled = false;
                    MsgBox.Show("Illegal Items Value!");
                }
            }
        }

        private void ItemsValueTextBox_Leave(object sender, EventArgs e)
        {
            // Only the empty case is handled here, because TextChanged has already reported
            // non-empty bad text and disabled the button.
            if (this.ItemsValueTextBox.Text == "")
            {
                this.GetItemsValueButton.Enabled = false;
                MsgBox.Show("Please enter a valid Items Value!");
            }
        }

        /// <summary>
        /// Locks the count box and moves the user on to the zero step. The button starts enabled
        /// with the box holding either the designer default of 100 or the stored count, so clicking
        /// without editing accepts that value unless the Load check disabled the button.
        /// </summary>
        private void GetItemsValueButton_Click(object sender, EventArgs e)
        {
            try
            {
                this.ItemsValueLabel.Enabled = false;
                this.ItemsValueTextBox.Enabled = false;
                this.GetItemsValueButton.Enabled = false;
                this.GetItemsValueDoneCheckBox.Checked = true;
                this.CalibrateZeroItemsButton.Enabled = true;
                this.CalibrateZeroItemsButton.Focus();
                this.m_LoadedNumberOfItemsValue = int.Parse(this.ItemsValueTextBox.Text);
                this.InstructionsTextBox.Text = "Empty the scale.\r\nSelect the 'Calibrate Zero Items' button when done.";
            }
            catch
            {
                MsgBox.Show("Bad Items Value!");
            }
        }

        /// <summary>
        /// Wired to CalibrateZeroItemsButton in InitializeComponent. On any failure the button
        /// stays enabled and the earlier state is untouched, so the user can click again.
        /// </summary>
        private void CalibrateAllZeroButton_Click(object sender, EventArgs e)
        {
            try
            {
                string str;
                DeviceResult result = this.m_Device.ReadCommandValue("GS", out str);
                // Both checks are needed, since the device can report SUCCESS while the reply text
                // is "ERR".
                if ((result == DeviceResult.Ok) && (str != "ERR"))
                {
                    // The reply must be an integer string. Anything else throws and is reported by
                    // the catch below, leaving the previous empty reading in place.
                    this.m_EmptySampleValue = int.Parse(str);
                    this.CalibrateZeroItemsDoneCheckBox.Checked = true;
                    this.CalibrateZeroItemsButton.Enabled = false;
                    this.CalibrateNumberOfItemsButton.Enabled = true;
                    this.CalibrateNumberOfItemsButton.Focus();
                    this.InstructionsTextBox.Text = "Load the scale with the defined number of items.\r\nSelect the 'Calibrate Number of Items' button when done.";
                }
                else
                {
                    MsgBox.Show("Error zeroing calibration!?");
                }
            }
            catch
            {
                MsgBox.Show("Something went wrong calibrating zero!");
            }
        }

        private void CalibrateNumberOfItemsButton_Click(object sender, EventArgs e)
        {
            try
            {
                string str;
                // This is the same command as the zero step, and here the reply is the loaded
                // reading.
                DeviceResult result = this.m_Device.ReadCommandValue("GS", out str);
                if ((result == DeviceResult.Ok) && (str != "ERR"))
                {
                    int sample = int.Parse(str);
                    // The subtraction uses the empty reading from the zero step, which must run
                    // first for the difference to mean anything.
                    double loadedDifference = sample - this.m_EmptySampleValue;
                    // A difference of 7 raw units or less is treated as an unloaded scale and
                    // rejected, so a tiny difference never becomes the per-item value.
                    if (loadedDifference > 7.0)
                    {
                        // The per-item reading is (loaded reading - empty reading) / item count.
                        // For example, an empty reading of 120 and a loaded reading of 5120 with
                        // 100 items gives 50 per item. The count is at least 1 here because the
                        // earlier steps gate this button.
                        this.m_OneLoadedItemSampleValue = loadedDifference / this.m_LoadedNumberOfItemsValue;
                        this.InstructionsTextBox.Text = "Items calibration done.\r\nSelect the 'Exit' button to save results and exit.";
                        this.CalibrateNumberOfItemsDoneCheckBox.Checked = true;
                        this.CalibrateNumberOfItemsButton.Enabled = false;
                        this.ExitButton.Focus();
                    }
                    else
                    {
                        // The button stays enabled, so the user can load the scale and click
                        // again.
                        MsgBox.Show("Please load scale with defined items value!");
                    }
                }
                else
                {
                    MsgBox.Show("Error calibating items value!?");
                }
            }
            catch
            {
                // A non-integer reply lands here and leaves the per-item value, the done box and
                // the button as they were, so the step can be retried.
                MsgBox.Show("Something went wrong calibating items value!");
            }
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            // Every field is written back, including any the user never recalibrated, which keep
            // their loaded values. Cancel closes without reaching this code, so nothing is saved.
            CountingSettings.emptySampleValue = this.m_EmptySampleValue;
            CountingSettings.loadedNumberOfItemsValue = this.m_LoadedNumberOfItemsValue;
            CountingSettings.oneLoadedItemSampleValue = this.m_OneLoadedItemSampleValue;
            CountingSettings.textItemUnitsField = this.m_TextItemUnitsField;
            // ExitButton's DialogResult is OK, so when the form is shown as a modal dialog the
            // click also sets the form's DialogResult to OK for the caller. Close ends the form in
            // either case.
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so it stays null and only the
            // base disposal runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and lays out the controls. The two calibrate buttons start disabled while the
        /// items button starts enabled, which sets where the sequence begins. The done check boxes
        /// have AutoCheck and TabStop off, so only the handlers can tick them. Handlers are
        /// attached after each default Text is set, so the items box's "100" raises no TextChanged
        /// during construction. The units box is capped at 8 characters. CancelBut has no Click
        /// handler and relies only on its DialogResult of Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CountingCalib));
            this.ExitButton = new Button();
            this.GetItemsValueButton = new Button();
            this.GetItemsValueDoneCheckBox = new CheckBox();
            this.ItemsValueLabel = new Label();
            this.ItemsValueTextBox = new TextBox();
            this.CalibrateNumberOfItemsButton = new Button();
            this.CalibrateNumberOfItemsDoneCheckBox = new CheckBox();
            this.CalibrateZeroItemsButton = new Button();
            this.CalibrateZeroItemsDoneCheckBox = new CheckBox();
            this.InstructionsTextBox = new TextBox();
            this.CancelBut = new Button();
            this.TextItemUnitsFieldLabel = new Label();
            this.TextItemUnitsFieldTextBox = new TextBox();
            base.SuspendLayout();
            this.ExitButton.DialogResult = DialogResult.OK;
            this.ExitButton.Location = new Point(0xc2, 0x1e5);
            this.ExitButton.Margin = new Padding(4, 5, 4, 5);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new Size(0x87, 0x24);
            this.ExitButton.TabIndex = 8;
            this.ExitButton.Text = "Exit";
            this.ExitButton.UseVisualStyleBackColor = true;
            this.ExitButton.Click += new EventHandler(this.ExitButton_Click);
            this.GetItemsValueButton.Location = new Point(0x12, 0x116);
            this.GetItemsValueButton.Margin = new Padding(4, 5, 4, 5);
            this.GetItemsValueButton.Name = "GetItemsValueButton";
            this.GetItemsValueButton.Size = new Size(0xda, 0x24);
            this.GetItemsValueButton.TabIndex = 1;
            this.GetItemsValueButton.Text = "Use Defined Items Value";
            this.GetItemsValueButton.UseVisualStyleBackColor = true;
            this.GetItemsValueButton.Click += new EventHandler(this.GetItemsValueButton_Click);
            this.GetItemsValueDoneCheckBox.AutoCheck = false;
            this.GetItemsValueDoneCheckBox.AutoSize = true;
            this.GetItemsValueDoneCheckBox.Location = new Point(0x102, 0x11d);
            this.GetItemsValueDoneCheckBox.Margin = new Padding(4, 5, 4, 5);
            this.GetItemsValueDoneCheckBox.Name = "GetItemsValueDoneCheckBox";
            this.GetItemsValueDoneCheckBox.Size = new Size(0x43, 0x18);
            this.GetItemsValueDoneCheckBox.TabIndex = 0x30;
            this.GetItemsValueDoneCheckBox.TabStop = false;
            this.GetItemsValueDoneCheckBox.Text = "Done";
            this.GetItemsValueDoneCheckBox.UseVisualStyleBackColor = true;
            this.ItemsValueLabel.AutoSize = true;
            this.ItemsValueLabel.Location = new Point(0x15, 0xd3);
            this.ItemsValueLabel.Margin = new Padding(4, 0, 4, 0);
            this.ItemsValueLabel.Name = "ItemsValueLabel";
            this.ItemsValueLabel.Size = new Size(0xd8, 0x14);
            this.ItemsValueLabel.TabIndex = 0x2f;
            this.ItemsValueLabel.Text = "Number of Items to Calibrate:";
            this.ItemsValueTextBox.Location = new Point(0xf4, 210);
            this.ItemsValueTextBox.Margin = new Padding(4, 5, 4, 5);
            this.ItemsValueTextBox.Name = "ItemsValueTextBox";
            this.ItemsValueTextBox.Size = new Size(0x52, 0x1a);
            this.ItemsValueTextBox.TabIndex = 0x2e;
            this.ItemsValueTextBox.TabStop = false;
            this.ItemsValueTextBox.Text = "100";
            this.ItemsValueTextBox.TextAlign = HorizontalAlignment.Right;
            this.ItemsValueTextBox.TextChanged += new EventHandler(this.ItemsValueTextBox_TextChanged);
            this.ItemsValueTextBox.Leave += new EventHandler(this.ItemsValueTextBox_Leave);
            this.CalibrateNumberOfItemsButton.Enabled = false;
            this.CalibrateNumberOfItemsButton.Location = new Point(0x12, 0x198);
            this.CalibrateNumberOfItemsButton.Margin = new Padding(4, 5, 4, 5);
            this.CalibrateNumberOfItemsButton.Name = "CalibrateNumberOfItemsButton";
            this.CalibrateNumberOfItemsButton.Size = new Size(0xda, 0x24);
            this.CalibrateNumberOfItemsButton.TabIndex = 3;
            this.CalibrateNumberOfItemsButton.Text = "Calibrate Number of Items";
            this.CalibrateNumberOfItemsButton.UseVisualStyleBackColor = true;
            this.CalibrateNumberOfItemsButton.Click += new EventHandler(this.CalibrateNumberOfItemsButton_Click);
            this.CalibrateNumberOfItemsDoneCheckBox.AutoCheck = false;
            this.CalibrateNumberOfItemsDoneCheckBox.AutoSize = true;
            this.CalibrateNumberOfItemsDoneCheckBox.Location = new Point(0x102, 0x19e);
            this.CalibrateNumberOfItemsDoneCheckBox.Margin = new Padding(4, 5, 4, 5);
            this.CalibrateNumberOfItemsDoneCheckBox.Name = "CalibrateNumberOfItemsDoneCheckBox";
            this.CalibrateNumberOfItemsDoneCheckBox.Size = new Size(0x43, 0x18);
            this.CalibrateNumberOfItemsDoneCheckBox.TabIndex = 0x24;
            this.CalibrateNumberOfItemsDoneCheckBox.TabStop = false;
            this.CalibrateNumberOfItemsDoneCheckBox.Text = "Done";
            this.CalibrateNumberOfItemsDoneCheckBox.UseVisualStyleBackColor = true;
            this.CalibrateZeroItemsButton.Enabled = false;
            this.CalibrateZeroItemsButton.Location = new Point(0x12, 0x157);
            this.CalibrateZeroItemsButton.Margin = new Padding(4, 5, 4, 5);
            this.CalibrateZeroItemsButton.Name = "CalibrateZeroItemsButton";
            this.CalibrateZeroItemsButton.Size = new Size(0xda, 0x24);
            this.CalibrateZeroItemsButton.TabIndex = 2;
            this.CalibrateZeroItemsButton.Text = "Calibrate Zero Items";
            this.CalibrateZeroItemsButton.UseVisualStyleBackColor = true;
            this.CalibrateZeroItemsButton.Click += new EventHandler(this.CalibrateAllZeroButton_Click);
            this.CalibrateZeroItemsDoneCheckBox.AutoCheck = false;
            this.CalibrateZeroItemsDoneCheckBox.AutoSize = true;
            this.CalibrateZeroItemsDoneCheckBox.Location = new Point(0x102, 0x15d);
            this.CalibrateZeroItemsDoneCheckBox.Margin = new Padding(4, 5, 4, 5);
            this.CalibrateZeroItemsDoneCheckBox.Name = "CalibrateZeroItemsDoneCheckBox";
            this.CalibrateZeroItemsDoneCheckBox.Size = new Size(0x43, 0x18);
            this.CalibrateZeroItemsDoneCheckBox.TabIndex = 0x22;
            this.CalibrateZeroItemsDoneCheckBox.TabStop = false;
            this.CalibrateZeroItemsDoneCheckBox.Text = "Done";
            this.CalibrateZeroItemsDoneCheckBox.UseVisualStyleBackColor = true;
            this.InstructionsTextBox.AcceptsReturn = true;
            this.InstructionsTextBox.AcceptsTab = true;
            this.InstructionsTextBox.BackColor = Color.White;
            this.InstructionsTextBox.Font = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.InstructionsTextBox.HideSelection = false;
            this.InstructionsTextBox.Location = new Point(0x12, 0x17);
            this.InstructionsTextBox.Margin = new Padding(4, 5, 4, 5);
            this.InstructionsTextBox.Multiline = true;
            this.InstructionsTextBox.Name = "InstructionsTextBox";
            this.InstructionsTextBox.Size = new Size(0x134, 0x68);
            this.InstructionsTextBox.TabIndex = 0x33;
            this.CancelBut.DialogResult = DialogResult.Cancel;
            this.CancelBut.Location = new Point(0x12, 0x1e5);
            this.CancelBut.Margin = new Padding(4, 5, 4, 5);
            this.CancelBut.Name = "CancelBut";
            this.CancelBut.Size = new Size(0x87, 0x24);
            this.CancelBut.TabIndex = 0x34;
            this.CancelBut.Text = "Cancel";
            this.CancelBut.UseVisualStyleBackColor = true;
            this.TextItemUnitsFieldLabel.AutoSize = true;
            this.TextItemUnitsFieldLabel.Location = new Point(0x15, 0x94);
            this.TextItemUnitsFieldLabel.Margin = new Padding(4, 0, 4, 0);
            this.TextItemUnitsFieldLabel.Name = "TextItemUnitsFieldLabel";
            this.TextItemUnitsFieldLabel.Size = new Size(0xaf, 0x14);
            this.TextItemUnitsFieldLabel.TabIndex = 0x36;
            this.TextItemUnitsFieldLabel.Text = "Text of Item Units field: ";
            this.TextItemUnitsFieldTextBox.Location = new Point(0xd8, 0x93);
            this.TextItemUnitsFieldTextBox.Margin = new Padding(4, 5, 4, 5);
            this.TextItemUnitsFieldTextBox.MaxLength = 8;
            this.TextItemUnitsFieldTextBox.Name = "TextItemUnitsFieldTextBox";
            this.TextItemUnitsFieldTextBox.Size = new Size(110, 0x1a);
            this.TextItemUnitsFieldTextBox.TabIndex = 0x35;
            this.TextItemUnitsFieldTextBox.TabStop = false;
            this.TextItemUnitsFieldTextBox.Text = "Units";
            this.TextItemUnitsFieldTextBox.TextAlign = HorizontalAlignment.Right;
            this.TextItemUnitsFieldTextBox.Leave += new EventHandler(this.TextItemUnitsFieldTextBox_Leave);
            base.AutoScaleDimensions = new SizeF(9f, 20f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x15c, 0x21a);
            base.Controls.Add(this.TextItemUnitsFieldLabel);
            base.Controls.Add(this.TextItemUnitsFieldTextBox);
            base.Controls.Add(this.CancelBut);
            base.Controls.Add(this.InstructionsTextBox);
            base.Controls.Add(this.GetItemsValueButton);
            base.Controls.Add(this.GetItemsValueDoneCheckBox);
            base.Controls.Add(this.ExitButton);
            base.Controls.Add(this.ItemsValueLabel);
            base.Controls.Add(this.ItemsValueTextBox);
            base.Controls.Add(this.CalibrateZeroItemsDoneCheckBox);
            base.Controls.Add(this.CalibrateZeroItemsButton);
            base.Controls.Add(this.CalibrateNumberOfItemsDoneCheckBox);
            base.Controls.Add(this.CalibrateNumberOfItemsButton);
            this.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.Margin = new Padding(4, 5, 4, 5);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "CountingCalib";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Counting Setup";
            base.Load += new EventHandler(this.CountingCalib_Load);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
