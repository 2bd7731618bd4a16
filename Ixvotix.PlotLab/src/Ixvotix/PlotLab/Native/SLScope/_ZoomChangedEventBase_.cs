/*
 * Abstract base for a zoom change handler: a subclass implements Delegate, which receives a
 * RealRanges value. The base holds an unmanaged _CALLBACK_ZoomChangedEvent_ dispatcher pointer.
 * ClearReff clears the named method property when the handle is nonzero and then frees the
 * pointer. Dispose(true) frees it without touching any property. After each free the pointer is
 * nulled, so repeated calls are harmless.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.Native.SLScope
{
public abstract class _ZoomChangedEventBase_ : IDisposable
{
	protected	Object	mOwner;

	protected unsafe _CALLBACK_ZoomChangedEvent_*	_m_Dispatcher;

	public abstract void Delegate(System.Int32 P1, System.Int32 P2, Ixvotix.PlotLab.RealRanges P3);

	public _ZoomChangedEventBase_(Object aOwner)
	{
		mOwner = aOwner;
	}

 	private unsafe void _m_Free_()
	{
	   	_CALLBACK_ZoomChangedEvent_* dispatcher;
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
		_CALLBACK_ZoomChangedEvent_* dispatcher;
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

   	/// <summary>
   	/// Only a true argument releases the dispatcher; with false the method does nothing.
   	/// </summary>
   	protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] System.Boolean aDispose)
	{
	   	if (aDispose)
		  {
		   	_CALLBACK_ZoomChangedEvent_* dispatcher;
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

		/// <summary>
		/// This routes through the virtual Dispose(true), so an override that does not call the
		/// base version leaves the dispatcher unreleased.
		/// </summary>
		public void Dispose()
		{
		Dispose(true);
		GC.SuppressFinalize(this);
		}
		 
	#endregion
}
}
