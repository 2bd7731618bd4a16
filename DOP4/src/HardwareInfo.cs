namespace DOP4
{
	public struct HardwareInfo
	{
		/// <summary>
		/// Length must equal the number of values the constructor reads, because a shorter array
		/// throws IndexOutOfRangeException.
		/// </summary>
		public const int Length = 8;	// Number of fields
		public string Trademark;
		public string Hardware;
		public string family;			// Family is DOP4 or DPU4
		public string HwVariant;
		public string HwMajor;
		public string HwMinor;
		public string CPU;
		public string X1;

		// Table constructor...	
		public HardwareInfo(string[] HardwareInfoValues)
		{	
			// Set the fields in the table	
			this.Trademark = HardwareInfoValues[0];
			this.Hardware  = HardwareInfoValues[1];
            this.family    = HardwareInfoValues[2];
			this.HwVariant = HardwareInfoValues[3];
			this.HwMajor   = HardwareInfoValues[4];
			this.HwMinor   = HardwareInfoValues[5];
			this.CPU       = HardwareInfoValues[6];
			this.X1        = HardwareInfoValues[7];
		}
	}
}
