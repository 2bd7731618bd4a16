/*
 * Manages the native dispatcher behind a process-data event, released by Module1.bca followed by
 * Module1.delete. The caller passes the current delegate. CheckReff tears down any old binding and
 * calls AddReff when the delegate is non-null. RemoveReff clears the binding once the delegate is
 * null and a dispatcher exists. ClearReff also zeroes the VCL method property when the handle is
 * nonzero, and Dispose frees any remaining dispatcher.
 */
using System;
using Ixvotix.SignalLab.Native.SLGenericReal;
using OpenWire.Native;

namespace Ixvotix.SignalLab.Native.SLGenericReal
{
	public partial class _ProcessDataEvent_	: IDisposable
	{
		unsafe _CALLBACK_ProcessDataEvent_ *_m_Dispatcher;
		
		public _ProcessDataEvent_()
		{
		
		}

		//******************************************************************
				unsafe private void DestroyDispatcher()
		{
			_CALLBACK_ProcessDataEvent_ *AExisting = _m_Dispatcher;
			if( AExisting != null )
			{
				Module1.bca( AExisting );			
				Module1.delete( AExisting );			
			}
		}
		//******************************************************************
		public unsafe void RemoveReff( int aHandle, string aEventName, ProcessRealNotify aDelegate )
		{
			// A non-null delegate still has subscribers, so the binding stays; if no dispatcher is
			// held, there is nothing to clear.
			if( _m_Dispatcher != null && aDelegate == null )
				ClearReff( aHandle, aEventName );
		}
		// ------------------------------------------------------------------
		public unsafe void ClearReff( int aHandle, string aEventName)
		{
			if(aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

			_CALLBACK_ProcessDataEvent_ *AExisting = _m_Dispatcher;
			if( AExisting != null )
			{
				Module1.bca( AExisting );			
				Module1.delete( AExisting );			
			}

			_m_Dispatcher = null;
		}
		
		//******************************************************************
// ------------------------------------------------------------------
		public void CheckReff( int aHandle, string aEventName, ProcessRealNotify aDelegate )
		{
			if( aDelegate != null && aDelegate.GetInvocationList().GetLength( 0 ) > 0 )
			{
				// Clearing first releases the previous dispatcher, so AddReff does not replace a
				// pointer that is still live.
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
		}
		//******************************************************************
        protected virtual unsafe void Dispose(bool disposing)
        {
            if (disposing)
			{
				_CALLBACK_ProcessDataEvent_ *AExisting = _m_Dispatcher;
				if( AExisting != null )
				{
					Module1.bca( AExisting );			
					Module1.delete( AExisting );			
					_m_Dispatcher = null;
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
