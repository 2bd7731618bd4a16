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
        /// aHandle. The dispatcher is the record DispatchChannelDrawEvent reads: a handle to this
        /// object at offset 0, whose Delegate calls mCallBack. The event's code is that function
        /// and its data the record, which ClearReff detaches and frees.
        /// </summary>
        protected unsafe void AddReffInt(int aHandle, string aEventName)
        {
            _CALLBACK_ChannelDrawEvent_* dispatcher = (_CALLBACK_ChannelDrawEvent_*)Module1.Allocate(4);
            Module1.AllocChannelDrawEvent((GcHandleSlotSeven*)dispatcher, this);
            _m_Dispatcher = dispatcher;
            Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, (IntPtr)(delegate*<_CALLBACK_ChannelDrawEvent_*, int, int, double*, int, bool, void>)&Module1.DispatchChannelDrawEvent, (IntPtr)dispatcher);
        }
    }
}
