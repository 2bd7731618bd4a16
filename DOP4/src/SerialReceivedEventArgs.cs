/*
 * Event data holding the kind of serial receive event; ToString writes its enum name after a fixed
 * prefix, or the number when no name matches.
 */
using System;

namespace DOP4
{
    public class SerialReceivedEventArgs : EventArgs
    {
        public SerialReceived EventType
        {
            get
            {
                return _EventType;
            }
        }


        #region Private Members
        private SerialReceived _EventType;
        #endregion Private Members

        public SerialReceivedEventArgs(SerialReceived eventType)
        {
            _EventType = eventType;
        }

        public override String ToString()
        {
            return "Serial Received Event: " + Enum.Format(typeof(SerialReceived), EventType, "G");
        }
    }
}
