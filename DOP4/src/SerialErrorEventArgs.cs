/*
 * Event data for a serial port error, carrying either error flags or, from the second constructor,
 * an exception with the flags left at zero.
 */
#region Using Directives

using System;
using DOP4;

#endregion

namespace DOP4
{
	public class SerialErrorEventArgs : EventArgs
	{
        public CommErrorFlags EventType
		{
			get
			{
				return _EventType;
			}
		}
        public System.Exception InnerException
        {
            get
            {
                return innerException;
            }
        }

		#region Private Members
        private CommErrorFlags _EventType;
        System.Exception innerException = null;
		#endregion Private Members

        public SerialErrorEventArgs(CommErrorFlags eventType)
		{
            _EventType = eventType;
            innerException = null;
		}

        public SerialErrorEventArgs(System.Exception InnerException)
        {
            _EventType = 0;
            innerException = InnerException;
        }

		public override String ToString()
		{
            // Format "G" writes the value as its enum name, or as the number when no defined name
            // matches; the exception case formats the value 0.
            return "UART Error: " + Enum.Format(typeof(CommErrorFlags), EventType, "G");
		}
	}
}
