/*
 * Manages one linearization point: a label plus two text boxes, filled from the device by the "LN"
 * command and checked as the user edits them. ReadValues parses a fixed-layout reply into both
 * boxes and enables or disables all three controls. ValidateChange parses the edited box, sets
 * that box's Changed and Ok flags and passes the scaled value to ValidateRange. ValidateRange sets
 * the matching range flag. CheckRangeOk later turns these shared flags into a pass or fail with a
 * message, so ValidateChange must run after an edit for CheckRangeOk to reflect it.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// Holds one linearization point: box 1 is mV/V with five decimals and box 2 is the display
    /// value.
    /// </summary>
    public class LinPointInfo
    {
        //Constructor
        public LinPointInfo(Label linPointLabel, TextBox textBox1, TextBox textBox2, string linPointStr)
        {
            LinPointLabel = linPointLabel;
            TextBox1 = textBox1;
            TextBox2 = textBox2;

            // LinPointStr is sent with "LN" to ReadCommandValue and selects which point the device
            // reports.
            LinPointStr = linPointStr;

            //Set label and textbox enable
            LinPointLabel.Enabled = false;
            // The controls start empty and disabled until ReadValues gets a well-formed reply.
            TextBox1.Text = "";
            TextBox2.Text = "";
            TextBox1.Enabled = false;
            TextBox2.Enabled = false;

            // With every flag OK and nothing changed, CheckRangeOk returns true before any edit.
            Value1_Ok = true;
            Value2_Ok = true;
            Range1_Ok = true;
            Range2_Ok = true;

            Value1_Changed = false;
            Value2_Changed = false;
        }

        public void EnableFields(bool enable)
        {
            //Set linpoint to 'use' or 'not use'
            LinPointLabel.Enabled = enable;
            TextBox1.Enabled = enable;
            TextBox2.Enabled = enable;
        }

        //
        // Read command state on Device
        //
        public void ReadValues(Device device)
        {
            // If parsing throws here, the empty catch keeps the enabled state as it was, though
            // TextBox1 may already hold the new value.
            try
            {
                string ReadStr;

                if (device.ReadCommandValue("LN", this.LinPointStr, out ReadStr) == DeviceResult.Ok)
                {
                    // Reads a fixed 17-character reply. Any other length disables the point.
                    if (ReadStr.Count() == 17) //pos 1 = '-', pos 2-8 = d1v1, pos 9=' ', pos 10-16=d2v2
                    {
                        // The mV/V digits are divided by 100000, so "0200000" becomes 2.00000.
                        this.TextBox1.Text = (float.Parse(ReadStr.Substring(2, 7)) / 100000).ToString("N5");
                        // Leading zeros drop out through int parsing, so "0001000" is shown as
                        // 1000.
                        this.TextBox2.Text = int.Parse(ReadStr.Substring(10, 7)).ToString();
                        EnableFields(true);
                    }
                    else
                    {
                        EnableFields(false);
                    }
                }
                else
                {
                    EnableFields(false);
                }
            }
            catch
            { }
        }
        //
        // Check range
        //
        public bool CheckRangeOk(TextBox textBox)
        {
            try
            {
                // Each value is checked only when focus is not on its own box; passing null checks
                // both.
                if ((textBox == null) || (textBox != this.TextBox1))
                {
                    // Returns at the first failing value, so at most one message shows per call,
                    // and the mV/V box is checked first.
                    if (this.Value1_Changed && !this.Range1_Ok)
                    {
                        MsgBox.Show("mV / V value is out of range!\r\nValid range is -5.00000 to 5.00000");

                        return (false);
                    }
                }

                if ((textBox == null) || (textBox != this.TextBox2))
                {
                    if (this.Value2_Changed && !this.Range2_Ok)
                    {
                        MsgBox.Show("Display value is out of range!\r\nValid range is -999999 to 999999");

                        return (false);
                    }
                }

                return (true);
            }
            catch
            { }

            // Reached only when an exception is thrown, which counts as a failed check.
            return (false);
        }

        //
        // Validate range
        //
        public void ValidateRange(TextBox textBox, int value)
        {
            try
            {
                // Any other box, null included, is treated as the display box.
                if (textBox == this.TextBox1)
                {
                    if (this.Value1_Ok)
                    {
                        // ±500000 in steps of 1/100000 is the ±5.00000 mV/V named in the message.
                        this.Range1_Ok = ((value < -500000) || (value > 500000)) ? false : true;
                    }
                }
                else
                {
                    if (this.Value2_Ok)
                    {
                        // The limits are inclusive, so 999999 passes and 1000000 fails.
                        this.Range2_Ok = ((value < -999999) || (value > 999999)) ? false : true;
                    }
                }
            }
            catch
            { }
        }

        //
        // Validate change
        //
        public void ValidateChange(bool asInt)
        {
            try
            {
                if (asInt)
                {
                    // Changed is set before parsing, so an illegal or partial entry still counts
                    // as an edit. CheckRangeOk then uses the range flag left by the last valid
                    // value.
                    this.Value2_Changed = true;
                    // A lone "-" is not parsed but is marked as not OK, and the range flag stays
                    // as it was.
                    if (TextBox2.Text != "-")
                    {
                        try
                        {
                            int intValue = int.Parse(TextBox2.Text);

                            this.Value2_Ok = true;
                            ValidateRange(this.TextBox2, intValue);
                        }
                        catch
                        {
                            if (TextBox2.Text != "")
                            {
                                MsgBox.Show("Illegal Display value");
                            }
                            // Empty text is marked not OK but shows no message, so clearing the
                            // box is silent.
                            this.Value2_Ok = false;
                        }
                    }
                    else
                    {
                        this.Value2_Ok = false;
                    }

                }
                else
                {
                    this.Value1_Changed = true;

                    if (TextBox1.Text != "-")
                    {
                        try
                        {
                            float floatVal = float.Parse(TextBox1.Text);
                            // Five-decimal scaling, so 1.23456 becomes 123456 for the range test.
                            int intValue = Convert.ToInt32(floatVal * 100000);

                            this.Value1_Ok = true;

                            ValidateRange(this.TextBox1, intValue);
                        }
                        catch
                        {
                            if (TextBox1.Text != "")
                            {
                                MsgBox.Show("Illegal mV / V value");
                            }
                            // A parse failure leaves Range1_Ok unchanged, because ValidateRange is
                            // skipped.
                            this.Value1_Ok = false;
                        }
                    }
                    else
                    {
                        this.Value1_Ok = false;
                    }
                }
            }
            catch
            { }
        }

        //
        // Member variables
        //
        public Label LinPointLabel;
        public TextBox TextBox1;
        public TextBox TextBox2;
        public string LinPointStr;
        public bool Value1_Ok;
        public bool Value2_Ok;
        public bool Range1_Ok;
        public bool Range2_Ok;
        public bool Value1_Changed;
        public bool Value2_Changed;
    }
}
