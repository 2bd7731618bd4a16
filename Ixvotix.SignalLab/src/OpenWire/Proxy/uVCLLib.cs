/*
 * Managed wrappers over a native component library: static classes pass an integer Instance handle
 * and their arguments to Module1 functions, and the event-handler base classes own a native
 * dispatcher pointer that ClearReff or Dispose tears down. The four-byte handle structs keep a
 * GCHandle as an int, so native memory can refer to a managed object. Copying one allocates a
 * second handle to the same object, and releasing frees the handle and zeroes the slot. Event
 * bases clear the named method property on the native object before the dispatcher is deleted,
 * then null the pointer so a later Dispose does nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace OpenWire.Proxy {

	public unsafe partial class VCLPinListSynchronizer : IDisposable
	{
	  private OpenWire.Native.TNatPinListSynchronizer* m_Synchronizer;

	  /// <summary>
	  /// Goes through VCLRelease, the same call that Dispose(true) makes.
	  /// </summary>
	  private void Release()
	  {
		this.VCLRelease();
	  }

	  /// <summary>
	  /// Only the disposing path releases anything. With disposing false the method returns without
	  /// touching native state.
	  /// </summary>
	  protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	  {
		if (disposing)
		{
		  this.VCLRelease();
		  return;
		}
	  }

	  /// <summary>
	  /// Releases through Dispose(true), then calls SuppressFinalize so the runtime does not
	  /// finalize an object that is already released.
	  /// </summary>
	  public void Dispose()
	  {
		Dispose(true);
		System.GC.SuppressFinalize((System.Object) this);
	  }
	}


}

/// <summary>
/// Holds a GCHandle as a 32-bit int in four bytes, so a native structure can carry a reference to a
/// managed object.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=4)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(65)]
[Microsoft.VisualC.DebugInfoInPDB]
unsafe struct GcHandleRef2
{
  [System.Runtime.CompilerServices.SpecialName]
  public static void CopyHandle(GcHandleRef2* target, GcHandleRef2* source)
  {
	// Turns the stored int back into a GCHandle to reach the object it refers to.
	var pHandle = new IntPtr(*(int*) source);
	*(int*) target = GCHandle.ToIntPtr(GCHandle.Alloc(((GCHandle) pHandle).Target)).ToInt32();
  }

  [System.Runtime.CompilerServices.SpecialName]
  public static void ReleaseHandle(GcHandleRef2* target)
  {
	// Free drops the reference so the object can be collected, and the slot is then zeroed. A
	// second call on the zeroed slot passes a zero handle to Free, which throws
	// InvalidOperationException.
	var pHandle = new IntPtr(*(int*) target);
	((GCHandle) pHandle).Free();
	*(int*) target = 0;
  }
}

/// <summary>
/// Same layout and copy/release rules as GcHandleRef2, applied to a different native type.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=4)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
unsafe struct GcHandleTicket
{
  [System.Runtime.CompilerServices.SpecialName]
  public static void CopyHandle(GcHandleTicket* target, GcHandleTicket* source)
  {
	var pHandle = new IntPtr(*(int*) source);
	*(int*) target = GCHandle.ToIntPtr(GCHandle.Alloc(((GCHandle) pHandle).Target)).ToInt32();
  }

  [System.Runtime.CompilerServices.SpecialName]
  public static void ReleaseHandle(GcHandleTicket* target)
  {
	var pHandle = new IntPtr(*(int*) target);
	((GCHandle) pHandle).Free();
	*(int*) target = 0;
  }
}

/// <summary>
/// Same int-slot handle scheme: CopyHandle allocates a fresh handle for the target, and
/// ReleaseHandle frees the handle and zeroes the slot.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=4)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
unsafe struct GcHandleToken
{
  [System.Runtime.CompilerServices.SpecialName]
  public static void CopyHandle(GcHandleToken* target, GcHandleToken* source)
  {
	var pHandle = new IntPtr(*(int*) source);
	*(int*) target = GCHandle.ToIntPtr(GCHandle.Alloc(((GCHandle) pHandle).Target)).ToInt32();
  }

  [System.Runtime.CompilerServices.SpecialName]
  public static void ReleaseHandle(GcHandleToken* target)
  {
	var pHandle = new IntPtr(*(int*) target);
	((GCHandle) pHandle).Free();
	*(int*) target = 0;
  }
}

/// <summary>
/// Same int-slot handle scheme as the structs above. Every copy owns a separate handle that must be
/// released.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=4)]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.DebugInfoInPDB]
unsafe struct GcHandleBox2
{
  [System.Runtime.CompilerServices.SpecialName]
  public static void CopyHandle(GcHandleBox2* target, GcHandleBox2* source)
  {
	var pHandle = new IntPtr(*(int*) source);
	*(int*) target = GCHandle.ToIntPtr(GCHandle.Alloc(((GCHandle) pHandle).Target)).ToInt32();
  }

  [System.Runtime.CompilerServices.SpecialName]
  public static void ReleaseHandle(GcHandleBox2* target)
  {
	var pHandle = new IntPtr(*(int*) target);
	((GCHandle) pHandle).Free();
	*(int*) target = 0;
  }
}

/// <summary>
/// Same int-slot handle scheme. A slot that has been released holds zero.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=4)]
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
unsafe struct GcHandleSlot
{
  [System.Runtime.CompilerServices.SpecialName]
  public static void CopyHandle(GcHandleSlot* target, GcHandleSlot* source)
  {
	var pHandle = new IntPtr(*(int*) source);
	*(int*) target = GCHandle.ToIntPtr(GCHandle.Alloc(((GCHandle) pHandle).Target)).ToInt32();
  }

  [System.Runtime.CompilerServices.SpecialName]
  public static void ReleaseHandle(GcHandleSlot* target)
  {
	var pHandle = new IntPtr(*(int*) target);
	((GCHandle) pHandle).Free();
	*(int*) target = 0;
  }
}

/// <summary>
/// Same int-slot handle scheme as GcHandleRef2.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=4)]
[Microsoft.VisualC.DebugInfoInPDB]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.CompilerServices.NativeCppClass]
unsafe struct GcHandleCell2
{
  [System.Runtime.CompilerServices.SpecialName]
  public static void CopyHandle(GcHandleCell2* target, GcHandleCell2* source)
  {
	var pHandle = new IntPtr(*(int*) source);
	*(int*) target = GCHandle.ToIntPtr(GCHandle.Alloc(((GCHandle) pHandle).Target)).ToInt32();
  }

  [System.Runtime.CompilerServices.SpecialName]
  public static void ReleaseHandle(GcHandleCell2* target)
  {
	var pHandle = new IntPtr(*(int*) target);
	((GCHandle) pHandle).Free();
	*(int*) target = 0;
  }
}

namespace std {
	
	/// <summary>
	/// Native type with no state to duplicate, so its copy helper has an empty body.
	/// </summary>
	[System.Runtime.CompilerServices.NativeCppClass]
	[Microsoft.VisualC.MiscellaneousBits(64)]
	[Microsoft.VisualC.DebugInfoInPDB]
	unsafe struct TrivialCopyFirst
	{
	  [System.Runtime.CompilerServices.SpecialName]
	  public static void CopyNoOp(TrivialCopyFirst* target, TrivialCopyFirst* source)
	  {
	  }
	}

	[Microsoft.VisualC.DebugInfoInPDB]
	[Microsoft.VisualC.MiscellaneousBits(64)]
	[System.Runtime.CompilerServices.NativeCppClass]
	unsafe struct TrivialCopySecond
	{
	  /// <summary>
	  /// Empty copy helper, as in TrivialCopyFirst.
	  /// </summary>
	  [System.Runtime.CompilerServices.SpecialName]
	  public static void CopyNoOp(TrivialCopySecond* target, TrivialCopySecond* source)
	  {
	  }
	}

}

namespace Ixvotix.SignalLab.Native {

	public class TSLPair
	{
	  /// <summary>
	  /// Returns the int from Module1.bba unchanged.
	  /// </summary>
	  public static int _LoagVCLLibrary_()
	  {
		return Module1.bba();
	  }
	}

	/// <summary>
	/// Declares no members; it is only a named type in this namespace, like the empty classes after
	/// it.
	/// </summary>
	public class TLPOptionalDisabledPersistent
	{
	}

	public class TLPOptionalEnabledPersistent
	{
	}

	public class TLPOptionalSettingProperty
	{
	}

	public class TLPOptionalVisibilityProperty
	{
	}

	public class TLPPointProperty
	{
	}

	public class TLPMasterPumping
	{
	}

	public class TLPDefaultEnabledMasterPumping
	{
	}

	public class TLPNamedCollectionItem
	{
	}

	public class TLPOptionalNamedCollectionItem
	{
	}

	public class TLPObjectList
	{
	  /// <summary>
	  /// Passes the Instance handle to Module1.coj and returns the count as given.
	  /// </summary>
	  public static int GetCountProp(int Instance)
	  {
		return Module1.coj(Instance);
	  }
	}

	public class TLPLanguage
	{
	  public static uint GetID(int Instance)
	  {
		// The cast to uint keeps the bits: an int of -1 comes back as 4294967295, and non-negative
		// values are unchanged.
		return (uint) Module1.cok(Instance);
	  }
	}

}

namespace Ixvotix.SignalLab.Native.LPControl {
	
	/// <summary>
	/// Pairs an owner object with a native dispatcher pointer. Subclasses implement Delegate to
	/// receive the int argument.
	/// </summary>
	public abstract class _EventHandlerBase_ : System.IDisposable
	{
	  /// <summary>
	  /// Set only by the constructor in the code here.
	  /// </summary>
	  protected System.Object mOwner;
	  
	  /// <summary>
	  /// Null means there is no dispatcher. ClearReff and Dispose set it to null after deleting it,
	  /// so the teardown runs only once through those paths.
	  /// </summary>
	  protected unsafe _CALLBACK_EventHandler_*  _m_Dispatcher;

	  public abstract void Delegate(int P1);

	  public _EventHandlerBase_(Object aOwner)
	  {
		this.mOwner = aOwner;
	  }

	  /// <summary>
	  /// Same teardown as ClearReff, without resetting _m_Dispatcher.
	  /// </summary>
	  private unsafe void ReleaseDispatcher()
	  {
		_CALLBACK_EventHandler_* dispatcher = this._m_Dispatcher;
		if (dispatcher != null)
		{
		  // Module1.btw receives the dispatcher while it is still allocated. Once delete runs, the
		  // pointer no longer refers to live memory.
		  Module1.btw(dispatcher);
		  Module1.delete(dispatcher);
		}
	  }

	  /// <summary>
	  /// A zero aHandle skips the property reset, but the dispatcher is still torn down.
	  /// </summary>
	  public unsafe void ClearReff(int aHandle, string aEventName)
	  {
		if (aHandle != 0)
		{
		  // Assigns an empty method (both parts zero) to the event named aEventName, so the native
		  // object stops referring to the dispatcher before it is deleted.
		  Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);
		}
		_CALLBACK_EventHandler_* dispatcher = this._m_Dispatcher;
		if (dispatcher != null)
		{
		  Module1.btw(dispatcher);
		  Module1.delete(dispatcher);
		}
		// Reset even when it was already null, so a later Dispose finds nothing to free.
		this._m_Dispatcher = null;
	  }

	  /// <summary>
	  /// Frees the dispatcher only when disposing is true and the pointer is non-null. The pointer
	  /// is nulled right after delete.
	  /// </summary>
	  protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	  {
		if (disposing)
		{
		  _CALLBACK_EventHandler_* dispatcher = this._m_Dispatcher;
		  if (dispatcher != null)
		  {
			Module1.btw(dispatcher);
			Module1.delete(dispatcher);
			this._m_Dispatcher = null;
			return;
		  }
		}
	  }

	  public void Dispose()
	  {
		// Runs the disposing path, then suppresses finalization.
		Dispose(true);
		System.GC.SuppressFinalize((System.Object) this);
	  }
	}

}

namespace Ixvotix.SignalLab.Native {
	
	public class TLPOptionalPenProperty
	{
	}

	public class TLPCustomControl
	{
	}

}

namespace Ixvotix.SignalLab.Native {

	using System.Runtime.InteropServices;
	
	/// <summary>
	/// Each method takes a native Instance handle and forwards it, with any other arguments, to a
	/// single Module1 function. Results come back unconverted.
	/// </summary>
	public class TLPGPImage
	{
	  public static void GetFormats(int Instance, int AFormats)
	  {
		Module1.cos(Instance, AFormats);
		return;
	  }
	  
	  /// <summary>
	  /// The bool is marshalled as a single byte (U1).
	  /// </summary>
	  [return: MarshalAs(UnmanagedType.U1)]
	  public static bool IsEmpty(int Instance)
	  {
		return Module1.cot(Instance);
	  }

	  public static void Clear(int Instance)
	  {
		Module1.cou(Instance);
		return;
	  }

	  public static int GetHeight(int Instance)
	  {
		return Module1.cov(Instance);
	  }

	  public static int GetWidth(int Instance)
	  {
		return Module1.cow(Instance);
	  }
	}

	public class TLPGPPoint
	{
	  /// <summary>
	  /// X and Y are floats read and written one coordinate at a time; SetY and SetX each make a
	  /// separate native call.
	  /// </summary>
	  public static float GetY(int Instance)
	  {
		return Module1.cox(Instance);
	  }

	  public static void SetY(int Instance, float AValue)
	  {
		Module1.coy(Instance, AValue);
		return;
	  }

	  public static float GetX(int Instance)
	  {
		return Module1.coz(Instance);
	  }

	  public static void SetX(int Instance, float AValue)
	  {
		Module1.cpa(Instance, AValue);
		return;
	  }
	}

	public class TLPGPSize
	{
	  /// <summary>
	  /// Width and height are read and written as separate float calls.
	  /// </summary>
	  public static float GetHeight(int Instance)
	  {
		return Module1.cpb(Instance);
	  }

	  public static void SetHeight(int Instance, float AValue)
	  {
		Module1.cpc(Instance, AValue);
		return;
	  }

	  public static float GetWidth(int Instance)
	  {
		return Module1.cpd(Instance);
	  }

	  public static void SetWidth(int Instance, float AValue)
	  {
		Module1.cpe(Instance, AValue);
		return;
	  }
	}

	public class TLPGPBlends
	{
	  /// <summary>
	  /// APosition and AValue are passed to Module1.cpf in that order.
	  /// </summary>
	  public static void Add(int Instance, float APosition, float AValue)
	  {
		Module1.cpf(Instance, APosition, AValue);
		return;
	  }

	  public static void Clear(int Instance)
	  {
		Module1.cpg(Instance);
		return;
	  }

	  public static void BeginUpdate(int Instance)
	  {
		Module1.cph(Instance);
		return;
	  }

	  public static void EndUpdate(int Instance)
	  {
		Module1.cpi(Instance);
		return;
	  }

	  /// <summary>
	  /// Returns whatever count Module1.cpl reports for Instance.
	  /// </summary>
	  public static int GetCount(int Instance)
	  {
		return Module1.cpl(Instance);
	  }
	}

	public class TLPGPCenterColor
	{
	}

	public class TLPGPSingleArray
	{
	  public static void Clear(int Instance)
	  {
		Module1.cqh(Instance);
		return;
	  }

	  public static void Add(int Instance, float AValue)
	  {
		Module1.cqi(Instance, AValue);
		return;
	  }

	  public static void BeginUpdate(int Instance)
	  {
		Module1.cqj(Instance);
		return;
	  }

	  public static void EndUpdate(int Instance)
	  {
		Module1.cqk(Instance);
		return;
	  }

	  /// <summary>
	  /// No bounds check is made here: AIndex reaches Module1.cql as given. SetItemProp passes its
	  /// index the same way.
	  /// </summary>
	  public static float GetItem(int Instance, int AIndex)
	  {
		return Module1.cql(Instance, AIndex);
	  }

	  public static void SetItemProp(int Instance, int AIndex, float AValue)
	  {
		Module1.cqm(Instance, AIndex, AValue);
		return;
	  }

	  public static int GetCount(int Instance)
	  {
		return Module1.cqn(Instance);
	  }
	}
	
}

namespace Ixvotix.SignalLab.Native.SLBasicGenericComplex {
	
	/// <summary>
	/// Same dispatcher ownership as the LPControl handler base, with Module1.byw as the teardown
	/// call before delete.
	/// </summary>
	public abstract class _EventHandlerBase_ : System.IDisposable
	{
	  protected System.Object mOwner;
	  
	  protected unsafe _CALLBACK_EventHandler_* _m_Dispatcher;

	  public abstract void Delegate(int P1);

	  public _EventHandlerBase_(Object aOwner)
	  {
		this.mOwner = aOwner;
	  }

	  private unsafe void ReleaseDispatcher()
	  {
		_CALLBACK_EventHandler_* dispatcher = this._m_Dispatcher;
		if (dispatcher != null)
		{
		  Module1.byw(dispatcher);
		  Module1.delete(dispatcher);
		}
	  }

	  /// <summary>
	  /// Clears the named event on a non-zero aHandle, then runs byw and delete on the dispatcher
	  /// and nulls the field.
	  /// </summary>
	  public unsafe void ClearReff(int aHandle, string aEventName)
	  {
		if (aHandle != 0)
		{
		  Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);
		}
		_CALLBACK_EventHandler_* dispatcher = this._m_Dispatcher;
		if (dispatcher != null)
		{
		  Module1.byw(dispatcher);
		  Module1.delete(dispatcher);
		}
		this._m_Dispatcher = null;
	  }

	  protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	  {
		if (disposing)
		{
		  _CALLBACK_EventHandler_* dispatcher = this._m_Dispatcher;
		  if (dispatcher != null)
		  {
			Module1.byw(dispatcher);
			Module1.delete(dispatcher);
			this._m_Dispatcher = null;
			return;
		  }
		}
	  }

	  public void Dispose()
	  {
		Dispose(true);
		System.GC.SuppressFinalize((System.Object) this);
	  }
	}

	
	
	/// <summary>
	/// Like the event-handler base, except that Delegate takes an int and a double, and teardown
	/// goes through Module1.bza before delete.
	/// </summary>
	public abstract class _StartNotifyBase_ : System.IDisposable
	{
	  protected System.Object mOwner;
	  
	  protected unsafe _CALLBACK_StartNotify_* _m_Dispatcher;

	  public abstract void Delegate(int P1, double P2);

	  public _StartNotifyBase_(Object aOwner)
	  {
		this.mOwner = aOwner;
	  }

	  private unsafe void ReleaseDispatcher()
	  {
		_CALLBACK_StartNotify_* dispatcher = this._m_Dispatcher;
		if (dispatcher != null)
		{
		  Module1.bza(dispatcher);
		  Module1.delete(dispatcher);
		}
	  }

	  /// <summary>
	  /// The property reset comes first, so the event no longer points at the dispatcher when bza
	  /// and delete run. The field is then nulled.
	  /// </summary>
	  public unsafe void ClearReff(int aHandle, string aEventName)
	  {
		if (aHandle != 0)
		{
		  Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);
		}
		_CALLBACK_StartNotify_* dispatcher = this._m_Dispatcher;
		if (dispatcher != null)
		{
		  Module1.bza(dispatcher);
		  Module1.delete(dispatcher);
		}
		this._m_Dispatcher = null;
	  }

	  /// <summary>
	  /// Releases only when disposing is true and a dispatcher exists.
	  /// </summary>
	  protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	  {
		if (disposing)
		{
		  _CALLBACK_StartNotify_* dispatcher = this._m_Dispatcher;
		  if (dispatcher != null)
		  {
			Module1.bza(dispatcher);
			Module1.delete(dispatcher);
			this._m_Dispatcher = null;
			return;
		  }
		}
	  }

	  public void Dispose()
	  {
		Dispose(true);
		System.GC.SuppressFinalize((System.Object) this);
	  }
	}
	
}

namespace Ixvotix.SignalLab.Native.SLBasicGenericFilter {
	
	/// <summary>
	/// Same pattern as the event-handler bases above, with Module1.bzq as the teardown call before
	/// delete.
	/// </summary>
	public abstract class _EventHandlerBase_ : System.IDisposable
	{
	  protected System.Object mOwner;
	  
	  protected unsafe _CALLBACK_EventHandler_* _m_Dispatcher;

	  public abstract void Delegate(int P1);

	  public _EventHandlerBase_(Object aOwner)
	  {
		this.mOwner = aOwner;
	  }

	  private unsafe void ReleaseDispatcher()
	  {
		_CALLBACK_EventHandler_* dispatcher = this._m_Dispatcher;
		if (dispatcher != null)
		{
		  Module1.bzq(dispatcher);
		  Module1.delete(dispatcher);
		}
	  }

	  /// <summary>
	  /// A zero aHandle skips the property reset, but bzq and delete still run on any dispatcher,
	  /// which is then nulled.
	  /// </summary>
	  public unsafe void ClearReff(int aHandle, string aEventName)
	  {
		if (aHandle != 0)
		{
		  Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);
		}
		_CALLBACK_EventHandler_* dispatcher = this._m_Dispatcher;
		if (dispatcher != null)
		{
		  Module1.bzq(dispatcher);
		  Module1.delete(dispatcher);
		}
		this._m_Dispatcher = null;
	  }

	  protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	  {
		if (disposing)
		{
		  _CALLBACK_EventHandler_* dispatcher = this._m_Dispatcher;
		  if (dispatcher != null)
		  {
			Module1.bzq(dispatcher);
			Module1.delete(dispatcher);
			this._m_Dispatcher = null;
			return;
		  }
		}
	  }

	  public void Dispose()
	  {
		Dispose(true);
		System.GC.SuppressFinalize((System.Object) this);
	  }
	}

	
	
	/// <summary>
	/// Delegate takes an int and a double. Module1.bzu is called on the dispatcher before delete
	/// frees it.
	/// </summary>
	public abstract class _StartNotifyBase_ : System.IDisposable
	{
	  protected System.Object mOwner;
	  
	  protected unsafe _CALLBACK_StartNotify_* _m_Dispatcher;

	  public abstract void Delegate(int P1, double P2);

	  public _StartNotifyBase_(Object aOwner)
	  {
		this.mOwner = aOwner;
	  }

	  private unsafe void ReleaseDispatcher()
	  {
		_CALLBACK_StartNotify_* dispatcher = this._m_Dispatcher;
		if (dispatcher != null)
		{
		  Module1.bzu(dispatcher);
		  Module1.delete(dispatcher);
		}
	  }

	  /// <summary>
	  /// Clears the event named aEventName, then tears down and nulls the dispatcher, so a later
	  /// Dispose does nothing.
	  /// </summary>
	  public unsafe void ClearReff(int aHandle, string aEventName)
	  {
		if (aHandle != 0)
		{
		  Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);
		}
		_CALLBACK_StartNotify_* dispatcher = this._m_Dispatcher;
		if (dispatcher != null)
		{
		  Module1.bzu(dispatcher);
		  Module1.delete(dispatcher);
		}
		this._m_Dispatcher = null;
	  }

	  /// <summary>
	  /// When disposing is false, nothing is released.
	  /// </summary>
	  protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
	  {
		if (disposing)
		{
		  _CALLBACK_StartNotify_* dispatcher = this._m_Dispatcher;
		  if (dispatcher != null)
		  {
			Module1.bzu(dispatcher);
			Module1.delete(dispatcher);
			this._m_Dispatcher = null;
			return;
		  }
		}
	  }

	  public void Dispose()
	  {
		Dispose(true);
		System.GC.SuppressFinalize((System.Object) this);
	  }
	}
	
}
