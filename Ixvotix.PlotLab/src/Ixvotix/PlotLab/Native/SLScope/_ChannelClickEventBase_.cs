/*
 * Abstract base for a channel click handler: a subclass implements Delegate, and the base owns an
 * unmanaged _CALLBACK_ChannelClickEvent_ dispatcher pointer. It releases the pointer through
 * Module1._o___free_ followed by Module1.delete. ClearReff resets the named method property on a
 * nonzero handle and then releases the pointer, while Dispose only releases it.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.Native.SLScope
{
public abstract class _ChannelClickEventBase_ : IDisposable
{
	protected	Object	mOwner;

	protected unsafe _CALLBACK_ChannelClickEvent_*	_m_Dispatcher;

	/// <summary>
	/// P6 is passed by reference so the implementation can hand a Boolean back to whoever raised
	/// the event.
	/// </summary>
	public abstract void Delegate(System.Int32 P1, System.Int32 P2, System.Int32 P3, System.Int32 P4, Ixvotix.PlotLab.Native.RealPoint P5, ref System.Boolean P6);

	public _ChannelClickEventBase_(Object aOwner)
	{
		mOwner = aOwner;
	}

 	private unsafe void _m_Free_()
	{
	   	_CALLBACK_ChannelClickEvent_* dispatcher;
		  {
		   	dispatcher = _m_Dispatcher;
		   	if (dispatcher != null)
			{
				Ixvotix.PlotLab.Native.SLScope.Module1._o___free_(dispatcher);
				Ixvotix.PlotLab.Native.SLScope.Module1.delete(dispatcher);
			}
		}
	}

	public unsafe void ClearReff(System.Int32 aHandle, System.String aEventName)
	{
		if (aHandle != 0)
		{
			Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);
		}
		_CALLBACK_ChannelClickEvent_* dispatcher;
		  {
		   	dispatcher = _m_Dispatcher;
		   	if (dispatcher != null)
			{
				Ixvotix.PlotLab.Native.SLScope.Module1._o___free_(dispatcher);
				Ixvotix.PlotLab.Native.SLScope.Module1.delete(dispatcher);
			}
		}
		// Nulling the pointer makes a later ClearReff or Dispose find null and skip freeing the
		// same dispatcher twice.
		_m_Dispatcher = null;
	}

   	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean aDispose)
	{
	   	if (aDispose)
		  {
		   	_CALLBACK_ChannelClickEvent_* dispatcher;
			  {
			   	dispatcher = _m_Dispatcher;
			   	if (dispatcher != null)
				{
					Ixvotix.PlotLab.Native.SLScope.Module1._o___free_(dispatcher);
					Ixvotix.PlotLab.Native.SLScope.Module1.delete(dispatcher);
				}
			}
			_m_Dispatcher = null;
		}
	}

	#region Destructor

		public void Dispose()
		{
		Dispose(true);
		GC.SuppressFinalize(this);
		}
		 
	#endregion
}
}
