/*
 * Event data holding the kind of serial pin change, read through EventType and written out by
 * ToString after a fixed prefix.
 */
#region Using Directives

using System;

using DOP4;

#endregion

namespace DOP4
{
    public class SerialPinChangedEventArgs : EventArgs
    {
        public SerialPinChanges EventType
        {
            get
            {
                return _EventType;
            }
        }

        #region Private Members
        private SerialPinChanges _EventType;
        #endregion Private Members

        public SerialPinChangedEventArgs(SerialPinChanges eventType)
        {
            _EventType = eventType;
        }

        public override String ToString()
        {
            // Format "G" gives the enum name, or the number when no name matches.
            return "Serial Pin Changed: " + Enum.Format(typeof(SerialPinChanges), EventType, "G");
        }
    }
}
