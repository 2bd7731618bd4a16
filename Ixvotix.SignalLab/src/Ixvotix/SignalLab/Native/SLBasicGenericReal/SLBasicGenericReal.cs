/*
 * Lets managed callers work with native component instances, each named by an int handle. The
 * abstract callback bases each hold an owner object, a pointer to a native dispatcher and an
 * abstract Delegate whose parameters fit one event shape. ClearReff and Dispose(true) release that
 * pointer by calling a type-specific Module1 function and then Module1.delete, and then set the
 * field to null, so a later call finds null and skips the release. The static classes pass their
 * Instance handle, unvalidated, as the first argument to a Module1 function, for commands and for
 * property reads and writes. Many classes declare no members at all.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using System.Drawing;
using Vcl.Native;

namespace Ixvotix.SignalLab.Native.SLBasicGenericReal
{
    /// <summary>
    /// Base for a handler whose Delegate takes a single int. The class owns the dispatcher pointer
    /// and releases it through ClearReff or Dispose, in both cases calling Module1.cbe before
    /// Module1.delete.
    /// </summary>
    public abstract class _EventHandlerBase_ : IDisposable
    {
        /// <summary>
        /// Null while no dispatcher is held. Both release paths test it first and reset it to null
        /// afterwards, which stops a second ClearReff or Dispose from passing the same pointer to
        /// Module1.delete again.
        /// </summary>
        protected unsafe _CALLBACK_EventHandler_* _m_Dispatcher;
        /// <summary>
        /// Set once by the constructor and never read in this class; protected so subclasses can
        /// reach it.
        /// </summary>
        protected Object mOwner;
        /// <summary>
        /// Subclasses implement this with the event's single int argument.
        /// </summary>
        public abstract void Delegate(int P1);

        /// <summary>
        /// Only stores the owner. The dispatcher field keeps its default null until it is assigned,
        /// so disposing a fresh instance releases nothing.
        /// </summary>
        public _EventHandlerBase_(Object aOwner)
        {
            mOwner = aOwner;
        }

        private unsafe void finalizer()
        {
            if (_m_Dispatcher != null)
            {
                _CALLBACK_EventHandler_* aDispatcher = _m_Dispatcher;
                Module1.cbe(aDispatcher);
                Module1.delete(aDispatcher);
            }
        }

        /// <summary>
        /// Detaches and releases in a fixed order. For a non-zero handle it first calls
        /// VCL_SetMethodProperty with the event name and two zero arguments, then hands the
        /// dispatcher to Module1.cbe and Module1.delete, then clears the field.
        /// </summary>
        public unsafe void ClearReff(int aHandle, String aEventName)
        {
            // A zero handle skips only the property call; the dispatcher below is still released.
            if (aHandle != 0)
                Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

            if (_m_Dispatcher != null)
            {
                _CALLBACK_EventHandler_* aDispatcher = _m_Dispatcher;
                Module1.cbe(aDispatcher);
                Module1.delete(aDispatcher);
            }

            // Runs even when the field was already null, so ClearReff can be repeated. For
            // example, a second call with handle 0 finds null and changes nothing.
            _m_Dispatcher = null;
        }

        /// <summary>
        /// Releases the dispatcher the same way ClearReff does, but only when disposing is true. It
        /// never calls VCL_SetMethodProperty, so ClearReff is the call that also resets the named
        /// event property on the instance.
        /// </summary>
        unsafe protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                if (_m_Dispatcher != null)
                {
                    _CALLBACK_EventHandler_* aDispatcher = _m_Dispatcher;
                    Module1.cbe(aDispatcher);
                    Module1.delete(aDispatcher);
                }

                _m_Dispatcher = null;
            }
        }

        /// <summary>
        /// IDisposable entry point: releases the dispatcher through the disposing branch, then
        /// removes this object from the finalization queue.
        /// </summary>
        unsafe public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Runs only for objects whose Dispose() was never called, because Dispose() suppresses
        /// finalization.
        /// </summary>
        ~_EventHandlerBase_()
        {
            Dispose(false);
        }

    }
}
namespace Ixvotix.SignalLab.Native.SLBasicGenericReal
{
    /// <summary>
    /// Same life cycle as the int-only handler base, for events whose Delegate takes an int and a
    /// double. Its release calls Module1.cbi before Module1.delete.
    /// </summary>
    public abstract class _StartNotifyBase_ : IDisposable
    {
        protected unsafe _CALLBACK_StartNotify_* _m_Dispatcher;
        protected Object mOwner;
        /// <summary>
        /// Subclasses implement this with both values; the double is a separate argument, not
        /// packed into the int.
        /// </summary>
        public abstract void Delegate(int P1, double P2);

        public _StartNotifyBase_(Object aOwner)
        {
            mOwner = aOwner;
        }

        private unsafe void finalizer()
        {
            if (_m_Dispatcher != null)
            {
                _CALLBACK_StartNotify_* aDispatcher = _m_Dispatcher;
                Module1.cbi(aDispatcher);
                Module1.delete(aDispatcher);
            }
        }

        /// <summary>
        /// Same order as the other bases: a property reset for a non-zero handle, then cbi and
        /// delete, then the field is cleared so repeated calls do nothing more.
        /// </summary>
        public unsafe void ClearReff(int aHandle, String aEventName)
        {
            if (aHandle != 0)
                Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

            if (_m_Dispatcher != null)
            {
                _CALLBACK_StartNotify_* aDispatcher = _m_Dispatcher;
                Module1.cbi(aDispatcher);
                Module1.delete(aDispatcher);
            }

            _m_Dispatcher = null;
        }

        /// <summary>
        /// Only the disposing branch touches the pointer; after it runs the field is null, and a
        /// later ClearReff skips the release.
        /// </summary>
        unsafe protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                if (_m_Dispatcher != null)
                {
                    _CALLBACK_StartNotify_* aDispatcher = _m_Dispatcher;
                    Module1.cbi(aDispatcher);
                    Module1.delete(aDispatcher);
                }

                _m_Dispatcher = null;
            }
        }

        unsafe public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Reached only when Dispose() was skipped, since Dispose() suppresses finalization.
        /// </summary>
        ~_StartNotifyBase_()
        {
            Dispose(false);
        }

    }
}
namespace Ixvotix.SignalLab.Native
{
    /// <summary>
    /// Command forwarders for a generic real instance. Instance is passed through as given, so a
    /// zero or stale handle reaches Module1 unchanged.
    /// </summary>
    public class TSLBasicGenericReal
    {
        static public void SendStartCommand(int Instance, double ARate)
        {
            // ARate is forwarded unchanged alongside the handle. Only this start command carries a
            // rate; the matrix variant's start takes the handle alone.
            Module1.cqy(Instance, ARate);
        }

        static public void SendStopCommand(int Instance)
        {
            // A single Module1 call. Nothing here ties it to an earlier start, so the stop can be
            // sent in any state.
            Module1.cqz(Instance);
        }

        static public void ClearQueue(int Instance)
        {
            // Separate from stop: clearing the queue is its own Module1 call, so stopping does not
            // imply clearing here.
            Module1.cra(Instance);
        }
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLBasicStartGenericReal
    {
    }
}
namespace Ixvotix.SignalLab.Native.SLBasicGenericRealMatrix
{
    /// <summary>
    /// Matrix counterpart of the int-event handler base, with the same class name in another
    /// namespace. Its release calls Module1.cby where the real variant calls Module1.cbe, so the
    /// two bases are not interchangeable.
    /// </summary>
    public abstract class _EventHandlerBase_ : IDisposable
    {
        protected unsafe _CALLBACK_EventHandler_* _m_Dispatcher;
        protected Object mOwner;
        public abstract void Delegate(int P1);

        public _EventHandlerBase_(Object aOwner)
        {
            mOwner = aOwner;
        }

        private unsafe void finalizer()
        {
            if (_m_Dispatcher != null)
            {
                _CALLBACK_EventHandler_* aDispatcher = _m_Dispatcher;
                Module1.cby(aDispatcher);
                Module1.delete(aDispatcher);
            }
        }

        /// <summary>
        /// Identical sequence to the real variant: a property reset for a non-zero handle, then cby
        /// and delete, then the field is cleared.
        /// </summary>
        public unsafe void ClearReff(int aHandle, String aEventName)
        {
            if (aHandle != 0)
                Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

            if (_m_Dispatcher != null)
            {
                _CALLBACK_EventHandler_* aDispatcher = _m_Dispatcher;
                Module1.cby(aDispatcher);
                Module1.delete(aDispatcher);
            }

            _m_Dispatcher = null;
        }

        /// <summary>
        /// Releases through cby and delete when disposing is true, leaving the field null for any
        /// later call.
        /// </summary>
        unsafe protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                if (_m_Dispatcher != null)
                {
                    _CALLBACK_EventHandler_* aDispatcher = _m_Dispatcher;
                    Module1.cby(aDispatcher);
                    Module1.delete(aDispatcher);
                }

                _m_Dispatcher = null;
            }
        }

        unsafe public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~_EventHandlerBase_()
        {
            Dispose(false);
        }

    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLCommonRealMatrixFilter
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    /// <summary>
    /// Start, stop and queue-clear for the matrix variant, each forwarding the handle to its own
    /// Module1 function: crb, crc and crd.
    /// </summary>
    public class TSLBasicGenericRealMatrix
    {
        static public void SendStartCommand(int Instance)
        {
            Module1.crb(Instance);
        }

        static public void SendStopCommand(int Instance)
        {
            Module1.crc(Instance);
        }

        static public void ClearQueue(int Instance)
        {
            Module1.crd(Instance);
        }
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLThreadingQueue
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLThreading
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLBasicThreadedFilter
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLBasicThreadedEnableFilter
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLBasicCommonFilter
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLCommonFilter
    {
        /// <summary>
        /// Returns the double from Module1.cre as is. Nothing is cached, so each call goes back to
        /// Module1.
        /// </summary>
        static public double GetVC_SampleRate(int Instance)
        {
            return Module1.cre(Instance);
        }

    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLCommonRealFilter
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    /// <summary>
    /// Fills caller-supplied buffers: the pointer and the count go through unchanged, and the
    /// caller owns the memory.
    /// </summary>
    public class TSLFilterFrequencyResponse
    {
        /// <summary>
        /// AMagnitudes must stay valid for the whole call, for example through a fixed array of at
        /// least ASize doubles; nothing here checks the pointer or the size.
        /// </summary>
        static unsafe public void GetMagnitudeInt(int Instance, double* AMagnitudes, int ASize)
        {
            Module1.crf(Instance, AMagnitudes, ASize);
        }

        static unsafe public void GetPhaseInt(int Instance, double* APhases, int ASize)
        {
            // Same contract as the magnitude call: APhases must point to memory for ASize doubles
            // that stays valid until Module1.crg returns.
            Module1.crg(Instance, APhases, ASize);
        }

    }
}
namespace Ixvotix.SignalLab.Native
{
    /// <summary>
    /// Unlike TSLCommonFilter, this class can also write the sample rate. The setter and the getter
    /// use different Module1 functions, crh and cri.
    /// </summary>
    public class TSLCommonTapsFilter
    {
        static public void SetSampleRateProp(int Instance, double AValue)
        {
            // AValue is passed without any range check, so zero or negative rates reach
            // Module1.crh unchanged.
            Module1.crh(Instance, AValue);
        }

        static public double GetVC_SampleRate(int Instance)
        {
            return Module1.cri(Instance);
        }

        /// <summary>
        /// The int from Module1.crj is returned as received, without wrapping it in an object.
        /// </summary>
        static public int GetVC_FrequencyResponse(int Instance)
        {
            return Module1.crj(Instance);
        }

    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLCommonComplexFilter
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLCommonIntegerFilter
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLCommonBinaryFilter
    {
    }
}
namespace Ixvotix.SignalLab.Native.SLCommonGen
{
    /// <summary>
    /// Int-event handler base for the generator namespace. Its release calls Module1.cen before
    /// Module1.delete, in ClearReff and in Dispose(true).
    /// </summary>
    public abstract class _EventHandlerBase_ : IDisposable
    {
        protected unsafe _CALLBACK_EventHandler_* _m_Dispatcher;
        protected Object mOwner;
        public abstract void Delegate(int P1);

        public _EventHandlerBase_(Object aOwner)
        {
            mOwner = aOwner;
        }

        private unsafe void finalizer()
        {
            if (_m_Dispatcher != null)
            {
                _CALLBACK_EventHandler_* aDispatcher = _m_Dispatcher;
                Module1.cen(aDispatcher);
                Module1.delete(aDispatcher);
            }
        }

        /// <summary>
        /// Property reset first when the handle is non-zero, then cen and delete, then the field is
        /// cleared.
        /// </summary>
        public unsafe void ClearReff(int aHandle, String aEventName)
        {
            if (aHandle != 0)
                Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

            if (_m_Dispatcher != null)
            {
                _CALLBACK_EventHandler_* aDispatcher = _m_Dispatcher;
                Module1.cen(aDispatcher);
                Module1.delete(aDispatcher);
            }

            _m_Dispatcher = null;
        }

        unsafe protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                if (_m_Dispatcher != null)
                {
                    _CALLBACK_EventHandler_* aDispatcher = _m_Dispatcher;
                    Module1.cen(aDispatcher);
                    Module1.delete(aDispatcher);
                }

                _m_Dispatcher = null;
            }
        }

        /// <summary>
        /// Disposes through the disposing branch, then suppresses finalization.
        /// </summary>
        unsafe public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~_EventHandlerBase_()
        {
            Dispose(false);
        }

    }
}
namespace Ixvotix.SignalLab.Native.SLCommonGen
{
    /// <summary>
    /// Int-and-double event base for the generator namespace; its release calls Module1.cer before
    /// Module1.delete.
    /// </summary>
    public abstract class _StartNotifyBase_ : IDisposable
    {
        protected unsafe _CALLBACK_StartNotify_* _m_Dispatcher;
        protected Object mOwner;
        public abstract void Delegate(int P1, double P2);

        public _StartNotifyBase_(Object aOwner)
        {
            mOwner = aOwner;
        }

        private unsafe void finalizer()
        {
            if (_m_Dispatcher != null)
            {
                _CALLBACK_StartNotify_* aDispatcher = _m_Dispatcher;
                Module1.cer(aDispatcher);
                Module1.delete(aDispatcher);
            }
        }

        /// <summary>
        /// Same detach-then-release order as the other bases, using cer; the cleared field makes
        /// repeated calls harmless.
        /// </summary>
        public unsafe void ClearReff(int aHandle, String aEventName)
        {
            if (aHandle != 0)
                Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

            if (_m_Dispatcher != null)
            {
                _CALLBACK_StartNotify_* aDispatcher = _m_Dispatcher;
                Module1.cer(aDispatcher);
                Module1.delete(aDispatcher);
            }

            _m_Dispatcher = null;
        }

        unsafe protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                if (_m_Dispatcher != null)
                {
                    _CALLBACK_StartNotify_* aDispatcher = _m_Dispatcher;
                    Module1.cer(aDispatcher);
                    Module1.delete(aDispatcher);
                }

                _m_Dispatcher = null;
            }
        }

        unsafe public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~_StartNotifyBase_()
        {
            Dispose(false);
        }

    }
}
namespace Ixvotix.SignalLab.Native
{
    /// <summary>
    /// Pump, Start and Stop each make one Module1 call with the handle; this class enforces no
    /// order among them.
    /// </summary>
    public class TSLBasicCommonGen
    {
        static public void Pump(int Instance)
        {
            // Pump forwards only the handle; whatever it processes is chosen by Module1.crk, not
            // by an argument.
            Module1.crk(Instance);
        }

        static public void Start(int Instance)
        {
            Module1.crl(Instance);
        }

        static public void Stop(int Instance)
        {
            Module1.crm(Instance);
        }

    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLCommonGen
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLCommonBufferGen
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLCommonBaseRealGen
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLCommonBlockGen
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLCommonComplexGen
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLCommonIntGen
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLCommonRealGen
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLComponentItem
    {
        /// <summary>
        /// The bool is described as a one-byte value at the native boundary, so a native nonzero
        /// byte reads as true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        static public bool GetHasEnable(int Instance)
        {
            return Module1.crn(Instance);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        static public bool GetCanDisable(int Instance)
        {
            return Module1.cro(Instance);
        }

        /// <summary>
        /// Gets the index through Module1.crp; it is set through a different function, crq.
        /// </summary>
        static public int GetIndex(int Instance)
        {
            return Module1.crp(Instance);
        }

        /// <summary>
        /// AValue is forwarded without bounds checking, so negative or out-of-range indices reach
        /// Module1.crq unchanged.
        /// </summary>
        static public void SetIndex(int Instance, int AValue)
        {
            Module1.crq(Instance, AValue);
        }

    }
}
namespace Ixvotix.SignalLab.Native
{
    /// <summary>
    /// Same four members as TSLComponentItem, but each forwards to its own Module1 function (crr to
    /// cru), so the two classes are not interchangeable.
    /// </summary>
    public class TSLCustomControlItem
    {
        [return: MarshalAs(UnmanagedType.U1)]
        static public bool GetHasEnable(int Instance)
        {
            return Module1.crr(Instance);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        static public bool GetCanDisable(int Instance)
        {
            return Module1.crs(Instance);
        }

        static public int GetIndex(int Instance)
        {
            return Module1.crt(Instance);
        }

        /// <summary>
        /// Forwards AValue unchecked to Module1.cru.
        /// </summary>
        static public void SetIndex(int Instance, int AValue)
        {
            Module1.cru(Instance, AValue);
        }

    }
}
namespace Ixvotix.SignalLab.Native
{
    /// <summary>
    /// Offers only the two enable flags, with no index getter or setter, each through its own
    /// Module1 function.
    /// </summary>
    public class TLPComponentElement
    {
        [return: MarshalAs(UnmanagedType.U1)]
        static public bool GetHasEnable(int Instance)
        {
            return Module1.crv(Instance);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        static public bool GetCanDisable(int Instance)
        {
            return Module1.crw(Instance);
        }

    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TLPComponentElements
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TLPDrawComponentElement
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TLPGaugeComponentElements
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TLPLinearAnalogComponentElements
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TLPAngularAnalogComponentElements
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TLPClockComponentElements
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TLPMatrixComponentElements
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLOffset
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLDelayValue
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLCoordinateOffset
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLMultiInput
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLRealMultiInput
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TSLComplexMultiInput
    {
    }
}
namespace Ixvotix.SignalLab.Native.ULBasicControl
{
    /// <summary>
    /// Base for key handlers. Its Delegate takes the key as ref ushort, so a subclass can change
    /// the value seen after the call returns. Release uses Module1.cka before Module1.delete.
    /// </summary>
    public abstract class _KeyEventHandlerBase_ : IDisposable
    {
        protected unsafe _CALLBACK_KeyEventHandler_* _m_Dispatcher;
        protected Object mOwner;
        /// <summary>
        /// P2 is passed by reference, so an assignment inside an override is written back to the
        /// caller's variable.
        /// </summary>
        public abstract void Delegate(int P1, ref ushort P2, byte P3);

        public _KeyEventHandlerBase_(Object aOwner)
        {
            mOwner = aOwner;
        }

        private unsafe void finalizer()
        {
            if (_m_Dispatcher != null)
            {
                _CALLBACK_KeyEventHandler_* aDispatcher = _m_Dispatcher;
                Module1.cka(aDispatcher);
                Module1.delete(aDispatcher);
            }
        }

        /// <summary>
        /// For a non-zero handle the named event property is reset first; then cka and delete
        /// release the dispatcher, and the field is cleared.
        /// </summary>
        public unsafe void ClearReff(int aHandle, String aEventName)
        {
            if (aHandle != 0)
                Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

            if (_m_Dispatcher != null)
            {
                _CALLBACK_KeyEventHandler_* aDispatcher = _m_Dispatcher;
                Module1.cka(aDispatcher);
                Module1.delete(aDispatcher);
            }

            _m_Dispatcher = null;
        }

        unsafe protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                if (_m_Dispatcher != null)
                {
                    _CALLBACK_KeyEventHandler_* aDispatcher = _m_Dispatcher;
                    Module1.cka(aDispatcher);
                    Module1.delete(aDispatcher);
                }

                _m_Dispatcher = null;
            }
        }

        unsafe public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~_KeyEventHandlerBase_()
        {
            Dispose(false);
        }

    }
}
namespace Ixvotix.SignalLab.Native.ULBasicControl
{
    /// <summary>
    /// Base for key-press handlers, whose Delegate takes a ref sbyte that an override may rewrite.
    /// Release goes through Module1.cke and then Module1.delete.
    /// </summary>
    public abstract class _KeyPressEventHandlerBase_ : IDisposable
    {
        protected unsafe _CALLBACK_KeyPressEventHandler_* _m_Dispatcher;
        protected Object mOwner;
        /// <summary>
        /// The ref sbyte lets an override replace the value seen by the caller after Delegate
        /// returns.
        /// </summary>
        public abstract void Delegate(int P1, ref sbyte P2);

        public _KeyPressEventHandlerBase_(Object aOwner)
        {
            mOwner = aOwner;
        }

        private unsafe void finalizer()
        {
            if (_m_Dispatcher != null)
            {
                _CALLBACK_KeyPressEventHandler_* aDispatcher = _m_Dispatcher;
                Module1.cke(aDispatcher);
                Module1.delete(aDispatcher);
            }
        }

        /// <summary>
        /// Detaches the named event for a non-zero handle, then releases through cke and delete;
        /// the cleared field makes a second call do nothing.
        /// </summary>
        public unsafe void ClearReff(int aHandle, String aEventName)
        {
            if (aHandle != 0)
                Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

            if (_m_Dispatcher != null)
            {
                _CALLBACK_KeyPressEventHandler_* aDispatcher = _m_Dispatcher;
                Module1.cke(aDispatcher);
                Module1.delete(aDispatcher);
            }

            _m_Dispatcher = null;
        }

        unsafe protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                if (_m_Dispatcher != null)
                {
                    _CALLBACK_KeyPressEventHandler_* aDispatcher = _m_Dispatcher;
                    Module1.cke(aDispatcher);
                    Module1.delete(aDispatcher);
                }

                _m_Dispatcher = null;
            }
        }

        unsafe public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~_KeyPressEventHandlerBase_()
        {
            Dispose(false);
        }

    }
}
namespace Ixvotix.SignalLab.Native.ULBasicControl
{
    /// <summary>
    /// Int-event handler base for the control namespace; it releases through Module1.cki before
    /// Module1.delete.
    /// </summary>
    public abstract class _EventHandlerBase_ : IDisposable
    {
        protected unsafe _CALLBACK_EventHandler_* _m_Dispatcher;
        protected Object mOwner;
        public abstract void Delegate(int P1);

        public _EventHandlerBase_(Object aOwner)
        {
            mOwner = aOwner;
        }

        private unsafe void finalizer()
        {
            if (_m_Dispatcher != null)
            {
                _CALLBACK_EventHandler_* aDispatcher = _m_Dispatcher;
                Module1.cki(aDispatcher);
                Module1.delete(aDispatcher);
            }
        }

        /// <summary>
        /// Same property-reset-then-release order as the other bases, using cki.
        /// </summary>
        public unsafe void ClearReff(int aHandle, String aEventName)
        {
            if (aHandle != 0)
                Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

            if (_m_Dispatcher != null)
            {
                _CALLBACK_EventHandler_* aDispatcher = _m_Dispatcher;
                Module1.cki(aDispatcher);
                Module1.delete(aDispatcher);
            }

            _m_Dispatcher = null;
        }

        unsafe protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                if (_m_Dispatcher != null)
                {
                    _CALLBACK_EventHandler_* aDispatcher = _m_Dispatcher;
                    Module1.cki(aDispatcher);
                    Module1.delete(aDispatcher);
                }

                _m_Dispatcher = null;
            }
        }

        unsafe public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~_EventHandlerBase_()
        {
            Dispose(false);
        }

    }
}
namespace Ixvotix.SignalLab.Native.ULBasicControl
{
    /// <summary>
    /// Base for handlers whose Delegate takes five values: an int, an int, a byte and two more
    /// ints. Release goes through Module1.ckm and then Module1.delete.
    /// </summary>
    public abstract class _MouseEventHandlerBase_ : IDisposable
    {
        protected unsafe _CALLBACK_MouseEventHandler_* _m_Dispatcher;
        protected Object mOwner;
        public abstract void Delegate(int P1, int P2, byte P3, int P4, int P5);

        public _MouseEventHandlerBase_(Object aOwner)
        {
            mOwner = aOwner;
        }

        private unsafe void finalizer()
        {
            if (_m_Dispatcher != null)
            {
                _CALLBACK_MouseEventHandler_* aDispatcher = _m_Dispatcher;
                Module1.ckm(aDispatcher);
                Module1.delete(aDispatcher);
            }
        }

        /// <summary>
        /// For a non-zero handle the property named by aEventName is reset before ckm and delete
        /// receive the dispatcher; the field is then null.
        /// </summary>
        public unsafe void ClearReff(int aHandle, String aEventName)
        {
            if (aHandle != 0)
                Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

            if (_m_Dispatcher != null)
            {
                _CALLBACK_MouseEventHandler_* aDispatcher = _m_Dispatcher;
                Module1.ckm(aDispatcher);
                Module1.delete(aDispatcher);
            }

            _m_Dispatcher = null;
        }

        unsafe protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                if (_m_Dispatcher != null)
                {
                    _CALLBACK_MouseEventHandler_* aDispatcher = _m_Dispatcher;
                    Module1.ckm(aDispatcher);
                    Module1.delete(aDispatcher);
                }

                _m_Dispatcher = null;
            }
        }

        unsafe public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~_MouseEventHandlerBase_()
        {
            Dispose(false);
        }

    }
}
namespace Ixvotix.SignalLab.Native.ULBasicControl
{
    /// <summary>
    /// Base for handlers whose Delegate takes four values: an int, a byte and two ints. Release
    /// uses Module1.ckq, then Module1.delete.
    /// </summary>
    public abstract class _MouseMoveEventHandlerBase_ : IDisposable
    {
        protected unsafe _CALLBACK_MouseMoveEventHandler_* _m_Dispatcher;
        protected Object mOwner;
        public abstract void Delegate(int P1, byte P2, int P3, int P4);

        public _MouseMoveEventHandlerBase_(Object aOwner)
        {
            mOwner = aOwner;
        }

        private unsafe void finalizer()
        {
            if (_m_Dispatcher != null)
            {
                _CALLBACK_MouseMoveEventHandler_* aDispatcher = _m_Dispatcher;
                Module1.ckq(aDispatcher);
                Module1.delete(aDispatcher);
            }
        }

        /// <summary>
        /// Resets the named property when the handle is non-zero, then releases through ckq and
        /// delete and clears the field.
        /// </summary>
        public unsafe void ClearReff(int aHandle, String aEventName)
        {
            if (aHandle != 0)
                Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

            if (_m_Dispatcher != null)
            {
                _CALLBACK_MouseMoveEventHandler_* aDispatcher = _m_Dispatcher;
                Module1.ckq(aDispatcher);
                Module1.delete(aDispatcher);
            }

            _m_Dispatcher = null;
        }

        /// <summary>
        /// Releases through ckq and delete only when disposing is true; the field ends null either
        /// way on that branch.
        /// </summary>
        unsafe protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                if (_m_Dispatcher != null)
                {
                    _CALLBACK_MouseMoveEventHandler_* aDispatcher = _m_Dispatcher;
                    Module1.ckq(aDispatcher);
                    Module1.delete(aDispatcher);
                }

                _m_Dispatcher = null;
            }
        }

        unsafe public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~_MouseMoveEventHandlerBase_()
        {
            Dispose(false);
        }

    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TULBasicControl
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    /// <summary>
    /// Converts between System.Drawing.Color and the value Module1 uses, through the
    /// Vcl.Native.Access helpers in both directions.
    /// </summary>
    public class TULControlBackground
    {
        static public Color GetColor(int Instance)
        {
            // The raw value from Module1.crx goes through GetFromColorVCL before it is returned,
            // so callers never see the native form.
            return Vcl.Native.Access.GetFromColorVCL(Module1.crx(Instance));
        }

        static public void SetColor(int Instance, System.Drawing.Color AValue)
        {
            // AValue is converted by GetVCLColor before Module1.cry receives it; the getter
            // applies the reverse conversion.
            Module1.cry(Instance, Vcl.Native.Access.GetVCLColor(AValue));
        }

    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TULBasicColorControl
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TULColorItem
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TULBasicColorItems
    {
    }
}
namespace Ixvotix.SignalLab.Native
{
    public class TULColorItems
    {
    }
}
