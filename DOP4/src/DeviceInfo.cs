/*
 * Holds one device description row as strings, copied index by index from a fourteen-element array
 * into the fields in declaration order.
 */
using System;

namespace DOP4
{
	public struct DeviceInfo
	{
		/// <summary>
		/// The array must supply this many entries: a shorter one makes the constructor throw, and
		/// any extra entries are ignored.
		/// </summary>
		public const int Length = 14;	// Number of fields
		public string Firmware;
		public string Family;
		public string Type;
		public string ID;
		public string IV;
		public string IVmajor;
		public string IVminor;
		public string Interface;
		public string CName;
		public string COMCmd;
		public string CmdGroup;
		public string Min;
		public string Max;
		public string Protect;

		// Table constructor...	
		public DeviceInfo(string[] deviceInfoValues)
		{	
			// Set the fields in the table	
			this.Firmware  = deviceInfoValues[0];
			this.Family    = deviceInfoValues[1];
			this.Type      = deviceInfoValues[2];
			this.ID        = deviceInfoValues[3];
			this.IV        = deviceInfoValues[4];
			this.IVmajor   = deviceInfoValues[5];
			this.IVminor   = deviceInfoValues[6];
			this.Interface = deviceInfoValues[7];
			this.CName     = deviceInfoValues[8];
			this.COMCmd    = deviceInfoValues[9];
			this.CmdGroup  = deviceInfoValues[10];
			this.Min       = deviceInfoValues[11];
			this.Max       = deviceInfoValues[12];
			this.Protect   = deviceInfoValues[13];
		}
	}
}
