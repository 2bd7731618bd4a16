/*
 * Keeps the native dispatcher for a real-buffer generate event, released through Module1.bci and
 * then Module1.delete. CheckReff rebinds for a non-null delegate by clearing before it calls
 * AddReff. RemoveReff clears once the delegate is null. ClearReff resets the VCL method property
 * when the handle is nonzero and then frees the dispatcher, and Dispose frees it as well.
 */
using System;
using Ixvotix.SignalLab.Native.SLGenericRealGen;
using OpenWire.Native;

namespace Ixvotix.SignalLab.Native.SLGenericRealGen
{
	public partial class _GenerateEvent_	: IDisposable
	{
		unsafe _CALLBACK_GenerateEvent_ *_m_Dispatcher;
		
		public _GenerateEvent_()
		{
		
		}

		//******************************************************************
				unsafe private void DestroyDispatcher()
		{
			_CALLBACK_GenerateEvent_ *AExisting = _m_Dispatcher;
			if( AExisting != null )
			{
				Module1.bci( AExisting );			
				Module1.delete( AExisting );			
			}
		}
		//******************************************************************
		public unsafe void RemoveReff( int aHandle, string aEventName, RealBufferGenEvent aDelegate )
		{
			if( _m_Dispatcher != null && aDelegate == null )
				ClearReff( aHandle, aEventName );
		}
		// ------------------------------------------------------------------
		public unsafe void ClearReff( int aHandle, string aEventName)
		{
			// A zero handle has no VCL property to reset, but the dispatcher is still freed.
			if(aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

			_CALLBACK_GenerateEvent_ *AExisting = _m_Dispatcher;
			if( AExisting != null )
			{
				Module1.bci( AExisting );			
				Module1.delete( AExisting );			
			}

			_m_Dispatcher = null;
		}
		
		//******************************************************************
// ------------------------------------------------------------------
		public void CheckReff( int aHandle, string aEventName, RealBufferGenEvent aDelegate )
		{
			// A null delegate leaves the existing binding in place; RemoveReff handles that case.
			if( aDelegate != null && aDelegate.GetInvocationList().GetLength( 0 ) > 0 )
			{
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
		}
		//******************************************************************
        protected virtual unsafe void Dispose(bool disposing)
        {
            // When disposing is false, nothing is released.
            if (disposing)
			{
				_CALLBACK_GenerateEvent_ *AExisting = _m_Dispatcher;
				// The field is nulled before the native calls, so it no longer points at the
				// dispatcher even if bci or delete throws.
				_m_Dispatcher = null;
				if( AExisting != null )
				{
					Module1.bci( AExisting );			
					Module1.delete( AExisting );			
				}
			}
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
		//******************************************************************
 
	}
}
