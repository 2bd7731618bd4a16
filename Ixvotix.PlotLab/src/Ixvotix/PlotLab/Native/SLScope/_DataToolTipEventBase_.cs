/*
 * Abstract base for a data tooltip handler that keeps an unmanaged _CALLBACK_DataToolTipEvent_
 * dispatcher pointer and frees it with Module1._o___free_ and then Module1.delete. A subclass
 * supplies Delegate. ClearReff passes zero for both values of the named method property on a
 * nonzero handle before freeing the pointer, and Dispose frees it alone. Both set the pointer to
 * null afterwards, so whichever runs second does nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.Native.SLScope
{
public abstract class _DataToolTipEventBase_ : IDisposable
{
	protected	Object	mOwner;

	protected unsafe _CALLBACK_DataToolTipEvent_*	_m_Dispatcher;

	/// <summary>
	/// Unlike the other handlers, this signature has no ref parameter, so nothing is handed back to
	/// the caller.
	/// </summary>
	public abstract void Delegate(System.Int32 P1, System.Drawing.Point P2, Ixvotix.PlotLab.Native.RealPoint P3, System.String P4);

	public _DataToolTipEventBase_(Object aOwner)
	{
		mOwner = aOwner;
	}

 	private unsafe void _m_Free_()
	{
	   	_CALLBACK_DataToolTipEvent_* dispatcher;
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
		// A zero handle skips the property reset, yet the dispatcher is still released below.
		if (aHandle != 0)
		{
			Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);
		}
		_CALLBACK_DataToolTipEvent_* dispatcher;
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

   	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean aDispose)
	{
	   	if (aDispose)
		  {
		   	_CALLBACK_DataToolTipEvent_* dispatcher;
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
