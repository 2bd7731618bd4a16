/*
 * Manages a native callback dispatcher that links a ProcessBlockNotify handler to an event
 * property on a VCL object handle. ClearReff resets that property and releases the dispatcher
 * through Module1.bbh and Module1.delete. CheckReff re-registers by clearing before AddReff, and
 * Dispose releases the dispatcher when called explicitly.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.Native.SLGenericFilter
{
    public partial class _ProcessDataEvent_ : IDisposable
    {
        /// <summary>
        /// Null when no dispatcher is held; ClearReff and Dispose(true) reset it to null after
        /// releasing it.
        /// </summary>
        unsafe _CALLBACK_ProcessDataEvent_ * _m_Dispatcher;

        public _ProcessDataEvent_()
        {
        }

        private unsafe void DeleteDispatcher()
        {
            _CALLBACK_ProcessDataEvent_ * dispatcher = _m_Dispatcher;
            if( dispatcher != null)
            {
                Module1.bbh( dispatcher );
                Module1.delete( dispatcher );
            }
        }

        public unsafe void RemoveReff( int aHandle, string aEventName, ProcessBlockNotify aDelegate)
        {
            // Acts only when a dispatcher is held and the delegate is null, as a delegate becomes
            // once its last handler is removed.
            if ((_m_Dispatcher != null) && (aDelegate == null))
            {
                ClearReff(aHandle, aEventName);
            }
        }

        public unsafe void ClearReff( int aHandle, string aEventName) 
        {
            // A zero handle skips the property reset, but the dispatcher is still released.
            if( aHandle != 0 )
            {
                Vcl.Native.Access.VCL_SetMethodProperty( aHandle, aEventName, 0, 0 );
            }

            _CALLBACK_ProcessDataEvent_ * dispatcher = _m_Dispatcher;
            if ( dispatcher != null)
            {
                Module1.bbh( dispatcher );
                Module1.delete( dispatcher );
            }

            _m_Dispatcher = null;
        }

        public void CheckReff(int aHandle, string aEventName, ProcessBlockNotify aDelegate)
        {
            // A delegate with at least one handler replaces any current registration.
            if ((aDelegate != null) && (aDelegate.GetInvocationList().GetLength(0) != 0))
            {
                ClearReff(aHandle, aEventName);
                AddReff(aHandle, aEventName, aDelegate);
            }
        }

        protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        	if( disposing )
        	{
                _CALLBACK_ProcessDataEvent_ * dispatcher = _m_Dispatcher;
                if( dispatcher != null)
                {
                    Module1.bbh( dispatcher );
                    Module1.delete( dispatcher );
                    _m_Dispatcher = null;
                }
        	}
        }
        
        public void Dispose()
        {
        	Dispose( true );
        	GC.SuppressFinalize( this );
        }

    }
}
