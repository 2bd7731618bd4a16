using System.Windows.Forms;

namespace DOP4
{
    /// <summary>
    /// The data storage dialog: saves recorded channels as CSV files.
    /// </summary>
    public partial class DataStorage : Form
    {
        /// <summary>
        /// Date and time as the CSV columns after a sample: field separator first, then the date
        /// and the time with the storage settings' separators.
        /// </summary>
        public static string FormatTimeDataString(DateAndTime dateAndTime)
        {
            return StorageSettings.fieldSeperator
                + dateAndTime.dd + StorageSettings.dateSeperator + dateAndTime.MM + StorageSettings.dateSeperator + dateAndTime.yyyy
                + StorageSettings.fieldSeperator
                + dateAndTime.HH + StorageSettings.timeSeperator + dateAndTime.mm + StorageSettings.timeSeperator + dateAndTime.ss;
        }
    }
}
