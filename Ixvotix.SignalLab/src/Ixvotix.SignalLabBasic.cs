/*
 * Connects native SignalLab component classes to managed wrapper types and to managed handler
 * objects. The Register methods record a native class name and managed type name pair with
 * Vcl.Native.Access. The Get...Function methods turn an entry-point name into an int address: they
 * try VCL_GetFunction with bba() first, and most component families then fall back to cdg, cdm,
 * cdj, ccx or ccr. Handlers reach native code through a 32-bit slot at the start of a native
 * structure. A Create...Root method stores a GCHandle there, the Get and Invoke methods read it
 * back to reach the handler, and the matching Free method releases it and zeroes the slot. The
 * Delete...Callback thunks run a per-type cleanup and release memory only when bit 0 of flags is
 * set.
 */
using System;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


using Vcl;

internal partial class Module1
{
	/// <summary>
	/// Maps the native class name to the managed type name. The same pair is registered again by
	/// any later call.
	/// </summary>
	internal static void RegisterBasicStartGenericComplexName()
	{
		Vcl.Native.Access.RegisterVclName("TSLBasicStartGenericComplex", "Ixvotix.SignalLab.BasicStartGenericComplex");
	}

	/// <summary>
	/// Resolves a native entry point by name. A zero result from VCL_GetFunction means not found,
	/// and only then is cdg consulted. The result may still be zero if every lookup misses.
	/// </summary>
	internal static unsafe int GetBasicStartGenericComplexFunction(sbyte* function_name)
	{
		// The table argument comes from a fresh bba() call on each lookup, because nothing is
		// cached in this method. Example: if VCL_GetFunction returns 4096, that value is returned
		// at once and cdg is never called.
		int a_handle = VCL_GetFunction(bba(), function_name);
		if ( a_handle != 0 )
		{
			return a_handle;
		}
		// This second lookup passes the same bba() result and name as the first. Trace for a name
		// nobody knows: 0, then 0, then cdg returns 0, so the caller receives 0 and must treat it
		// as not found.
		int a = VCL_GetFunction(bba(), function_name);
		return ((a != 0) ? a : cdg(function_name));
	}

	/// <summary>
	/// Destructor thunk for the native callback object. The cleanup call always runs. Bit 0 of
	/// flags decides whether the object's memory is also released, so zero means destruct in place
	/// only. The same pointer is returned whether or not it was freed, and callers must not
	/// dereference it after a freeing call.
	/// </summary>
	internal static unsafe void* DeleteComplexEventHandlerCallback(Ixvotix.SignalLab.Native.SLBasicGenericComplex._CALLBACK_EventHandler_* callback, uint flags)
	{
		// The cleanup runs before the memory is released, because it reads the object.
		byw(callback);
		// Only bit 0 is tested, so flags 1 and 3 free the object while flags 0 and 2 leave it in
		// place.
		if ( ((int) flags & 1) != 0 )
		{
			// Only the object's memory is released here. This method never calls Free on the
			// GCHandle held in the object's first word.
			Module1.delete(callback);
		}
		return ((void*) callback);
	}

	/// <summary>
	/// Forwards a native event with one int argument to the managed handler. The callback's first
	/// 32-bit word is read as a GCHandle value, its target is cast to _EventHandlerBase_, and
	/// Delegate is called with P1. A zero word throws InvalidOperationException, a target of
	/// another type throws InvalidCastException, and nothing thrown by Delegate is caught here.
	/// </summary>
	internal static unsafe void InvokeComplexEventHandler(Ixvotix.SignalLab.Native.SLBasicGenericComplex._CALLBACK_EventHandler_* callback, int P1)
	{
		// Only 32 bits are read, the same width that the Create...Root methods write with ToInt32.
		// The value is then widened to IntPtr before conversion.
		IntPtr pointer = new IntPtr(*((int*) callback));
		// The explicit conversion is equivalent to GCHandle.FromIntPtr. It yields a copy of the
		// handle value and does not take ownership, so the handle stays allocated after this
		// method returns.
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		((Ixvotix.SignalLab.Native.SLBasicGenericComplex._EventHandlerBase_) handle.Target).Delegate(P1);
	}

	/// <summary>
	/// Same deletion rule as DeleteComplexEventHandlerCallback, with bza as the cleanup step.
	/// Example: flags 1 runs bza, then Module1.delete, then returns callback, while flags 0 runs
	/// only bza.
	/// </summary>
	internal static unsafe void* DeleteComplexStartNotifyCallback(Ixvotix.SignalLab.Native.SLBasicGenericComplex._CALLBACK_StartNotify_* callback, uint flags)
	{
		bza(callback);
		if ( ((int) flags & 1) != 0 )
		{
			Module1.delete(callback);
		}
		return ((void*) callback);
	}

	/// <summary>
	/// Forwards a native start notification carrying an int and a double to the _StartNotifyBase_
	/// handler held by the GCHandle in the callback's first word. P1 and P2 are passed on unchanged
	/// and in that order.
	/// </summary>
	internal static unsafe void InvokeComplexStartNotify(Ixvotix.SignalLab.Native.SLBasicGenericComplex._CALLBACK_StartNotify_* callback, int P1, double P2)
	{
		IntPtr pointer = new IntPtr(*((int*) callback));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		((Ixvotix.SignalLab.Native.SLBasicGenericComplex._StartNotifyBase_) handle.Target).Delegate(P1, P2);
	}

	/// <summary>
	/// Stores a new GCHandle for handler in the first 32-bit word of root, then returns root so the
	/// call can be used as an expression. Each call allocates a fresh handle, so a second call on
	/// the same slot overwrites the first handle without freeing it. Pair every call with exactly
	/// one FreeComplexEventHandlerRoot. IntPtr.ToInt32 throws OverflowException if the handle value
	/// does not fit in Int32.
	/// </summary>
	internal static unsafe mp* CreateComplexEventHandlerRoot(mp* root, Ixvotix.SignalLab.Native.SLBasicGenericComplex._EventHandlerBase_ handler)
	{
		// GCHandle.Alloc creates a normal, non-pinned handle. It keeps the handler alive for the
		// garbage collector until FreeComplexEventHandlerRoot runs, even when no managed reference
		// to it remains.
		IntPtr pointer = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(handler);
		((int*) root)[0] = pointer.ToInt32();
		return root;
	}

	/// <summary>
	/// Copy form: gives target its own GCHandle to the object that source's handle refers to. The
	/// two slots then hold different handle values for one handler, so each must be freed on its
	/// own, and freeing one leaves the other usable. Whatever target held before is overwritten,
	/// not freed.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe mp* CreateComplexEventHandlerRoot(mp* target, mp* source)
	{
		IntPtr pointer = new IntPtr(*((int*) source));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		// If the source slot holds zero, converting it to a GCHandle throws
		// InvalidOperationException, so a freed or never-initialised source cannot be copied.
		IntPtr copy = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(handle.Target);
		((int*) target)[0] = copy.ToInt32();
		return target;
	}

	/// <summary>
	/// Releases the GCHandle stored in root and zeroes the slot, which ends the handle's hold on
	/// the handler. A second call on the same slot reads zero and throws from the conversion, so
	/// Free must run once per Create. Slots copied from this one keep their own handles.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeComplexEventHandlerRoot(mp* root)
	{
		IntPtr pointer = new IntPtr(*((int*) root));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		// The handle is freed before the slot is cleared. If Free throws, the slot keeps its old
		// value.
		handle.Free();
		((int*) root)[0] = 0;
	}

	/// <summary>
	/// Returns the handler that root's GCHandle refers to and changes neither the slot nor the
	/// handle. A zero slot throws InvalidOperationException, and a target that is not an
	/// _EventHandlerBase_ throws InvalidCastException.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Ixvotix.SignalLab.Native.SLBasicGenericComplex._EventHandlerBase_ GetComplexEventHandler(mp* root)
	{
		IntPtr pointer = new IntPtr(*((int*) root));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		return (Ixvotix.SignalLab.Native.SLBasicGenericComplex._EventHandlerBase_) handle.Target;
	}

	/// <summary>
	/// Same pattern as CreateComplexEventHandlerRoot, for the start-notify handler type: one new
	/// GCHandle per call, written into the first word of the mq slot.
	/// </summary>
	internal static unsafe mq* CreateComplexStartNotifyRoot(mq* root, Ixvotix.SignalLab.Native.SLBasicGenericComplex._StartNotifyBase_ handler)
	{
		IntPtr pointer = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(handler);
		((int*) root)[0] = pointer.ToInt32();
		return root;
	}

	/// <summary>
	/// Source keeps its handle and target gets a newly allocated one for the same handler. Both
	/// slots therefore need a FreeComplexStartNotifyRoot call.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe mq* CreateComplexStartNotifyRoot(mq* target, mq* source)
	{
		IntPtr pointer = new IntPtr(*((int*) source));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		IntPtr copy = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(handle.Target);
		((int*) target)[0] = copy.ToInt32();
		return target;
	}

	/// <summary>
	/// Frees the start-notify handle, then writes zero, so a later Get or Free on this slot throws
	/// instead of reaching a released handle.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeComplexStartNotifyRoot(mq* root)
	{
		IntPtr pointer = new IntPtr(*((int*) root));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		handle.Free();
		((int*) root)[0] = 0;
	}

	/// <summary>
	/// Read-only lookup: calling it repeatedly returns the same handler object as long as the slot
	/// is not freed.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Ixvotix.SignalLab.Native.SLBasicGenericComplex._StartNotifyBase_ GetComplexStartNotify(mq* root)
	{
		IntPtr pointer = new IntPtr(*((int*) root));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		return (Ixvotix.SignalLab.Native.SLBasicGenericComplex._StartNotifyBase_) handle.Target;
	}

	/// <summary>
	/// Registers the name mapping, then returns the pointer unchanged so the call can sit inside an
	/// initialiser expression. The same pair is registered by RegisterBasicGenericFilterName.
	/// </summary>
	internal static unsafe Ixvotix.SignalLab.Native.Call.TSLBasicGenericFilter.TLPCompRegisterClass__* RegisterBasicGenericFilterClass(Ixvotix.SignalLab.Native.Call.TSLBasicGenericFilter.TLPCompRegisterClass__* registerClass)
	{
		// The mapping is registered before the pointer is returned, so it exists by the time the
		// caller uses registerClass. The pointer itself is neither read nor changed.
		Vcl.Native.Access.RegisterVclName("TSLBasicGenericFilter", "Ixvotix.SignalLab.BasicGenericFilter");
		return registerClass;
	}

	/// <summary>
	/// Registers the same pair as RegisterBasicGenericFilterClass but takes and returns nothing.
	/// </summary>
	internal static void RegisterBasicGenericFilterName()
	{
		Vcl.Native.Access.RegisterVclName("TSLBasicGenericFilter", "Ixvotix.SignalLab.BasicGenericFilter");
	}

	/// <summary>
	/// A zero from VCL_GetFunction falls back to cdm. Zero is returned only when both miss.
	/// </summary>
	internal static unsafe int GetBasicGenericFilterFunction(sbyte* function_name)
	{
		int a_handle = VCL_GetFunction(bba(), function_name);
		return ((a_handle != 0) ? a_handle : cdm(function_name));
	}

	/// <summary>
	/// Registers the TSLBasicStartGenericFilter pair, which is kept apart from the non-Start filter
	/// pair, and passes registerClass back untouched.
	/// </summary>
	internal static unsafe Ixvotix.SignalLab.Native.Call.TSLBasicStartGenericFilter.TLPCompRegisterClass__* RegisterBasicStartGenericFilterClass(Ixvotix.SignalLab.Native.Call.TSLBasicStartGenericFilter.TLPCompRegisterClass__* registerClass)
	{
		Vcl.Native.Access.RegisterVclName("TSLBasicStartGenericFilter", "Ixvotix.SignalLab.BasicStartGenericFilter");
		return registerClass;
	}

	internal static void RegisterBasicStartGenericFilterName()
	{
		Vcl.Native.Access.RegisterVclName("TSLBasicStartGenericFilter", "Ixvotix.SignalLab.BasicStartGenericFilter");
	}

	/// <summary>
	/// Ends with the same cdm fallback as GetBasicGenericFilterFunction when the direct lookups
	/// return zero.
	/// </summary>
	internal static unsafe int GetBasicStartGenericFilterFunction(sbyte* function_name)
	{
		int a_handle = VCL_GetFunction(bba(), function_name);
		if ( a_handle != 0 )
		{
			return a_handle;
		}
		// This repeated lookup takes the same bba() table and name. A nonzero result from it is
		// returned without calling cdm.
		int a = VCL_GetFunction(bba(), function_name);
		return ((a != 0) ? a : cdm(function_name));
	}

	/// <summary>
	/// Bit 0 of flags selects whether memory is released after bzq runs. The returned pointer is
	/// the argument in both cases.
	/// </summary>
	internal static unsafe void* DeleteFilterEventHandlerCallback(Ixvotix.SignalLab.Native.SLBasicGenericFilter._CALLBACK_EventHandler_* callback, uint flags)
	{
		bzq(callback);
		if ( ((int) flags & 1) != 0 )
		{
			Module1.delete(callback);
		}
		return ((void*) callback);
	}

	/// <summary>
	/// Forwards an int event to the filter family's _EventHandlerBase_. The handle is only read, so
	/// the handler stays rooted after the call.
	/// </summary>
	internal static unsafe void InvokeFilterEventHandler(Ixvotix.SignalLab.Native.SLBasicGenericFilter._CALLBACK_EventHandler_* callback, int P1)
	{
		IntPtr pointer = new IntPtr(*((int*) callback));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		((Ixvotix.SignalLab.Native.SLBasicGenericFilter._EventHandlerBase_) handle.Target).Delegate(P1);
	}

	/// <summary>
	/// Same deletion rule as DeleteFilterEventHandlerCallback, with bzu as the cleanup step.
	/// </summary>
	internal static unsafe void* DeleteFilterStartNotifyCallback(Ixvotix.SignalLab.Native.SLBasicGenericFilter._CALLBACK_StartNotify_* callback, uint flags)
	{
		bzu(callback);
		if ( ((int) flags & 1) != 0 )
		{
			Module1.delete(callback);
		}
		return ((void*) callback);
	}

	/// <summary>
	/// Calls the filter start-notify handler with P1 and P2. The callback's first word must hold a
	/// nonzero GCHandle value, or the conversion throws before any handler runs.
	/// </summary>
	internal static unsafe void InvokeFilterStartNotify(Ixvotix.SignalLab.Native.SLBasicGenericFilter._CALLBACK_StartNotify_* callback, int P1, double P2)
	{
		IntPtr pointer = new IntPtr(*((int*) callback));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		((Ixvotix.SignalLab.Native.SLBasicGenericFilter._StartNotifyBase_) handle.Target).Delegate(P1, P2);
	}

	/// <summary>
	/// Roots a filter event handler in an na slot. The stored int is the handle value, not the
	/// handler's address, and FromIntPtr turns it back into the handle when Get or Invoke reads it.
	/// </summary>
	internal static unsafe na* CreateFilterEventHandlerRoot(na* root, Ixvotix.SignalLab.Native.SLBasicGenericFilter._EventHandlerBase_ handler)
	{
		IntPtr pointer = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(handler);
		((int*) root)[0] = pointer.ToInt32();
		return root;
	}

	/// <summary>
	/// Copies by allocating, not by sharing. Example: source holds handle value H1; after the call
	/// target holds H2, and both FreeFilterEventHandlerRoot(source) and
	/// FreeFilterEventHandlerRoot(target) are needed.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe na* CreateFilterEventHandlerRoot(na* target, na* source)
	{
		IntPtr pointer = new IntPtr(*((int*) source));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		IntPtr copy = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(handle.Target);
		((int*) target)[0] = copy.ToInt32();
		return target;
	}

	/// <summary>
	/// Frees the handle and writes 0, which leaves the slot in the state that makes
	/// GetFilterEventHandler throw rather than return a stale object.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeFilterEventHandlerRoot(na* root)
	{
		IntPtr pointer = new IntPtr(*((int*) root));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		handle.Free();
		((int*) root)[0] = 0;
	}

	/// <summary>
	/// Returns the filter event handler through a cast. A handle rooted for another family's
	/// handler type fails that cast with InvalidCastException.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Ixvotix.SignalLab.Native.SLBasicGenericFilter._EventHandlerBase_ GetFilterEventHandler(na* root)
	{
		IntPtr pointer = new IntPtr(*((int*) root));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		return (Ixvotix.SignalLab.Native.SLBasicGenericFilter._EventHandlerBase_) handle.Target;
	}

	/// <summary>
	/// Allocates one GCHandle per call for the filter start-notify handler. The slot's earlier
	/// content is not read before it is overwritten.
	/// </summary>
	internal static unsafe nb* CreateFilterStartNotifyRoot(nb* root, Ixvotix.SignalLab.Native.SLBasicGenericFilter._StartNotifyBase_ handler)
	{
		IntPtr pointer = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(handler);
		((int*) root)[0] = pointer.ToInt32();
		return root;
	}

	/// <summary>
	/// A source slot of zero makes the conversion throw before any allocation, so target is left
	/// unchanged in that case.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe nb* CreateFilterStartNotifyRoot(nb* target, nb* source)
	{
		IntPtr pointer = new IntPtr(*((int*) source));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		IntPtr copy = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(handle.Target);
		((int*) target)[0] = copy.ToInt32();
		return target;
	}

	/// <summary>
	/// If the slot already holds zero, the conversion throws before Free runs and the slot stays
	/// zero.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeFilterStartNotifyRoot(nb* root)
	{
		IntPtr pointer = new IntPtr(*((int*) root));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		handle.Free();
		((int*) root)[0] = 0;
	}

	/// <summary>
	/// Returns the target cast to _StartNotifyBase_. A handle allocated for null yields null here,
	/// because casting null does not throw.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Ixvotix.SignalLab.Native.SLBasicGenericFilter._StartNotifyBase_ GetFilterStartNotify(nb* root)
	{
		IntPtr pointer = new IntPtr(*((int*) root));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		return (Ixvotix.SignalLab.Native.SLBasicGenericFilter._StartNotifyBase_) handle.Target;
	}

	internal static unsafe Ixvotix.SignalLab.Native.Call.TSLBasicGenericInt.TLPCompRegisterClass__* RegisterBasicGenericIntClass(Ixvotix.SignalLab.Native.Call.TSLBasicGenericInt.TLPCompRegisterClass__* registerClass)
	{
		// Registers the TSLBasicGenericInt pair and returns registerClass unchanged.
		Vcl.Native.Access.RegisterVclName("TSLBasicGenericInt", "Ixvotix.SignalLab.BasicGenericInt");
		return registerClass;
	}

	internal static void RegisterBasicGenericIntName()
	{
		Vcl.Native.Access.RegisterVclName("TSLBasicGenericInt", "Ixvotix.SignalLab.BasicGenericInt");
	}

	/// <summary>
	/// Falls back to cdj only when VCL_GetFunction returns zero.
	/// </summary>
	internal static unsafe int GetBasicGenericIntFunction(sbyte* function_name)
	{
		int a_handle = VCL_GetFunction(bba(), function_name);
		return ((a_handle != 0) ? a_handle : cdj(function_name));
	}

	internal static unsafe Ixvotix.SignalLab.Native.Call.TSLBasicStartGenericInt.TLPCompRegisterClass__* RegisterBasicStartGenericIntClass(Ixvotix.SignalLab.Native.Call.TSLBasicStartGenericInt.TLPCompRegisterClass__* registerClass)
	{
		// Registers the TSLBasicStartGenericInt pair separately from the non-Start Int pair.
		Vcl.Native.Access.RegisterVclName("TSLBasicStartGenericInt", "Ixvotix.SignalLab.BasicStartGenericInt");
		return registerClass;
	}

	internal static void RegisterBasicStartGenericIntName()
	{
		Vcl.Native.Access.RegisterVclName("TSLBasicStartGenericInt", "Ixvotix.SignalLab.BasicStartGenericInt");
	}

	/// <summary>
	/// The final fallback is cdj, as in GetBasicGenericIntFunction.
	/// </summary>
	internal static unsafe int GetBasicStartGenericIntFunction(sbyte* function_name)
	{
		int a_handle = VCL_GetFunction(bba(), function_name);
		if ( a_handle != 0 )
		{
			return a_handle;
		}
		// Repeat lookup before cdj. A nonzero result from either VCL_GetFunction call is returned
		// without consulting cdj.
		int a = VCL_GetFunction(bba(), function_name);
		return ((a != 0) ? a : cdj(function_name));
	}

	/// <summary>
	/// Bit 0 of flags adds a memory release after cak. The pointer is returned either way.
	/// </summary>
	internal static unsafe void* DeleteIntEventHandlerCallback(Ixvotix.SignalLab.Native.SLBasicGenericInt._CALLBACK_EventHandler_* callback, uint flags)
	{
		cak(callback);
		if ( ((int) flags & 1) != 0 )
		{
			Module1.delete(callback);
		}
		return ((void*) callback);
	}

	/// <summary>
	/// Int-family event thunk: the same read, convert, cast and call chain as the other event
	/// thunks, but typed to SLBasicGenericInt._EventHandlerBase_.
	/// </summary>
	internal static unsafe void InvokeIntEventHandler(Ixvotix.SignalLab.Native.SLBasicGenericInt._CALLBACK_EventHandler_* callback, int P1)
	{
		IntPtr pointer = new IntPtr(*((int*) callback));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		((Ixvotix.SignalLab.Native.SLBasicGenericInt._EventHandlerBase_) handle.Target).Delegate(P1);
	}

	/// <summary>
	/// Bit 0 of flags adds a memory release after cao.
	/// </summary>
	internal static unsafe void* DeleteIntStartNotifyCallback(Ixvotix.SignalLab.Native.SLBasicGenericInt._CALLBACK_StartNotify_* callback, uint flags)
	{
		cao(callback);
		if ( ((int) flags & 1) != 0 )
		{
			Module1.delete(callback);
		}
		return ((void*) callback);
	}

	/// <summary>
	/// Passes P1 and P2 straight to the Int family's start-notify handler. No conversion or range
	/// check is applied to the double.
	/// </summary>
	internal static unsafe void InvokeIntStartNotify(Ixvotix.SignalLab.Native.SLBasicGenericInt._CALLBACK_StartNotify_* callback, int P1, double P2)
	{
		IntPtr pointer = new IntPtr(*((int*) callback));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		((Ixvotix.SignalLab.Native.SLBasicGenericInt._StartNotifyBase_) handle.Target).Delegate(P1, P2);
	}

	/// <summary>
	/// Roots an Int event handler in an nm slot. Exactly one FreeIntEventHandlerRoot call per
	/// create releases it.
	/// </summary>
	internal static unsafe nm* CreateIntEventHandlerRoot(nm* root, Ixvotix.SignalLab.Native.SLBasicGenericInt._EventHandlerBase_ handler)
	{
		IntPtr pointer = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(handler);
		((int*) root)[0] = pointer.ToInt32();
		return root;
	}

	/// <summary>
	/// Afterwards target and source hold independent handles to one handler, so freeing source does
	/// not invalidate target.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe nm* CreateIntEventHandlerRoot(nm* target, nm* source)
	{
		IntPtr pointer = new IntPtr(*((int*) source));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		IntPtr copy = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(handle.Target);
		((int*) target)[0] = copy.ToInt32();
		return target;
	}

	/// <summary>
	/// Conversion, Free and zeroing run in that order. A throw at either of the first two steps
	/// leaves the slot's value as it was.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeIntEventHandlerRoot(nm* root)
	{
		IntPtr pointer = new IntPtr(*((int*) root));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		handle.Free();
		((int*) root)[0] = 0;
	}

	/// <summary>
	/// The slot is only read. Several calls share one handler object and never allocate.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Ixvotix.SignalLab.Native.SLBasicGenericInt._EventHandlerBase_ GetIntEventHandler(nm* root)
	{
		IntPtr pointer = new IntPtr(*((int*) root));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		return (Ixvotix.SignalLab.Native.SLBasicGenericInt._EventHandlerBase_) handle.Target;
	}

	/// <summary>
	/// Same rooting rule for the Int start-notify handler in an nn slot: one allocation per call,
	/// one Free per allocation.
	/// </summary>
	internal static unsafe nn* CreateIntStartNotifyRoot(nn* root, Ixvotix.SignalLab.Native.SLBasicGenericInt._StartNotifyBase_ handler)
	{
		IntPtr pointer = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(handler);
		((int*) root)[0] = pointer.ToInt32();
		return root;
	}

	/// <summary>
	/// Target's previous handle, if any, is overwritten without being freed.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe nn* CreateIntStartNotifyRoot(nn* target, nn* source)
	{
		IntPtr pointer = new IntPtr(*((int*) source));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		IntPtr copy = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(handle.Target);
		((int*) target)[0] = copy.ToInt32();
		return target;
	}

	/// <summary>
	/// Zeroing the slot after Free makes a repeated call fail at the conversion instead of freeing
	/// twice.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeIntStartNotifyRoot(nn* root)
	{
		IntPtr pointer = new IntPtr(*((int*) root));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		handle.Free();
		((int*) root)[0] = 0;
	}

	/// <summary>
	/// Returns the Int start-notify handler. A zero slot throws InvalidOperationException instead
	/// of returning null.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Ixvotix.SignalLab.Native.SLBasicGenericInt._StartNotifyBase_ GetIntStartNotify(nn* root)
	{
		IntPtr pointer = new IntPtr(*((int*) root));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		return (Ixvotix.SignalLab.Native.SLBasicGenericInt._StartNotifyBase_) handle.Target;
	}

	internal static unsafe Ixvotix.SignalLab.Native.Call.TSLBasicGenericReal.TLPCompRegisterClass__* RegisterBasicGenericRealClass(Ixvotix.SignalLab.Native.Call.TSLBasicGenericReal.TLPCompRegisterClass__* registerClass)
	{
		// Registers the TSLBasicGenericReal pair and returns registerClass unchanged.
		Vcl.Native.Access.RegisterVclName("TSLBasicGenericReal", "Ixvotix.SignalLab.BasicGenericReal");
		return registerClass;
	}

	internal static void RegisterBasicGenericRealName()
	{
		Vcl.Native.Access.RegisterVclName("TSLBasicGenericReal", "Ixvotix.SignalLab.BasicGenericReal");
	}

	/// <summary>
	/// Falls back to ccx only when VCL_GetFunction returns zero.
	/// </summary>
	internal static unsafe int GetBasicGenericRealFunction(sbyte* function_name)
	{
		int a_handle = VCL_GetFunction(bba(), function_name);
		return ((a_handle != 0) ? a_handle : ccx(function_name));
	}

	internal static unsafe Ixvotix.SignalLab.Native.Call.TSLBasicStartGenericReal.TLPCompRegisterClass__* RegisterBasicStartGenericRealClass(Ixvotix.SignalLab.Native.Call.TSLBasicStartGenericReal.TLPCompRegisterClass__* registerClass)
	{
		// Registers the TSLBasicStartGenericReal pair alongside the non-Start Real pair registered
		// above.
		Vcl.Native.Access.RegisterVclName("TSLBasicStartGenericReal", "Ixvotix.SignalLab.BasicStartGenericReal");
		return registerClass;
	}

	internal static void RegisterBasicStartGenericRealName()
	{
		Vcl.Native.Access.RegisterVclName("TSLBasicStartGenericReal", "Ixvotix.SignalLab.BasicStartGenericReal");
	}

	/// <summary>
	/// The final fallback is ccx when the direct lookups give zero.
	/// </summary>
	internal static unsafe int GetBasicStartGenericRealFunction(sbyte* function_name)
	{
		int a_handle = VCL_GetFunction(bba(), function_name);
		if ( a_handle != 0 )
		{
			return a_handle;
		}
		// Repeat lookup before ccx. Example: first call 0, this call 2048, so 2048 is returned and
		// ccx is not called.
		int a = VCL_GetFunction(bba(), function_name);
		return ((a != 0) ? a : ccx(function_name));
	}

	/// <summary>
	/// Bit 0 of flags adds a memory release after cbe.
	/// </summary>
	internal static unsafe void* DeleteRealEventHandlerCallback(Ixvotix.SignalLab.Native.SLBasicGenericReal._CALLBACK_EventHandler_* callback, uint flags)
	{
		cbe(callback);
		if ( ((int) flags & 1) != 0 )
		{
			Module1.delete(callback);
		}
		return ((void*) callback);
	}

	/// <summary>
	/// Real-family event thunk. The cast is to SLBasicGenericReal._EventHandlerBase_, so only a
	/// handler of that type is accepted.
	/// </summary>
	internal static unsafe void InvokeRealEventHandler(Ixvotix.SignalLab.Native.SLBasicGenericReal._CALLBACK_EventHandler_* callback, int P1)
	{
		IntPtr pointer = new IntPtr(*((int*) callback));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		((Ixvotix.SignalLab.Native.SLBasicGenericReal._EventHandlerBase_) handle.Target).Delegate(P1);
	}

	/// <summary>
	/// Bit 0 of flags adds a memory release after cbi.
	/// </summary>
	internal static unsafe void* DeleteRealStartNotifyCallback(Ixvotix.SignalLab.Native.SLBasicGenericReal._CALLBACK_StartNotify_* callback, uint flags)
	{
		cbi(callback);
		if ( ((int) flags & 1) != 0 )
		{
			Module1.delete(callback);
		}
		return ((void*) callback);
	}

	/// <summary>
	/// Passes the int and the double to the Real family's start-notify handler in the order
	/// received.
	/// </summary>
	internal static unsafe void InvokeRealStartNotify(Ixvotix.SignalLab.Native.SLBasicGenericReal._CALLBACK_StartNotify_* callback, int P1, double P2)
	{
		IntPtr pointer = new IntPtr(*((int*) callback));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		((Ixvotix.SignalLab.Native.SLBasicGenericReal._StartNotifyBase_) handle.Target).Delegate(P1, P2);
	}

	/// <summary>
	/// Roots a Real event handler in an nx slot and returns the slot pointer for chaining.
	/// </summary>
	internal static unsafe nx* CreateRealEventHandlerRoot(nx* root, Ixvotix.SignalLab.Native.SLBasicGenericReal._EventHandlerBase_ handler)
	{
		IntPtr pointer = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(handler);
		((int*) root)[0] = pointer.ToInt32();
		return root;
	}

	/// <summary>
	/// A zero source throws before target is touched. Otherwise target gets a fresh handle to
	/// source's handler.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe nx* CreateRealEventHandlerRoot(nx* target, nx* source)
	{
		IntPtr pointer = new IntPtr(*((int*) source));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		IntPtr copy = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(handle.Target);
		((int*) target)[0] = copy.ToInt32();
		return target;
	}

	/// <summary>
	/// Releases the Real event handler's handle, which ends this slot's hold on the handler, then
	/// clears the slot to zero.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeRealEventHandlerRoot(nx* root)
	{
		IntPtr pointer = new IntPtr(*((int*) root));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		handle.Free();
		((int*) root)[0] = 0;
	}

	/// <summary>
	/// Read-only lookup of the Real event handler. Neither the handle nor the slot changes.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Ixvotix.SignalLab.Native.SLBasicGenericReal._EventHandlerBase_ GetRealEventHandler(nx* root)
	{
		IntPtr pointer = new IntPtr(*((int*) root));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		return (Ixvotix.SignalLab.Native.SLBasicGenericReal._EventHandlerBase_) handle.Target;
	}

	/// <summary>
	/// Same rooting rule for the Real start-notify handler in an ny slot.
	/// </summary>
	internal static unsafe ny* CreateRealStartNotifyRoot(ny* root, Ixvotix.SignalLab.Native.SLBasicGenericReal._StartNotifyBase_ handler)
	{
		IntPtr pointer = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(handler);
		((int*) root)[0] = pointer.ToInt32();
		return root;
	}

	/// <summary>
	/// Produces a second, separately owned handle, so both ny slots must each be freed once.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe ny* CreateRealStartNotifyRoot(ny* target, ny* source)
	{
		IntPtr pointer = new IntPtr(*((int*) source));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		IntPtr copy = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(handle.Target);
		((int*) target)[0] = copy.ToInt32();
		return target;
	}

	/// <summary>
	/// Free, then zero. Calling this again on the same slot throws at the conversion.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeRealStartNotifyRoot(ny* root)
	{
		IntPtr pointer = new IntPtr(*((int*) root));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		handle.Free();
		((int*) root)[0] = 0;
	}

	/// <summary>
	/// Returns the Real start-notify handler. A slot of another family's handler fails the cast.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Ixvotix.SignalLab.Native.SLBasicGenericReal._StartNotifyBase_ GetRealStartNotify(ny* root)
	{
		IntPtr pointer = new IntPtr(*((int*) root));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		return (Ixvotix.SignalLab.Native.SLBasicGenericReal._StartNotifyBase_) handle.Target;
	}

	internal static unsafe Ixvotix.SignalLab.Native.Call.TSLCommonRealMatrixFilter.TLPCompRegisterClass__* RegisterCommonRealMatrixFilterClass(Ixvotix.SignalLab.Native.Call.TSLCommonRealMatrixFilter.TLPCompRegisterClass__* registerClass)
	{
		// Registers the TSLCommonRealMatrixFilter pair and returns registerClass unchanged.
		Vcl.Native.Access.RegisterVclName("TSLCommonRealMatrixFilter", "Ixvotix.SignalLab.CommonRealMatrixFilter");
		return registerClass;
	}

	internal static void RegisterCommonRealMatrixFilterName()
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonRealMatrixFilter", "Ixvotix.SignalLab.CommonRealMatrixFilter");
	}

	/// <summary>
	/// Falls back to ccr when VCL_GetFunction returns zero. GetBasicGenericRealMatrixFunction and
	/// GetCommonFilterFunction use the same fallback.
	/// </summary>
	internal static unsafe int GetCommonRealMatrixFilterFunction(sbyte* function_name)
	{
		int a_handle = VCL_GetFunction(bba(), function_name);
		return ((a_handle != 0) ? a_handle : ccr(function_name));
	}

	internal static unsafe Ixvotix.SignalLab.Native.Call.TSLBasicGenericRealMatrix.TLPCompRegisterClass__* RegisterBasicGenericRealMatrixClass(Ixvotix.SignalLab.Native.Call.TSLBasicGenericRealMatrix.TLPCompRegisterClass__* registerClass)
	{
		// Registers the TSLBasicGenericRealMatrix pair and passes registerClass back untouched.
		Vcl.Native.Access.RegisterVclName("TSLBasicGenericRealMatrix", "Ixvotix.SignalLab.BasicGenericRealMatrix");
		return registerClass;
	}

	internal static void RegisterBasicGenericRealMatrixName()
	{
		Vcl.Native.Access.RegisterVclName("TSLBasicGenericRealMatrix", "Ixvotix.SignalLab.BasicGenericRealMatrix");
	}

	/// <summary>
	/// Two VCL_GetFunction calls, then ccr. The first nonzero result wins, and 0 comes back only if
	/// ccr also returns 0.
	/// </summary>
	internal static unsafe int GetBasicGenericRealMatrixFunction(sbyte* function_name)
	{
		int a_handle = VCL_GetFunction(bba(), function_name);
		if ( a_handle != 0 )
		{
			return a_handle;
		}
		int a = VCL_GetFunction(bba(), function_name);
		return ((a != 0) ? a : ccr(function_name));
	}

	/// <summary>
	/// Bit 0 of flags adds a memory release after cby. Only an event-handler callback exists for
	/// the matrix component here.
	/// </summary>
	internal static unsafe void* DeleteRealMatrixEventHandlerCallback(Ixvotix.SignalLab.Native.SLBasicGenericRealMatrix._CALLBACK_EventHandler_* callback, uint flags)
	{
		cby(callback);
		if ( ((int) flags & 1) != 0 )
		{
			Module1.delete(callback);
		}
		return ((void*) callback);
	}

	/// <summary>
	/// Forwards an int event to the RealMatrix handler. The callback's first word must be a nonzero
	/// handle value whose target is a SLBasicGenericRealMatrix._EventHandlerBase_.
	/// </summary>
	internal static unsafe void InvokeRealMatrixEventHandler(Ixvotix.SignalLab.Native.SLBasicGenericRealMatrix._CALLBACK_EventHandler_* callback, int P1)
	{
		IntPtr pointer = new IntPtr(*((int*) callback));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		((Ixvotix.SignalLab.Native.SLBasicGenericRealMatrix._EventHandlerBase_) handle.Target).Delegate(P1);
	}

	/// <summary>
	/// Roots a RealMatrix event handler in an oj slot. One FreeRealMatrixEventHandlerRoot call must
	/// follow per create.
	/// </summary>
	internal static unsafe oj* CreateRealMatrixEventHandlerRoot(oj* root, Ixvotix.SignalLab.Native.SLBasicGenericRealMatrix._EventHandlerBase_ handler)
	{
		IntPtr pointer = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(handler);
		((int*) root)[0] = pointer.ToInt32();
		return root;
	}

	/// <summary>
	/// Gives target an independent handle to source's handler. Whatever target held before is
	/// overwritten without being freed.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe oj* CreateRealMatrixEventHandlerRoot(oj* target, oj* source)
	{
		IntPtr pointer = new IntPtr(*((int*) source));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		IntPtr copy = (IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(handle.Target);
		((int*) target)[0] = copy.ToInt32();
		return target;
	}

	/// <summary>
	/// Frees the RealMatrix handle and zeroes the slot, so later Get calls throw rather than reach
	/// a released handle.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeRealMatrixEventHandlerRoot(oj* root)
	{
		IntPtr pointer = new IntPtr(*((int*) root));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		handle.Free();
		((int*) root)[0] = 0;
	}

	/// <summary>
	/// Returns the RealMatrix event handler without changing the slot.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe Ixvotix.SignalLab.Native.SLBasicGenericRealMatrix._EventHandlerBase_ GetRealMatrixEventHandler(oj* root)
	{
		IntPtr pointer = new IntPtr(*((int*) root));
		System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) pointer;
		return (Ixvotix.SignalLab.Native.SLBasicGenericRealMatrix._EventHandlerBase_) handle.Target;
	}

	/// <summary>
	/// Registers the TSLThreadingQueue pair and returns registerClass unchanged.
	/// </summary>
	internal static unsafe Ixvotix.SignalLab.Native.Call.TSLThreadingQueue.TLPCompRegisterClass__* RegisterThreadingQueueClass(Ixvotix.SignalLab.Native.Call.TSLThreadingQueue.TLPCompRegisterClass__* registerClass)
	{
		Vcl.Native.Access.RegisterVclName("TSLThreadingQueue", "Ixvotix.SignalLab.ThreadingQueue");
		return registerClass;
	}

	internal static void RegisterThreadingQueueName()
	{
		Vcl.Native.Access.RegisterVclName("TSLThreadingQueue", "Ixvotix.SignalLab.ThreadingQueue");
	}

	/// <summary>
	/// There is no fallback here. A zero result means the name was not found.
	/// </summary>
	internal static unsafe int GetThreadingQueueFunction(sbyte* function_name)
	{
		return VCL_GetFunction(bba(), function_name);
	}

	/// <summary>
	/// Registers the TSLThreading pair and passes registerClass back untouched.
	/// </summary>
	internal static unsafe Ixvotix.SignalLab.Native.Call.TSLThreading.TLPCompRegisterClass__* RegisterThreadingClass(Ixvotix.SignalLab.Native.Call.TSLThreading.TLPCompRegisterClass__* registerClass)
	{
		Vcl.Native.Access.RegisterVclName("TSLThreading", "Ixvotix.SignalLab.Threading");
		return registerClass;
	}

	internal static void RegisterThreadingName()
	{
		Vcl.Native.Access.RegisterVclName("TSLThreading", "Ixvotix.SignalLab.Threading");
	}

	/// <summary>
	/// Single lookup: the result, zero or not, is returned as is, and no fallback is tried.
	/// </summary>
	internal static unsafe int GetThreadingFunction(sbyte* function_name)
	{
		return VCL_GetFunction(bba(), function_name);
	}

	internal static unsafe Ixvotix.SignalLab.Native.Call.TSLBasicThreadedFilter.TLPCompRegisterClass__* RegisterBasicThreadedFilterClass(Ixvotix.SignalLab.Native.Call.TSLBasicThreadedFilter.TLPCompRegisterClass__* registerClass)
	{
		Vcl.Native.Access.RegisterVclName("TSLBasicThreadedFilter", "Ixvotix.SignalLab.BasicThreadedFilter");
		return registerClass;
	}

	internal static void RegisterBasicThreadedFilterName()
	{
		Vcl.Native.Access.RegisterVclName("TSLBasicThreadedFilter", "Ixvotix.SignalLab.BasicThreadedFilter");
	}

	/// <summary>
	/// Single lookup with no fallback, like GetThreadingFunction, so zero reaches the caller
	/// directly.
	/// </summary>
	internal static unsafe int GetBasicThreadedFilterFunction(sbyte* function_name)
	{
		return VCL_GetFunction(bba(), function_name);
	}

	/// <summary>
	/// Registers the TSLBasicThreadedEnableFilter pair and returns registerClass unchanged.
	/// </summary>
	internal static unsafe Ixvotix.SignalLab.Native.Call.TSLBasicThreadedEnableFilter.TLPCompRegisterClass__* RegisterBasicThreadedEnableFilterClass(Ixvotix.SignalLab.Native.Call.TSLBasicThreadedEnableFilter.TLPCompRegisterClass__* registerClass)
	{
		Vcl.Native.Access.RegisterVclName("TSLBasicThreadedEnableFilter", "Ixvotix.SignalLab.BasicThreadedEnableFilter");
		return registerClass;
	}

	internal static void RegisterBasicThreadedEnableFilterName()
	{
		Vcl.Native.Access.RegisterVclName("TSLBasicThreadedEnableFilter", "Ixvotix.SignalLab.BasicThreadedEnableFilter");
	}

	/// <summary>
	/// A zero from the first lookup leads only to a second VCL_GetFunction call, with no further
	/// fallback.
	/// </summary>
	internal static unsafe int GetBasicThreadedEnableFilterFunction(sbyte* function_name)
	{
		int a_handle = VCL_GetFunction(bba(), function_name);
		if ( a_handle != 0 )
		{
			return a_handle;
		}
		return VCL_GetFunction(bba(), function_name);
	}

	/// <summary>
	/// Registers the TSLBasicCommonFilter pair and returns registerClass unchanged.
	/// </summary>
	internal static unsafe Ixvotix.SignalLab.Native.Call.TSLBasicCommonFilter.TLPCompRegisterClass__* RegisterBasicCommonFilterClass(Ixvotix.SignalLab.Native.Call.TSLBasicCommonFilter.TLPCompRegisterClass__* registerClass)
	{
		Vcl.Native.Access.RegisterVclName("TSLBasicCommonFilter", "Ixvotix.SignalLab.BasicCommonFilter");
		return registerClass;
	}

	internal static void RegisterBasicCommonFilterName()
	{
		Vcl.Native.Access.RegisterVclName("TSLBasicCommonFilter", "Ixvotix.SignalLab.BasicCommonFilter");
	}

	/// <summary>
	/// Registers the TSLCommonFilter pair before returning registerClass unchanged.
	/// </summary>
	internal static unsafe Ixvotix.SignalLab.Native.Call.TSLCommonFilter.TLPCompRegisterClass__* RegisterCommonFilterClass(Ixvotix.SignalLab.Native.Call.TSLCommonFilter.TLPCompRegisterClass__* registerClass)
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonFilter", "Ixvotix.SignalLab.CommonFilter");
		return registerClass;
	}

	internal static void RegisterCommonFilterName()
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonFilter", "Ixvotix.SignalLab.CommonFilter");
	}

	/// <summary>
	/// Shares the ccr fallback with the RealMatrix lookups, so a name that VCL_GetFunction misses
	/// is resolved by the same ccr call for both families.
	/// </summary>
	internal static unsafe int GetCommonFilterFunction(sbyte* function_name)
	{
		int a_handle = VCL_GetFunction(bba(), function_name);
		return ((a_handle != 0) ? a_handle : ccr(function_name));
	}
}
