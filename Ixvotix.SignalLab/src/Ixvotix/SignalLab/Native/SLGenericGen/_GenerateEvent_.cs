/*
 * Holds at most one native generate-event dispatcher and ties its lifetime to a VCL method
 * property. CheckReff rebinds when given a delegate. ClearReff resets the property for a nonzero
 * handle and releases the dispatcher. RemoveReff clears the binding only once the delegate has
 * become null. Dispose releases whatever dispatcher is left. Each release calls Module1.bbs and
 * then Module1.delete on the same pointer.
 */
using System;
using Ixvotix.SignalLab.Native.SLGenericGen;
using OpenWire.Native;

namespace Ixvotix.SignalLab.Native.SLGenericGen
{
	public partial class _GenerateEvent_	: IDisposable
	{
		/// <summary>
		/// Null means no dispatcher is held, and every release path checks for that before touching
		/// native memory.
		/// </summary>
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
				Module1.bbs( AExisting );			
				Module1.delete( AExisting );			
			}
		}
		//******************************************************************
		public unsafe void RemoveReff( int aHandle, string aEventName, BlockBufferGenEvent aDelegate )
		{
			if( _m_Dispatcher != null && aDelegate == null )
				ClearReff( aHandle, aEventName );
		}
		// ------------------------------------------------------------------
		public unsafe void ClearReff( int aHandle, string aEventName)
		{
			// A zero handle skips the property reset, but the dispatcher is still released below.
			if(aHandle != 0)
				Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);

			_CALLBACK_GenerateEvent_ *AExisting = _m_Dispatcher;
			if( AExisting != null )
			{
				Module1.bbs( AExisting );			
				Module1.delete( AExisting );			
			}

			// Nulling the field stops a later Dispose or ClearReff from releasing the same pointer
			// twice.
			_m_Dispatcher = null;
		}
		
		//******************************************************************
// ------------------------------------------------------------------
		public void CheckReff( int aHandle, string aEventName, BlockBufferGenEvent aDelegate )
		{
			if( aDelegate != null && aDelegate.GetInvocationList().GetLength( 0 ) > 0 )
			{
				ClearReff( aHandle, aEventName );
				AddReff( aHandle, aEventName, aDelegate );
			}
		}
		//******************************************************************
        protected virtual unsafe void Dispose(bool disposing)
        {
            if (disposing)
			{
				_CALLBACK_GenerateEvent_ *AExisting = _m_Dispatcher;
				if( AExisting != null )
				{
					Module1.bbs( AExisting );			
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
