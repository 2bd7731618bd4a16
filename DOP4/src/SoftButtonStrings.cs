namespace DOP4
{
    /// <summary>
    /// Shortcut commands for the terminal's soft buttons, kept in process-wide static state.
    /// </summary>
    public static class SoftButtonStrings
    {
        //Set number of soft buttons accessible via Terminal window button 'SoftButtons'
        public const int numberOfSoftButtons = 8;

        /// <summary>
        /// Stays null until a SetSoftButtonStringsToDefault call, and until then
        /// SetSoftButtonStrings does nothing.
        /// </summary>
        public static string[] softButtonStr;

        // Public methods
        public static void SetSoftButtonStringsToDefault()
        {
            // Set default strings in softButtonStr[]
            softButtonStr = new string[] { "GA", "GN", "GG", "SA", "SN", "SG", "ID", "IV" };
        }
        public static string[] GetSoftButtonDefaultStrings()
        {
            // Set default strings in softButtonStr[]
            string[] softBtnStr = new string[] { "GA", "GN", "GG", "SA", "SN", "SG", "ID", "IV" };
            // Returns a new array each time, so changing it does not touch softButtonStr.
            return(softBtnStr);
        }

        //
        // Set command strings for soft buttonss
        //
        public static void SetSoftButtonStrings(string[] setSoftButtonStr)
        {
            try
            {
                // Set softButtonStr[] to be global
                for (int j = 0; j < numberOfSoftButtons; j++)
                {
                    softButtonStr[j] = setSoftButtonStr[j];
                }
            }
            catch
            { }
        }

        //
        // Get command strings for soft buttonss
        //
        public static string[] GetSoftButtonStrings()
        {
            // Returns the shared array itself, so changes made by callers affect the stored
            // strings.
            return (softButtonStr);
        }
    }
}
