/*
 * Holds one CAN index row as strings copied from a five-element array. A shorter array makes the
 * constructor throw.
 */
using System;

namespace DOP4
{
	public struct CanIndexInfo
	{
		public const int Length = 5;
		public string Index;	
		public string SubIndex;
		public string Access;
		public string ComCmd;
		public string Describtion;

		// Table constructor...	
		public CanIndexInfo(string[] canIndexInfoValues)
		{	
			// Set the fields in the table	
			this.Index       = canIndexInfoValues[0];
			this.SubIndex    = canIndexInfoValues[1];
			// Element 2 is the description, so the array order differs from the order the fields
			// are declared in.
			this.Describtion = canIndexInfoValues[2];
			this.Access      = canIndexInfoValues[3];
            this.ComCmd      = canIndexInfoValues[4];
		}
	}
}
