/*
 * Wraps native scope events in managed objects, with one abstract base per callback signature;
 * each base holds an owner object and a pointer to a native dispatcher. A subclass overrides
 * Delegate to receive the event's arguments. _ChannelDrawEvent_ does this by packing them into
 * ChannelDrawEventArgs and invoking a ChannelDrawEvent delegate with the owner as sender.
 * ClearReff detaches a handler by first blanking the named method property on the native handle,
 * then destroying and deleting the dispatcher through Module1. Dispose releases the dispatcher the
 * same way but leaves the native property alone; both null the field afterwards, so the other path
 * finds nothing left to free.
 */
namespace Ixvotix.PlotLab.Native.SLScope
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Base for events whose native callback carries a single int. The same fields, ClearReff and
    /// Dispose repeat in every base below; only the dispatcher type and the Module1 destroy
    /// function change.
    /// </summary>
    public abstract class _EventHandlerBase_ : IDisposable
    {
        protected object mOwner;
        /// <summary>
        /// Dispatcher held by this object, where null means none is held. It is released by the
        /// matching Module1 destroy function followed by Module1.delete, always in that order.
        /// </summary>
        protected unsafe _CALLBACK_EventHandler_* _m_Dispatcher;

        /// <summary>
        /// Receives the native event's arguments; each concrete subclass decides how to forward
        /// them to managed code.
        /// </summary>
        public abstract void Delegate(int P1);

        public _EventHandlerBase_(object aOwner)
        {
            // Kept as a plain object; _ChannelDrawEvent_ passes it on as the sender of its managed
            // event.
            mOwner = aOwner;
        }

        /// <summary>
        /// Releases the dispatcher with the same destroy-then-delete pair as ClearReff, but touches
        /// no native property.
        /// </summary>
        private unsafe void Parent_Unhandled()
        {
            if(_m_Dispatcher != null)
            {
                _CALLBACK_EventHandler_* aCallback = _m_Dispatcher;
                Module1.DestroyEventHandlerCallback(aCallback);
                Module1.delete(aCallback);
            }
        }

        /// <summary>
        /// Detaches in two steps. First, a nonzero aHandle gets its aEventName method property set
        /// to zero code and zero data, so the native object no longer refers to this handler. Only
        /// after that is the dispatcher destroyed and deleted. A zero handle skips the first step
        /// but still frees the dispatcher.
        /// </summary>
        public unsafe void ClearReff(int aHandle, string aEventName)
        {
            if (aHandle != 0)
                Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

            if(_m_Dispatcher != null)
            {
                _CALLBACK_EventHandler_* aCallback = _m_Dispatcher;
                Module1.DestroyEventHandlerCallback(aCallback);
                Module1.delete(aCallback);
            }
            // Reset even when no dispatcher was held, so repeated ClearReff calls and a later
            // Dispose find null and free nothing again.
            _m_Dispatcher = null;
        }


        /// <summary>
        /// Only the Disposing path frees the dispatcher; a call with false does nothing at all.
        /// Nulling the field after freeing makes a second Dispose a no-op.
        /// </summary>
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            if (Disposing)
            {
                _CALLBACK_EventHandler_* aCallback = _m_Dispatcher;
                if(aCallback != null)
                {
                    Module1.DestroyEventHandlerCallback(aCallback);
                    Module1.delete(aCallback);
                    _m_Dispatcher = null;
                }
            }
        }

        /// <summary>
        /// Frees the dispatcher through Dispose(true) and tells the garbage collector not to
        /// finalize this object.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Same pattern as the single-int base, for mouse callbacks carrying four ints and one byte.
    /// </summary>
    public abstract class _MouseEventHandlerBase_ : IDisposable
    {
        protected object mOwner;
        protected unsafe _CALLBACK_MouseEventHandler_* _m_Dispatcher;

        public abstract void Delegate(int P1, int P2, byte P3, int P4, int P5);

        public _MouseEventHandlerBase_(object aOwner)
        {
            mOwner = aOwner;
        }

        private unsafe void Parent_Unhandled()
        {
            if(_m_Dispatcher != null)
            {
                _CALLBACK_MouseEventHandler_* aCallback = _m_Dispatcher;
                Module1.DestroyMouseEventHandlerCallback(aCallback);
                Module1.delete(aCallback);
            }
        }

        public unsafe void ClearReff(int aHandle, string aEventName)
        {
            if (aHandle != 0)
                Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

            if(_m_Dispatcher != null)
            {
                _CALLBACK_MouseEventHandler_* aCallback = _m_Dispatcher;
                Module1.DestroyMouseEventHandlerCallback(aCallback);
                Module1.delete(aCallback);
            }
            _m_Dispatcher = null;
        }

        /// <summary>
        /// Identical release rule: the destroy and delete calls run only when Disposing is true and
        /// a dispatcher is held.
        /// </summary>
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            if (Disposing)
            {
                _CALLBACK_MouseEventHandler_* aCallback = _m_Dispatcher;
                if(aCallback != null)
                {
                    Module1.DestroyMouseEventHandlerCallback(aCallback);
                    Module1.delete(aCallback);
                    _m_Dispatcher = null;
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Marker-click variant. Its final parameter is a ref bool, so an override can write a value
    /// back to its caller.
    /// </summary>
    public abstract class _MarkerClickEventBase_ : IDisposable
    {
        protected object mOwner;
        protected unsafe _CALLBACK_MarkerClickEvent_* _m_Dispatcher;

        public abstract void Delegate(int P1, int P2, int P3, RealPoint P4, ref bool P5);

        public _MarkerClickEventBase_(object aOwner)
        {
            mOwner = aOwner;
        }

        private unsafe void Parent_Unhandled()
        {
            if(_m_Dispatcher != null)
            {
                _CALLBACK_MarkerClickEvent_* aCallback = _m_Dispatcher;
                Module1.DestroyMarkerClickEventCallback(aCallback);
                Module1.delete(aCallback);
            }
        }

        public unsafe void ClearReff(int aHandle, string aEventName)
        {
            if (aHandle != 0)
                Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

            if(_m_Dispatcher != null)
            {
                _CALLBACK_MarkerClickEvent_* aCallback = _m_Dispatcher;
                Module1.DestroyMarkerClickEventCallback(aCallback);
                Module1.delete(aCallback);
            }
            _m_Dispatcher = null;
        }


        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            if (Disposing)
            {
                _CALLBACK_MarkerClickEvent_* aCallback = _m_Dispatcher;
                if(aCallback != null)
                {
                    Module1.DestroyMarkerClickEventCallback(aCallback);
                    Module1.delete(aCallback);
                    _m_Dispatcher = null;
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Marker-drag variant whose callback carries three ints and nothing by reference.
    /// </summary>
    public abstract class _ScopeMarkerDraggedEventBase_ : IDisposable
    {
        protected object mOwner;
        protected unsafe _CALLBACK_ScopeMarkerDraggedEvent_* _m_Dispatcher;

        public abstract void Delegate(int P1, int P2, int P3);

        public _ScopeMarkerDraggedEventBase_(object aOwner)
        {
            mOwner = aOwner;
        }

        private unsafe void Parent_Unhandled()
        {
            if(_m_Dispatcher != null)
            {
                _CALLBACK_ScopeMarkerDraggedEvent_* aCallback = _m_Dispatcher;
                Module1.DestroyScopeMarkerDraggedEventCallback(aCallback);
                Module1.delete(aCallback);
            }
        }

        public unsafe void ClearReff(int aHandle, string aEventName)
        {
            if (aHandle != 0)
                Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

            if(_m_Dispatcher != null)
            {
                _CALLBACK_ScopeMarkerDraggedEvent_* aCallback = _m_Dispatcher;
                Module1.DestroyScopeMarkerDraggedEventCallback(aCallback);
                Module1.delete(aCallback);
            }
            _m_Dispatcher = null;
        }


        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            if (Disposing)
            {
                _CALLBACK_ScopeMarkerDraggedEvent_* aCallback = _m_Dispatcher;
                if(aCallback != null)
                {
                    Module1.DestroyScopeMarkerDraggedEventCallback(aCallback);
                    Module1.delete(aCallback);
                    _m_Dispatcher = null;
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Toolbar-click variant: one int plus a ref bool that an override can set before returning.
    /// </summary>
    public abstract class _ToolBarButtonClickEventBase_ : IDisposable
    {
        protected object mOwner;
        protected unsafe _CALLBACK_ToolBarButtonClickEvent_* _m_Dispatcher;

        public abstract void Delegate(int P1, ref bool P2);

        public _ToolBarButtonClickEventBase_(object aOwner)
        {
            mOwner = aOwner;
        }

        private unsafe void Parent_Unhandled()
        {
            if(_m_Dispatcher != null)
            {
                _CALLBACK_ToolBarButtonClickEvent_* aCallback = _m_Dispatcher;
                Module1.DestroyToolBarButtonClickEventCallback(aCallback);
                Module1.delete(aCallback);
            }
        }

        public unsafe void ClearReff(int aHandle, string aEventName)
        {
            if (aHandle != 0)
                Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

            if(_m_Dispatcher != null)
            {
                _CALLBACK_ToolBarButtonClickEvent_* aCallback = _m_Dispatcher;
                Module1.DestroyToolBarButtonClickEventCallback(aCallback);
                Module1.delete(aCallback);
            }
            _m_Dispatcher = null;
        }


        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            if (Disposing)
            {
                _CALLBACK_ToolBarButtonClickEvent_* aCallback = _m_Dispatcher;
                if(aCallback != null)
                {
                    Module1.DestroyToolBarButtonClickEventCallback(aCallback);
                    Module1.delete(aCallback);
                    _m_Dispatcher = null;
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Position-change variant carrying two ints and two RealPoint values, all passed by value.
    /// </summary>
    public abstract class _PositionChangeEventBase_ : IDisposable
    {
        protected object mOwner;
        protected unsafe _CALLBACK_PositionChangeEvent_* _m_Dispatcher;

        public abstract void Delegate(int P1, int P2, RealPoint P3, RealPoint P4);

        public _PositionChangeEventBase_(object aOwner)
        {
            mOwner = aOwner;
        }

        private unsafe void Parent_Unhandled()
        {
            if(_m_Dispatcher != null)
            {
                _CALLBACK_PositionChangeEvent_* aCallback = _m_Dispatcher;
                Module1.DestroyPositionChangeEventCallback(aCallback);
                Module1.delete(aCallback);
            }
        }

        public unsafe void ClearReff(int aHandle, string aEventName)
        {
            if (aHandle != 0)
                Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

            if(_m_Dispatcher != null)
            {
                _CALLBACK_PositionChangeEvent_* aCallback = _m_Dispatcher;
                Module1.DestroyPositionChangeEventCallback(aCallback);
                Module1.delete(aCallback);
            }
            _m_Dispatcher = null;
        }


        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            if (Disposing)
            {
                _CALLBACK_PositionChangeEvent_* aCallback = _m_Dispatcher;
                if(aCallback != null)
                {
                    Module1.DestroyPositionChangeEventCallback(aCallback);
                    Module1.delete(aCallback);
                    _m_Dispatcher = null;
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sample-draw variant. The first int and the last bool are passed by reference, so an override
    /// can change both before control returns; the fifth parameter is marshalled as a one-byte
    /// bool.
    /// </summary>
    public abstract class _SampleDrawEventBase_ : IDisposable
    {
        protected object mOwner;
        protected unsafe _CALLBACK_SampleDrawEvent_* _m_Dispatcher;

        public abstract void Delegate(ref int P1, double P2, double P3, int P4, [MarshalAs(UnmanagedType.U1)] bool P5, ref bool P6);

        public _SampleDrawEventBase_(object aOwner)
        {
            mOwner = aOwner;
        }

        private unsafe void Parent_Unhandled()
        {
            if(_m_Dispatcher != null)
            {
                _CALLBACK_SampleDrawEvent_* aCallback = _m_Dispatcher;
                Module1.DestroySampleDrawEventCallback(aCallback);
                Module1.delete(aCallback);
            }
        }

        public unsafe void ClearReff(int aHandle, string aEventName)
        {
            if (aHandle != 0)
                Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

            if(_m_Dispatcher != null)
            {
                _CALLBACK_SampleDrawEvent_* aCallback = _m_Dispatcher;
                Module1.DestroySampleDrawEventCallback(aCallback);
                Module1.delete(aCallback);
            }
            _m_Dispatcher = null;
        }


        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            if (Disposing)
            {
                _CALLBACK_SampleDrawEvent_* aCallback = _m_Dispatcher;
                if(aCallback != null)
                {
                    Module1.DestroySampleDrawEventCallback(aCallback);
                    Module1.delete(aCallback);
                    _m_Dispatcher = null;
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Channel-draw variant whose double pointer refers to native sample memory. _ChannelDrawEvent_
    /// hands this pointer to ChannelDrawEventArgs, whose ChannelDataArray copies the values out.
    /// </summary>
    public abstract class _ChannelDrawEventBase_ : IDisposable
    {
        protected object mOwner;
        protected unsafe _CALLBACK_ChannelDrawEvent_* _m_Dispatcher;

        public abstract unsafe void Delegate(int P1, int P2, double* P3, int P4, [MarshalAs(UnmanagedType.U1)] bool P5);

        public _ChannelDrawEventBase_(object aOwner)
        {
            mOwner = aOwner;
        }

        private unsafe void Parent_Unhandled()
        {
            if(_m_Dispatcher != null)
            {
                _CALLBACK_ChannelDrawEvent_* aCallback = _m_Dispatcher;
                Module1.DestroyChannelDrawEventCallback(aCallback);
                Module1.delete(aCallback);
            }
        }

        public unsafe void ClearReff(int aHandle, string aEventName)
        {
            if (aHandle != 0)
                Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

            if(_m_Dispatcher != null)
            {
                _CALLBACK_ChannelDrawEvent_* aCallback = _m_Dispatcher;
                Module1.DestroyChannelDrawEventCallback(aCallback);
                Module1.delete(aCallback);
            }
            _m_Dispatcher = null;
        }


        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            if (Disposing)
            {
                _CALLBACK_ChannelDrawEvent_* aCallback = _m_Dispatcher;
                if(aCallback != null)
                {
                    Module1.DestroyChannelDrawEventCallback(aCallback);
                    Module1.delete(aCallback);
                    _m_Dispatcher = null;
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    public partial class _ChannelDrawEvent_ : _ChannelDrawEventBase_
    {
        /// <summary>
        /// Managed handler invoked on each native channel-draw call; it is set by AddReff and
        /// CheckReff.
        /// </summary>
        protected ChannelDrawEvent mCallBack;

        /// <summary>
        /// Builds ChannelDrawEventArgs from the second through fifth arguments, dropping the first,
        /// then invokes mCallBack with the owner as sender. AddReff or CheckReff must have set
        /// mCallBack before any call arrives here.
        /// </summary>
        public override unsafe void Delegate(int P1, int P2, double* P3, int P4, [MarshalAs(UnmanagedType.U1)] bool P5)
        {
            ChannelDrawEventArgs args = new ChannelDrawEventArgs(P2, P3, P4, P5);
            mCallBack(mOwner, args);
        }

        /// <summary>
        /// Stores the delegate before AddReffInt runs, so mCallBack is already set when
        /// registration happens. Unlike CheckReff, it does not call ClearReff first.
        /// </summary>
        public void AddReff(int aHandle, string aEventName, ChannelDrawEvent aDelegate)
        {
            mCallBack = aDelegate;
            AddReffInt(aHandle, aEventName);
        }

        /// <summary>
        /// Only a null delegate detaches; any non-null argument leaves both the registration and
        /// mCallBack unchanged. For example, if one handler is removed from a multicast delegate
        /// and others remain, the remaining delegate is non-null and nothing is cleared.
        /// </summary>
        public void RemoveReff(int aHandle, string aEventName, ChannelDrawEvent aDelegate)
        {
            if( aDelegate == null )
                ClearReff(aHandle, aEventName);
        }

        /// <summary>
        /// Re-registers using the current delegate. A null delegate returns at once. Otherwise the
        /// existing dispatcher is released before the new delegate is stored and AddReffInt runs
        /// again.
        /// </summary>
        public void CheckReff(int aHandle, string aEventName, ChannelDrawEvent aDelegate)
        {
            if( aDelegate == null )
                return;

            // A delegate with an empty invocation list is treated the same as null and leaves the
            // current registration in place.
            if( aDelegate.GetInvocationList().GetLength(0) == 0 )
                return;

            // Clearing comes before storing the new delegate and registering, so the previous
            // dispatcher is released before AddReffInt runs.
            ClearReff(aHandle, aEventName);
            mCallBack = aDelegate;
            AddReffInt(aHandle, aEventName);
        }

    }

    /// <summary>
    /// Chart-item-click variant: two ints plus a ref bool that an override can set.
    /// </summary>
    public abstract class _ChartItemClickEventBase_ : IDisposable
    {
        protected object mOwner;
        protected unsafe _CALLBACK_ChartItemClickEvent_* _m_Dispatcher;

        public abstract void Delegate(int P1, int P2, ref bool P3);

        public _ChartItemClickEventBase_(object aOwner)
        {
            mOwner = aOwner;
        }

        private unsafe void Parent_Unhandled()
        {
            if(_m_Dispatcher != null)
            {
                _CALLBACK_ChartItemClickEvent_* aCallback = _m_Dispatcher;
                Module1.DestroyChartItemClickEventCallback(aCallback);
                Module1.delete(aCallback);
            }
        }

        public unsafe void ClearReff(int aHandle, string aEventName)
        {
            if (aHandle != 0)
                Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

            // As in the other bases, a zero aHandle still frees the dispatcher here, even though
            // no native property was cleared.
            if(_m_Dispatcher != null)
            {
                _CALLBACK_ChartItemClickEvent_* aCallback = _m_Dispatcher;
                Module1.DestroyChartItemClickEventCallback(aCallback);
                Module1.delete(aCallback);
            }
            _m_Dispatcher = null;
        }


        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            if (Disposing)
            {
                _CALLBACK_ChartItemClickEvent_* aCallback = _m_Dispatcher;
                if(aCallback != null)
                {
                    Module1.DestroyChartItemClickEventCallback(aCallback);
                    Module1.delete(aCallback);
                    _m_Dispatcher = null;
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Custom-step variant: an int and a double come in, and the ref double and ref bool can be
    /// written back by an override.
    /// </summary>
    public abstract class _CustomStepEventBase_ : IDisposable
    {
        protected object mOwner;
        protected unsafe _CALLBACK_CustomStepEvent_* _m_Dispatcher;

        public abstract void Delegate(int P1, double P2, ref double P3, ref bool P4);

        public _CustomStepEventBase_(object aOwner)
        {
            mOwner = aOwner;
        }

        private unsafe void Parent_Unhandled()
        {
            if(_m_Dispatcher != null)
            {
                _CALLBACK_CustomStepEvent_* aCallback = _m_Dispatcher;
                Module1.DestroyCustomStepEventCallback(aCallback);
                Module1.delete(aCallback);
            }
        }

        public unsafe void ClearReff(int aHandle, string aEventName)
        {
            if (aHandle != 0)
                Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

            if(_m_Dispatcher != null)
            {
                _CALLBACK_CustomStepEvent_* aCallback = _m_Dispatcher;
                Module1.DestroyCustomStepEventCallback(aCallback);
                Module1.delete(aCallback);
            }
            _m_Dispatcher = null;
        }


        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            if (Disposing)
            {
                _CALLBACK_CustomStepEvent_* aCallback = _m_Dispatcher;
                if(aCallback != null)
                {
                    Module1.DestroyCustomStepEventCallback(aCallback);
                    Module1.delete(aCallback);
                    _m_Dispatcher = null;
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Custom-axis-label variant carrying an int, a double and a string. The string is not passed
    /// by reference, so reassigning it inside an override does not reach the caller.
    /// </summary>
    public abstract class _CustomAxisLabelEventBase_ : IDisposable
    {
        protected object mOwner;
        protected unsafe _CALLBACK_CustomAxisLabelEvent_* _m_Dispatcher;

        public abstract void Delegate(int P1, double P2, string P3);

        public _CustomAxisLabelEventBase_(object aOwner)
        {
            mOwner = aOwner;
        }

        private unsafe void Parent_Unhandled()
        {
            if(_m_Dispatcher != null)
            {
                _CALLBACK_CustomAxisLabelEvent_* aCallback = _m_Dispatcher;
                Module1.DestroyCustomAxisLabelEventCallback(aCallback);
                Module1.delete(aCallback);
            }
        }

        public unsafe void ClearReff(int aHandle, string aEventName)
        {
            if (aHandle != 0)
                Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

            if(_m_Dispatcher != null)
            {
                _CALLBACK_CustomAxisLabelEvent_* aCallback = _m_Dispatcher;
                Module1.DestroyCustomAxisLabelEventCallback(aCallback);
                Module1.delete(aCallback);
            }
            _m_Dispatcher = null;
        }


        /// <summary>
        /// Same release rule as every base here: nothing is freed unless Disposing is true and a
        /// dispatcher is held, and the field is nulled afterwards.
        /// </summary>
        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            if (Disposing)
            {
                _CALLBACK_CustomAxisLabelEvent_* aCallback = _m_Dispatcher;
                if(aCallback != null)
                {
                    Module1.DestroyCustomAxisLabelEventCallback(aCallback);
                    Module1.delete(aCallback);
                    _m_Dispatcher = null;
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
