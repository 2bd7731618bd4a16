using System;

namespace Ixvotix.PlotLab.Native.SLScope
{
    public partial class _ChannelDrawEvent_
    {
        public _ChannelDrawEvent_(object aOwner) : base(aOwner)
        {
        }

        /// <summary>
        /// Creates the native dispatcher for mCallBack and sets it as the event aEventName of
        /// aHandle.
        /// </summary>
        protected void AddReffInt(int aHandle, string aEventName)
        {
            throw new NotImplementedException();
        }
    }
}
