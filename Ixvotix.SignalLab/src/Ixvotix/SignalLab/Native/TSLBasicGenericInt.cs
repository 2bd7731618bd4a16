/*
 * The Int variant gets the same start, stop and queue-clearing forwarders, followed by two
 * abstract callback holders. Subclasses of each holder implement Delegate, and each holder owns
 * one native dispatcher pointer while keeping its owner object only as a reference. The dispatcher
 * is released either by ClearReff, which first detaches the named method property from the native
 * handle, or by Dispose. Both paths pass the pointer to a Module1 routine and then to
 * Module1.delete. The two bases differ only in dispatcher type, Delegate signature and that first
 * release routine.
 */
using System;
using OpenWire;
using Vcl.Core;
using Vcl.Controls;
using Vcl.Dbreg;
using Vcl.Editors;
using Vcl;
using Vcl.Buttons;

using static Ixvotix.SignalLab.Native.NativeMethods;

namespace Ixvotix.SignalLab.Native {
	public class TSLBasicGenericInt
	{
		public static void SendStartCommand( int Instance, double ARate )
		{
			_cpp_TSLBasicGenericIntSendStartCommand( Instance, ARate );
		}

		public static void SendStopCommand( int Instance )
		{
			_cpp_TSLBasicGenericIntSendStopCommand( Instance );
		}

		public static void ClearQueue( int Instance )
		{
			_cpp_TSLBasicGenericIntClearQueue( Instance );
		}
	}

	public class TSLBasicStartGenericInt
	{
	}
}

namespace Ixvotix.SignalLab.Native.SLBasicGenericInt
{
	public abstract class _EventHandlerBase_ : IDisposable
	{
		protected object mOwner;
		protected unsafe _CALLBACK_EventHandler_ * _m_Dispatcher;
		public abstract void Delegate( int P1 );
		public _EventHandlerBase_(object aOwner)
		{
			mOwner = aOwner;
		}

		unsafe private void DestroyReff()
		{
			var dispatcher = _m_Dispatcher;
			if( dispatcher != null )
			{
				Module1.cak( dispatcher );
				Module1.delete( dispatcher );
			}
		}

		public unsafe void ClearReff( int aHandle, String aEventName )
		{
			// A zero handle skips detaching the event property, and only the native dispatcher is
			// released.
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty( aHandle, aEventName, 0, 0 );

			var dispatcher = _m_Dispatcher;
			if( dispatcher != null )
			{
				Module1.cak( dispatcher );
				Module1.delete( dispatcher );
			}

			// Clearing the field makes a later ClearReff or Dispose skip the release, so the same
			// dispatcher is not deleted twice.
			_m_Dispatcher = null;
		}

		protected virtual unsafe void Dispose( bool disposing )
		{
			// Only the explicit Dispose path releases the dispatcher, and a call with disposing
			// false frees nothing.
			if( disposing )
			{
				var dispatcher = _m_Dispatcher;
				if( dispatcher != null )
				{
					Module1.cak( dispatcher );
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

	public abstract class _StartNotifyBase_ : IDisposable
	{
		protected object mOwner;
		protected unsafe _CALLBACK_StartNotify_ * _m_Dispatcher;
		public abstract void Delegate( int P1, double P2 );
		public _StartNotifyBase_(object aOwner)
		{
			mOwner = aOwner;
		}

		unsafe private void DestroyReff()
		{
			var dispatcher = _m_Dispatcher;
			if( dispatcher != null )
			{
				Module1.cao( dispatcher );
				Module1.delete( dispatcher );
			}
		}

		public unsafe void ClearReff( int aHandle, String aEventName )
		{
			if( aHandle != 0 )
				Vcl.Native.Access.VCL_SetMethodProperty( aHandle, aEventName, 0, 0 );

			var dispatcher = _m_Dispatcher;
			if( dispatcher != null )
			{
				Module1.cao( dispatcher );
				Module1.delete( dispatcher );
			}

			_m_Dispatcher = null;
		}

		protected virtual unsafe void Dispose( bool disposing )
		{
			if( disposing )
			{
				var dispatcher = _m_Dispatcher;
				if( dispatcher != null )
				{
					Module1.cao( dispatcher );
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
