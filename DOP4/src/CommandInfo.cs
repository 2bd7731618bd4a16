/*
 * Holds one command definition as strings, copied in order from a seventeen-element array;
 * Serializable lets the runtime's formatters store it.
 */
using System;

// Command structure

namespace DOP4
{
	[Serializable]
	public struct CommandInfo
	{
		/// <summary>
		/// Counts only the fields filled from the array. MinValue and MaxValue are extra, and an
		/// array shorter than 17 makes the constructor throw.
		/// </summary>
		public const int Length = 17;	// Number of fields
		public string Name;
		public string CmdTxt;
		public string ShortDesc;
		public string Unit;
		public string CmdAccess;
		public string CmdAccessType;
		public string CmdGroup;
		public string Color;
		public string Protect;
		public string SaveCmd;
		public string TimeoutMS;
		public string COMCmd;
		public string COMStartStr;
		public string COMEndStr;
		public string CANopen;
		public string PROFIbus;
		public string MODbus;
        public string MinValue;
        public string MaxValue;

		// Table constructor...	
		public CommandInfo(string[] commandInfoValues)
		{	
			// Set the fields in the table	
			this.Name          = commandInfoValues[0];
			this.CmdTxt        = commandInfoValues[1];
			this.ShortDesc     = commandInfoValues[2];
			this.Unit          = commandInfoValues[3];
			this.CmdAccess     = commandInfoValues[4];
			this.CmdAccessType = commandInfoValues[5];
			this.CmdGroup      = commandInfoValues[6];
			this.Color         = commandInfoValues[7];
			this.Protect       = commandInfoValues[8];
			this.SaveCmd       = commandInfoValues[9];
			this.TimeoutMS     = commandInfoValues[10];
			this.COMCmd        = commandInfoValues[11];
			this.COMStartStr   = commandInfoValues[12];
			this.COMEndStr     = commandInfoValues[13];
			this.CANopen       = commandInfoValues[14];
			this.PROFIbus      = commandInfoValues[15];
			this.MODbus        = commandInfoValues[16];
            // These limits come from no array element. CommandEditInfo.ValidateRange parses them,
            // so while both are "0" only the value 0 is in range.
            this.MinValue      = "0";
            this.MaxValue      = "0";
		}
	}
}
