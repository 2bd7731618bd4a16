/*
 * Copies the current culture's list, date, time and decimal separators, plus the Windows Forms
 * application culture, into static fields. The fields are null until SetCurrentCulture runs, and
 * they do not follow later culture changes until it is called again.
 */
using System.Globalization;

/* Set Culture - Begin */
namespace DOP4
{
    public static class SetCulture
    {
        public static string m_CultureSeparator;
        public static string m_DateSeparator;
        public static string m_TimeSeparator;
        public static string m_DecimalPointSeparator;
        public static System.Globalization.CultureInfo m_ThisCulture;

        public static void SetCurrentCulture()
        {
            m_CultureSeparator = CultureInfo.CurrentCulture.TextInfo.ListSeparator;
            m_DateSeparator = CultureInfo.CurrentCulture.DateTimeFormat.DateSeparator;
            m_TimeSeparator = CultureInfo.CurrentCulture.DateTimeFormat.TimeSeparator;
            m_DecimalPointSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            m_ThisCulture = System.Windows.Forms.Application.CurrentCulture;
        }
    }
}
/* Set Culture - End */
