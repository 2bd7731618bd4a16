/*
 * Splits a DateTime into zero-padded strings: two digits for second, minute, 24-hour hour, day and
 * month, and four for the year. For example, minute 5 becomes "05".
 */
using System;

namespace DOP4
{
	[Serializable]
	public class DateAndTime
	{
        // Properties
        public string ss;
        public string mm;
        public string HH;
        public string dd;
        public string MM;
        public string yyyy;

		public DateAndTime(DateTime dateTime)
		{
            this.ss = dateTime.Second.ToString("D2");
            this.mm = dateTime.Minute.ToString("D2");
            this.HH = dateTime.Hour.ToString("D2");
            this.dd = dateTime.Day.ToString("D2");
            this.MM = dateTime.Month.ToString("D2");
            this.yyyy = dateTime.Year.ToString("D4");
		}
	}
}
