/*
Class for editable commands (Reuse, SetPoint, BlkPar...)
*/

using System;
using System.Windows.Forms;

namespace DOP4
{
	/// <summary>
	/// Pairs a CommandInfo with its label and its edit box. The box is a TextBox or a ComboBox,
	/// chosen by UsedBox, and every cast below relies on that match.
	/// </summary>
	public class CommandEditInfo
	{
		// Constructor
		public CommandEditInfo(CommandInfo cmdInfo, Label commandLabel, object commandTextBox, BoxType usedBox)
		{
			CmdInfo          = cmdInfo;
			CommandLabel     = commandLabel;
			CommandObjectBox = commandTextBox;
			ReadValue        = "";
			UsedBox          = usedBox;
			// Starting with both checks passed and no change means CheckRangeOk returns true and
			// WriteValues sends nothing until ValidateChange runs.
			Value_Ok         = true;
			Range_Ok         = true;
			ValueChanged     = false;
		}

		//
		// Initialize read values
		//
		public bool InitReadValues(Device device)
		{
			// Returns true only when the device read succeeds and the reply is not "ERR". A
			// failure, or any exception such as a bad cast, returns false and leaves the controls
			// as they were.
			try
			{
				if((CmdInfo.COMCmd != null) && (CmdInfo.COMCmd != ""))
				{
					string ReadStr;
                    if(device.ReadCommandValue(CmdInfo.COMCmd, out ReadStr) == DeviceResult.Ok)
					{
						if(ReadStr != "ERR")
						{
							this.ReadValue = ReadStr;
							if(this.UsedBox == BoxType.TxtBox)
							{
								((TextBox)(this.CommandObjectBox)).Enabled = true;
							}
							else
							{
								((ComboBox)(this.CommandObjectBox)).Enabled = true;
							}
							this.CommandLabel.Enabled   = true;

							return(true);
						}
					}
				}
			}
			catch
			{ }
			return(false);
		}
		//
		// Update read values
		//
		public bool UpdateReadValues(Device device)
		{
			try
			{
				// Only entries whose label is enabled are polled, so an entry disabled here is
				// also skipped by WriteValues.
				if((this.CmdInfo.COMCmd != null) && (this.CmdInfo.COMCmd != "") && this.CommandLabel.Enabled)
				{	string ReadStr;
                    if (device.ReadCommandValue(this.CmdInfo.COMCmd, out ReadStr) == DeviceResult.Ok)
					{
						if(ReadStr != "ERR")
						{
							this.ReadValue = ReadStr;
							if(this.UsedBox == BoxType.TxtBox)
							{
								((TextBox)(this.CommandObjectBox)).Enabled = true;
							}
							else
							{
								((ComboBox)(this.CommandObjectBox)).Enabled = true;
							}

							return(true);
						}
						else
						{
							// An "ERR" reply disables the label but leaves the box enabled.
							this.CommandLabel.Enabled = false;
						}
					}
				}
			}
			catch
			{ }
			return(false);
		}
		//
		// Commit changed values
		//
		public bool WriteValues(Device device, string value, bool useTAC)
		{
			try
			{
				// Returns true even when nothing was written or the device write failed. It
				// returns false only when an exception is thrown.
				if((this.CmdInfo.COMCmd != null) && (this.CmdInfo.COMCmd != "") && this.CommandLabel.Enabled)
				{
					if (this.ValueChanged)
					{
                        if (device.WriteCommandValue(this.CmdInfo.COMCmd, value) == DeviceResult.Ok)
						{	// Update 'readvalue'
							// Mirrors the written value and clears the change flag, so a second
							// call writes nothing.
							this.ReadValue     = value;
							this.ValueChanged  = false;
						}
					}
				}

				return(true);
			}
			catch
			{ }

			return(false);
		}


		//
		// Update value box with one value
		//
		public void UpdateValueBox(string value)
		{
			try
			{
				// For a ComboBox the value is an item index. A non-numeric or out-of-range value
				// throws, is swallowed, and leaves the box unchanged.
				if(this.UsedBox == BoxType.TxtBox)
				{
					((TextBox)(this.CommandObjectBox)).Text = value;
				}
				else
				{
					((ComboBox)(this.CommandObjectBox)).SelectedIndex = int.Parse(value);
				}
			}
			catch
			{ }
		}


		//
		// Read value from value box
		//
		public string ReadValueBox()
		{
			try
			{
				if(this.UsedBox == BoxType.TxtBox)
				{
					return(((TextBox)(this.CommandObjectBox)).Text);
				}
				else
				{
					// Returns the ComboBox index as text, which is "-1" when nothing is selected.
					return(((ComboBox)(this.CommandObjectBox)).SelectedIndex.ToString());
				}
			}
			catch
			{ }

			return("");
		}

		//
		// Validate change in command value box
		//
		public void ValidateChange(BoxType usedBox, bool asInt, int adjustmentFactor)
		{
			try
			{
				// A lone "-" is treated as unfinished input: parsing is skipped, but the value is
				// still marked as changed.
				if((this.UsedBox == BoxType.TxtBox) && (((TextBox)(this.CommandObjectBox)).Text != "-"))
				{
					if(asInt)
					{
						int intValue = int.Parse(((TextBox)(this.CommandObjectBox)).Text);
						// Must be set before ValidateRange, which checks nothing unless Value_Ok
						// is true.
						this.Value_Ok = true;

						ValidateRange(intValue, usedBox);
					}
					else
					{
						float floatVal   = float.Parse(((TextBox)(this.CommandObjectBox)).Text);
						// Scales a decimal entry to an integer before the range check, e.g. "1.25"
						// with a factor of 100 gives 125.
						int  intValue   = Convert.ToInt32(floatVal * adjustmentFactor);
						this.Value_Ok = true;
						ValidateRange(intValue, usedBox);
					}
				}

				this.Value_Ok    = true;
				this.ValueChanged = true;
			}
			catch
			{
				// A parse failure on empty text sets no flags and shows no message. In every
				// failure ValueChanged stays unchanged.
				if(this.UsedBox == BoxType.TxtBox)
				{
					if(((TextBox)(this.CommandObjectBox)).Text != "")
					{
						this.Value_Ok = false;
						MsgBox.Show("Illegal '" + this.CmdInfo.CmdTxt + "' value");
					}
				}
				else
                {
                    this.Value_Ok = false;
				}
			}
		}


		//
		// Check range
		//
		public bool CheckRangeOk(object sender)
		{
			try
			{
				if (this.ValueChanged && !this.Range_Ok)
				{
					// Returns true without a message when the sender is this entry's own box.
					// Otherwise the range message is shown and false is returned.
					if ((sender != null) && (sender == this.CommandObjectBox))
					{
						return (true);
					}

					MsgBox.Show(this.CmdInfo.CmdTxt + " value is out of range!\r\nValid range is " + this.CmdInfo.MinValue + " to " + this.CmdInfo.MaxValue);

					return(false);
				}

				return(true);
			}
			catch
			{ }

			return(false);
		}


		//
		// Validate range
		//
		public void ValidateRange(int value, BoxType usedBox)
		{
			try
			{
				if(this.CommandLabel.Enabled && this.Value_Ok)
				{
					if (usedBox == BoxType.TxtBox)
					{
						// The range is inclusive: with limits "0" and "100", 100 passes and 101
						// fails. If a limit is not numeric the parse throws and Range_Ok keeps its
						// previous value.
						this.Range_Ok = ((value < int.Parse(this.CmdInfo.MinValue)) || (value > int.Parse(this.CmdInfo.MaxValue))) ? false : true;
					}
				}
			}
			catch
			{ }
		}

		//
		// Member variables
		//
		public CommandInfo CmdInfo;
		/// <summary>
		/// The last value read from or written to the device.
		/// </summary>
		public string ReadValue;
		public Label CommandLabel;
		public object CommandObjectBox;
		public bool Value_Ok;
		public bool Range_Ok;
		public bool ValueChanged;
		public BoxType UsedBox;
	}
}
