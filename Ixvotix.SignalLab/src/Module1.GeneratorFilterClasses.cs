/*
 * Maps native VCL class names of the signal generators, filters, component elements, inputs and
 * controls to .NET names, resolves named functions for those classes, and manages GC handles that
 * let native records reach managed delegates. Each class has two registration methods that make
 * the same name registration. Most classes also have a lookup that asks VCL_GetFunction with bba()
 * and, on a zero result, falls back to another lookup here or to a helper. Callback records and
 * root slots each keep a GCHandle value in their first int. Create*Root fills a slot, Copy*Root
 * adds a second handle to the same target, Invoke*Callback and Get*Target read a stored value, and
 * Free*Root releases the handle and zeroes the slot.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using Ixvotix.SignalLab.Native.Call;
using Ixvotix.SignalLab.Native.SLCommonGen;

internal partial class Module1
{
	/// <summary>
	/// Registers the native name TSLCommonRealFilter against its .NET name and returns r unchanged,
	/// so the result can be used wherever the registration pointer is expected. The pointer is
	/// neither read nor checked, so a null r comes straight back. Every Register*Class method below
	/// has this same shape for its own class.
	/// </summary>
	internal static unsafe TSLCommonRealFilter.TLPCompRegisterClass__* RegisterCommonRealFilterClass (TSLCommonRealFilter.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonRealFilter", "Ixvotix.SignalLab.CommonRealFilter"); 
		return r; 
	}

	/// <summary>
	/// Makes the same registration as the pointer-taking overload, for callers that have no
	/// registration record. The name pair must stay identical in both methods, or the two paths
	/// would map one native class to different .NET names.
	/// </summary>
	internal static void RegisterCommonRealFilterName ()
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonRealFilter", "Ixvotix.SignalLab.CommonRealFilter"); 
	}

	/// <summary>
	/// Resolves a named function for TSLCommonRealFilter as an int, where zero means not found.
	/// VCL_GetFunction is asked with bba() first, and ccr is asked only when those lookups give
	/// zero. function_name is passed unchanged to every step.
	/// </summary>
	internal static unsafe int GetCommonRealFilterFunction (sbyte* function_name)
	{
		// A nonzero result ends the search here, so an entry found at this step hides any entry
		// for the same name further down the chain.
		int found = VCL_GetFunction (bba (), function_name); 
		if (found != 0) 
			return found; 
		int result = VCL_GetFunction (bba (), function_name); 
		// Example: if both VCL_GetFunction calls return 0 and ccr also returns 0, the method
		// returns 0 and the caller sees the name as unresolved.
		return result != 0 ? result : ccr (function_name); 
	}

	/// <summary>
	/// Same registration pattern, for TSLFilterFrequencyResponse.
	/// </summary>
	internal static unsafe TSLFilterFrequencyResponse.TLPCompRegisterClass__* RegisterFilterFrequencyResponseClass (TSLFilterFrequencyResponse.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TSLFilterFrequencyResponse", "Ixvotix.SignalLab.FilterFrequencyResponse"); 
		return r; 
	}

	internal static void RegisterFilterFrequencyResponseName ()
	{
		Vcl.Native.Access.RegisterVclName("TSLFilterFrequencyResponse", "Ixvotix.SignalLab.FilterFrequencyResponse"); 
	}

	/// <summary>
	/// This lookup has no fallback: the VCL_GetFunction result is returned as it is, including
	/// zero.
	/// </summary>
	internal static unsafe int GetFilterFrequencyResponseFunction (sbyte* function_name)
	{
		return VCL_GetFunction (bba (), function_name); 
	}

	internal static unsafe TSLCommonTapsFilter.TLPCompRegisterClass__* RegisterCommonTapsFilterClass (TSLCommonTapsFilter.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonTapsFilter", "Ixvotix.SignalLab.CommonTapsFilter"); 
		return r; 
	}

	internal static void RegisterCommonTapsFilterName ()
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonTapsFilter", "Ixvotix.SignalLab.CommonTapsFilter"); 
	}

	/// <summary>
	/// Chains into the real-filter lookup. Example: a name that VCL_GetFunction does not find here
	/// goes to GetCommonRealFilterFunction, which runs its own two calls and then ccr. The result
	/// can therefore come from three levels deep, and 0 comes back only if every level returns 0.
	/// </summary>
	internal static unsafe int GetCommonTapsFilterFunction (sbyte* function_name)
	{
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : GetCommonRealFilterFunction (function_name); 
	}

	internal static unsafe TSLCommonComplexFilter.TLPCompRegisterClass__* RegisterCommonComplexFilterClass (TSLCommonComplexFilter.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonComplexFilter", "Ixvotix.SignalLab.CommonComplexFilter"); 
		return r; 
	}

	internal static void RegisterCommonComplexFilterName ()
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonComplexFilter", "Ixvotix.SignalLab.CommonComplexFilter"); 
	}

	/// <summary>
	/// Follows the same order as the real-filter lookup and ends in ccr. The integer and binary
	/// filter lookups below use this exact three-step order as well.
	/// </summary>
	internal static unsafe int GetCommonComplexFilterFunction (sbyte* function_name)
	{
		int found = VCL_GetFunction (bba (), function_name); 
		if (found != 0) 
			return found; 
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : ccr (function_name); 
	}

	internal static unsafe TSLCommonIntegerFilter.TLPCompRegisterClass__* RegisterCommonIntegerFilterClass (TSLCommonIntegerFilter.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonIntegerFilter", "Ixvotix.SignalLab.CommonIntegerFilter"); 
		return r; 
	}

	internal static void RegisterCommonIntegerFilterName ()
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonIntegerFilter", "Ixvotix.SignalLab.CommonIntegerFilter"); 
	}

	internal static unsafe int GetCommonIntegerFilterFunction (sbyte* function_name)
	{
		int found = VCL_GetFunction (bba (), function_name); 
		if (found != 0) 
			return found; 
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : ccr (function_name); 
	}

	internal static unsafe TSLCommonBinaryFilter.TLPCompRegisterClass__* RegisterCommonBinaryFilterClass (TSLCommonBinaryFilter.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonBinaryFilter", "Ixvotix.SignalLab.CommonBinaryFilter"); 
		return r; 
	}

	internal static void RegisterCommonBinaryFilterName ()
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonBinaryFilter", "Ixvotix.SignalLab.CommonBinaryFilter"); 
	}

	internal static unsafe int GetCommonBinaryFilterFunction (sbyte* function_name)
	{
		int found = VCL_GetFunction (bba (), function_name); 
		if (found != 0) 
			return found; 
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : ccr (function_name); 
	}

	internal static unsafe TSLBasicCommonGen.TLPCompRegisterClass__* RegisterBasicCommonGenClass (TSLBasicCommonGen.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TSLBasicCommonGen", "Ixvotix.SignalLab.BasicCommonGen"); 
		return r; 
	}

	internal static void RegisterBasicCommonGenName ()
	{
		Vcl.Native.Access.RegisterVclName("TSLBasicCommonGen", "Ixvotix.SignalLab.BasicCommonGen"); 
	}

	/// <summary>
	/// Plain lookup with no fallback, so a zero from VCL_GetFunction reaches the caller directly.
	/// </summary>
	internal static unsafe int GetBasicCommonGenFunction (sbyte* function_name)
	{
		return VCL_GetFunction (bba (), function_name); 
	}

	internal static unsafe TSLCommonGen.TLPCompRegisterClass__* RegisterCommonGenClass (TSLCommonGen.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonGen", "Ixvotix.SignalLab.CommonGen"); 
		return r; 
	}

	internal static void RegisterCommonGenName ()
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonGen", "Ixvotix.SignalLab.CommonGen"); 
	}

	/// <summary>
	/// Both steps call VCL_GetFunction with bba(). If the first call returns zero, the second
	/// result is returned as it is, so no helper is consulted and zero can come out.
	/// </summary>
	internal static unsafe int GetCommonGenFunction (sbyte* function_name)
	{
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : VCL_GetFunction (bba (), function_name); 
	}

	/// <summary>
	/// CommonBufferGen only registers its names here; it has no function lookup in this file.
	/// </summary>
	internal static unsafe TSLCommonBufferGen.TLPCompRegisterClass__* RegisterCommonBufferGenClass (TSLCommonBufferGen.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonBufferGen", "Ixvotix.SignalLab.CommonBufferGen"); 
		return r; 
	}

	internal static void RegisterCommonBufferGenName ()
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonBufferGen", "Ixvotix.SignalLab.CommonBufferGen"); 
	}

	internal static unsafe TSLCommonBaseRealGen.TLPCompRegisterClass__* RegisterCommonBaseRealGenClass (TSLCommonBaseRealGen.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonBaseRealGen", "Ixvotix.SignalLab.CommonBaseRealGen"); 
		return r; 
	}

	internal static void RegisterCommonBaseRealGenName ()
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonBaseRealGen", "Ixvotix.SignalLab.CommonBaseRealGen"); 
	}

	/// <summary>
	/// The base-real, block, complex and integer generator lookups fall back to cdv rather than ccr
	/// when VCL_GetFunction returns zero.
	/// </summary>
	internal static unsafe int GetCommonBaseRealGenFunction (sbyte* function_name)
	{
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : cdv (function_name); 
	}

	internal static unsafe TSLCommonBlockGen.TLPCompRegisterClass__* RegisterCommonBlockGenClass (TSLCommonBlockGen.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonBlockGen", "Ixvotix.SignalLab.CommonBlockGen"); 
		return r; 
	}

	internal static void RegisterCommonBlockGenName ()
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonBlockGen", "Ixvotix.SignalLab.CommonBlockGen"); 
	}

	internal static unsafe int GetCommonBlockGenFunction (sbyte* function_name)
	{
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : cdv (function_name); 
	}

	internal static unsafe TSLCommonComplexGen.TLPCompRegisterClass__* RegisterCommonComplexGenClass (TSLCommonComplexGen.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonComplexGen", "Ixvotix.SignalLab.CommonComplexGen"); 
		return r; 
	}

	internal static void RegisterCommonComplexGenName ()
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonComplexGen", "Ixvotix.SignalLab.CommonComplexGen"); 
	}

	internal static unsafe int GetCommonComplexGenFunction (sbyte* function_name)
	{
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : cdv (function_name); 
	}

	internal static unsafe TSLCommonIntGen.TLPCompRegisterClass__* RegisterCommonIntGenClass (TSLCommonIntGen.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonIntGen", "Ixvotix.SignalLab.CommonIntGen"); 
		return r; 
	}

	internal static void RegisterCommonIntGenName ()
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonIntGen", "Ixvotix.SignalLab.CommonIntGen"); 
	}

	internal static unsafe int GetCommonIntGenFunction (sbyte* function_name)
	{
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : cdv (function_name); 
	}

	internal static unsafe TSLCommonRealGen.TLPCompRegisterClass__* RegisterCommonRealGenClass (TSLCommonRealGen.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonRealGen", "Ixvotix.SignalLab.CommonRealGen"); 
		return r; 
	}

	internal static void RegisterCommonRealGenName ()
	{
		Vcl.Native.Access.RegisterVclName("TSLCommonRealGen", "Ixvotix.SignalLab.CommonRealGen"); 
	}

	/// <summary>
	/// The real-generator lookup makes one more VCL_GetFunction call before it reaches cdv,
	/// mirroring the filter lookups' three-step order.
	/// </summary>
	internal static unsafe int GetCommonRealGenFunction (sbyte* function_name)
	{
		int found = VCL_GetFunction (bba (), function_name); 
		if (found != 0) 
			return found; 
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : cdv (function_name); 
	}

	/// <summary>
	/// Tears down an event-handler callback record. cen runs on r, and then the memory is released
	/// with delete only when bit 0 of flags is set. Example: flags 1 or 3 release the record, while
	/// flags 0 or 2 leave it allocated. The incoming pointer value is returned in both cases.
	/// </summary>
	internal static unsafe void* DestroyEventHandlerCallback (_CALLBACK_EventHandler_* r, uint flags)
	{
		// cen receives r while its memory is still allocated; if it ran after the delete, it would
		// be handed released memory.
		cen (r);
		if ((flags & 1u) != 0u)
			delete ((void*)r);

		return (void*)r;
	}

	/// <summary>
	/// Forwards a native event to managed code. The first int of the record is read as a GCHandle
	/// value, its Target is cast to _EventHandlerBase_, and that object's Delegate is called with
	/// P1. A zero value in that slot makes the GCHandle conversion throw, and a target of another
	/// type makes the cast throw.
	/// </summary>
	internal static unsafe void InvokeEventHandlerCallback (_CALLBACK_EventHandler_* r, int P1)
	{
		GCHandle handle = (GCHandle)new IntPtr (*(int*)r);
		((_EventHandlerBase_)handle.Target).Delegate (P1);
	}

	/// <summary>
	/// Same teardown as the event-handler version, except that cer runs on r before the optional
	/// delete.
	/// </summary>
	internal static unsafe void* DestroyStartNotifyCallback (_CALLBACK_StartNotify_* r, uint flags)
	{
		cer (r);
		if ((flags & 1u) != 0u)
			delete ((void*)r);

		return (void*)r;
	}

	/// <summary>
	/// Same forwarding as the event-handler invoke, but with two arguments: P1 and P2 pass
	/// unchanged to the Delegate of the _StartNotifyBase_ target.
	/// </summary>
	internal static unsafe void InvokeStartNotifyCallback (_CALLBACK_StartNotify_* r, int P1, double P2)
	{
		GCHandle handle = (GCHandle)new IntPtr (*(int*)r);
		((_StartNotifyBase_)handle.Target).Delegate (P1, P2);
	}

	/// <summary>
	/// Roots target with a normal GCHandle, so the collector keeps it alive while the slot holds
	/// only an int. The object is not pinned and may move, because only the handle value is stored.
	/// Each call allocates one handle, and that handle stays allocated until FreeEventHandlerRoot
	/// is called on this slot.
	/// </summary>
	internal static unsafe pd* CreateEventHandlerRoot (pd* r, _EventHandlerBase_ target)
	{
		IntPtr handlePtr = (IntPtr)GCHandle.Alloc ((object)target);
		*(int*)r = (int)handlePtr.ToPointer ();
		return r;
	}

	/// <summary>
	/// Gives destination its own new handle to the same target rather than copying the int. Source
	/// and destination can therefore be freed independently, and each must be freed once. Freeing
	/// the source first still leaves the target reachable through destination.
	/// </summary>
	[SpecialName]
	internal static unsafe pd* CopyEventHandlerRoot (pd* destination, pd* source)
	{
		// A zeroed source slot makes this conversion throw before any new handle is allocated or
		// destination is written.
		GCHandle sourceHandle = (GCHandle)new IntPtr (*(int*)source);
		IntPtr handlePtr = (IntPtr)GCHandle.Alloc (sourceHandle.Target);
		*(int*)destination = (int)handlePtr.ToPointer ();
		return destination;
	}

	/// <summary>
	/// DebuggerStepThrough makes the debugger step over this method. It releases the handle stored
	/// in r and leaves the slot holding zero.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static unsafe void FreeEventHandlerRoot (pd* r)
	{
		GCHandle handle = (GCHandle)new IntPtr (*(int*)r);
		// The slot is zeroed after the Free. A later read through GetEventHandlerTarget, or a
		// second free of the same slot, then throws on the zero value instead of using a released
		// handle.
		handle.Free ();
		*(int*)r = 0;
	}

	/// <summary>
	/// Returns the rooted object without changing ownership: the handle stays allocated and the
	/// slot keeps its value. A zeroed slot makes the conversion throw.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe _EventHandlerBase_ GetEventHandlerTarget (pd* r)
	{
		GCHandle handle = (GCHandle)new IntPtr (*(int*)r);
		return (_EventHandlerBase_)handle.Target;
	}

	/// <summary>
	/// Start-notify counterpart of CreateEventHandlerRoot. Each call allocates one handle, which
	/// FreeStartNotifyRoot releases.
	/// </summary>
	internal static unsafe pe* CreateStartNotifyRoot (pe* r, _StartNotifyBase_ target)
	{
		IntPtr handlePtr = (IntPtr)GCHandle.Alloc ((object)target);
		*(int*)r = (int)handlePtr.ToPointer ();
		return r;
	}

	/// <summary>
	/// Like CopyEventHandlerRoot, this allocates a second, independent handle. Destination and
	/// source must each be freed.
	/// </summary>
	[SpecialName]
	internal static unsafe pe* CopyStartNotifyRoot (pe* destination, pe* source)
	{
		GCHandle sourceHandle = (GCHandle)new IntPtr (*(int*)source);
		IntPtr handlePtr = (IntPtr)GCHandle.Alloc (sourceHandle.Target);
		*(int*)destination = (int)handlePtr.ToPointer ();
		return destination;
	}

	/// <summary>
	/// Releases the start-notify handle and zeroes the slot, so any later read or free of this slot
	/// throws.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void FreeStartNotifyRoot (pe* r)
	{
		GCHandle handle = (GCHandle)new IntPtr (*(int*)r);
		handle.Free ();
		*(int*)r = 0;
	}

	/// <summary>
	/// Reads the stored target without freeing it. The slot must hold a handle that has not been
	/// released.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe _StartNotifyBase_ GetStartNotifyTarget (pe* r)
	{
		GCHandle handle = (GCHandle)new IntPtr (*(int*)r);
		return (_StartNotifyBase_)handle.Target;
	}

	/// <summary>
	/// Registers TSLComponentItem. Its lookup is the last step of the component element chains
	/// below.
	/// </summary>
	internal static unsafe TSLComponentItem.TLPCompRegisterClass__* RegisterComponentItemClass (TSLComponentItem.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TSLComponentItem", "Ixvotix.SignalLab.ComponentItem"); 
		return r; 
	}

	internal static void RegisterComponentItemName ()
	{
		Vcl.Native.Access.RegisterVclName("TSLComponentItem", "Ixvotix.SignalLab.ComponentItem"); 
	}

	/// <summary>
	/// GetComponentElementFunction and GetDrawComponentElementFunction both fall back to this
	/// lookup, so a name they fail to find ends here with whatever this single VCL_GetFunction call
	/// returns.
	/// </summary>
	internal static unsafe int GetComponentItemFunction (sbyte* function_name)
	{
		return VCL_GetFunction (bba (), function_name); 
	}

	internal static unsafe TSLCustomControlItem.TLPCompRegisterClass__* RegisterCustomControlItemClass (TSLCustomControlItem.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TSLCustomControlItem", "Ixvotix.SignalLab.CustomControlItem"); 
		return r; 
	}

	internal static void RegisterCustomControlItemName ()
	{
		Vcl.Native.Access.RegisterVclName("TSLCustomControlItem", "Ixvotix.SignalLab.CustomControlItem"); 
	}

	/// <summary>
	/// Falls back to btt instead of another lookup in this file.
	/// </summary>
	internal static unsafe int GetCustomControlItemFunction (sbyte* function_name)
	{
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : btt (function_name); 
	}

	internal static unsafe TLPComponentElement.TLPCompRegisterClass__* RegisterComponentElementClass (TLPComponentElement.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TLPComponentElement", "Ixvotix.SignalLab.ComponentElement"); 
		return r; 
	}

	internal static void RegisterComponentElementName ()
	{
		Vcl.Native.Access.RegisterVclName("TLPComponentElement", "Ixvotix.SignalLab.ComponentElement"); 
	}

	/// <summary>
	/// Example: if VCL_GetFunction returns 0 here, the result is whatever
	/// GetComponentItemFunction's own call gives, which may also be 0.
	/// </summary>
	internal static unsafe int GetComponentElementFunction (sbyte* function_name)
	{
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : GetComponentItemFunction (function_name); 
	}

	internal static unsafe TLPComponentElements.TLPCompRegisterClass__* RegisterComponentElementsClass (TLPComponentElements.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TLPComponentElements", "Ixvotix.SignalLab.ComponentElements"); 
		return r; 
	}

	internal static void RegisterComponentElementsName ()
	{
		Vcl.Native.Access.RegisterVclName("TLPComponentElements", "Ixvotix.SignalLab.ComponentElements"); 
	}

	internal static unsafe int GetComponentElementsFunction (sbyte* function_name)
	{
		return VCL_GetFunction (bba (), function_name); 
	}

	internal static unsafe TLPDrawComponentElement.TLPCompRegisterClass__* RegisterDrawComponentElementClass (TLPDrawComponentElement.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TLPDrawComponentElement", "Ixvotix.SignalLab.DrawComponentElement"); 
		return r; 
	}

	internal static void RegisterDrawComponentElementName ()
	{
		Vcl.Native.Access.RegisterVclName("TLPDrawComponentElement", "Ixvotix.SignalLab.DrawComponentElement"); 
	}

	/// <summary>
	/// Makes two VCL_GetFunction calls before it defers to GetComponentItemFunction. The first
	/// nonzero value returns at once.
	/// </summary>
	internal static unsafe int GetDrawComponentElementFunction (sbyte* function_name)
	{
		int found = VCL_GetFunction (bba (), function_name); 
		if (found != 0) 
			return found; 
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : GetComponentItemFunction (function_name); 
	}

	internal static unsafe TLPGaugeComponentElements.TLPCompRegisterClass__* RegisterGaugeComponentElementsClass (TLPGaugeComponentElements.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGaugeComponentElements", "Ixvotix.SignalLab.GaugeComponentElements"); 
		return r; 
	}

	internal static void RegisterGaugeComponentElementsName ()
	{
		Vcl.Native.Access.RegisterVclName("TLPGaugeComponentElements", "Ixvotix.SignalLab.GaugeComponentElements"); 
	}

	/// <summary>
	/// The gauge, clock and matrix element lookups each make two VCL_GetFunction calls and consult
	/// no helper.
	/// </summary>
	internal static unsafe int GetGaugeComponentElementsFunction (sbyte* function_name)
	{
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : VCL_GetFunction (bba (), function_name); 
	}

	/// <summary>
	/// The linear and angular analog element classes only register names; they have no function
	/// lookup here.
	/// </summary>
	internal static unsafe TLPLinearAnalogComponentElements.TLPCompRegisterClass__* RegisterLinearAnalogComponentElementsClass (TLPLinearAnalogComponentElements.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TLPLinearAnalogComponentElements", "Ixvotix.SignalLab.LinearAnalogComponentElements"); 
		return r; 
	}

	internal static void RegisterLinearAnalogComponentElementsName ()
	{
		Vcl.Native.Access.RegisterVclName("TLPLinearAnalogComponentElements", "Ixvotix.SignalLab.LinearAnalogComponentElements"); 
	}

	internal static unsafe TLPAngularAnalogComponentElements.TLPCompRegisterClass__* RegisterAngularAnalogComponentElementsClass (TLPAngularAnalogComponentElements.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TLPAngularAnalogComponentElements", "Ixvotix.SignalLab.AngularAnalogComponentElements"); 
		return r; 
	}

	internal static void RegisterAngularAnalogComponentElementsName ()
	{
		Vcl.Native.Access.RegisterVclName("TLPAngularAnalogComponentElements", "Ixvotix.SignalLab.AngularAnalogComponentElements"); 
	}

	internal static unsafe TLPClockComponentElements.TLPCompRegisterClass__* RegisterClockComponentElementsClass (TLPClockComponentElements.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TLPClockComponentElements", "Ixvotix.SignalLab.ClockComponentElements"); 
		return r; 
	}

	internal static void RegisterClockComponentElementsName ()
	{
		Vcl.Native.Access.RegisterVclName("TLPClockComponentElements", "Ixvotix.SignalLab.ClockComponentElements"); 
	}

	internal static unsafe int GetClockComponentElementsFunction (sbyte* function_name)
	{
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : VCL_GetFunction (bba (), function_name); 
	}

	internal static unsafe TLPMatrixComponentElements.TLPCompRegisterClass__* RegisterMatrixComponentElementsClass (TLPMatrixComponentElements.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TLPMatrixComponentElements", "Ixvotix.SignalLab.MatrixComponentElements"); 
		return r; 
	}

	internal static void RegisterMatrixComponentElementsName ()
	{
		Vcl.Native.Access.RegisterVclName("TLPMatrixComponentElements", "Ixvotix.SignalLab.MatrixComponentElements"); 
	}

	internal static unsafe int GetMatrixComponentElementsFunction (sbyte* function_name)
	{
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : VCL_GetFunction (bba (), function_name); 
	}

	/// <summary>
	/// Registers TSLOffset. Its lookup below has no fallback.
	/// </summary>
	internal static unsafe TSLOffset.TLPCompRegisterClass__* RegisterOffsetClass (TSLOffset.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TSLOffset", "Ixvotix.SignalLab.Offset"); 
		return r; 
	}

	internal static void RegisterOffsetName ()
	{
		Vcl.Native.Access.RegisterVclName("TSLOffset", "Ixvotix.SignalLab.Offset"); 
	}

	internal static unsafe int GetOffsetFunction (sbyte* function_name)
	{
		return VCL_GetFunction (bba (), function_name); 
	}

	internal static unsafe TSLDelayValue.TLPCompRegisterClass__* RegisterDelayValueClass (TSLDelayValue.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TSLDelayValue", "Ixvotix.SignalLab.DelayValue"); 
		return r; 
	}

	internal static void RegisterDelayValueName ()
	{
		Vcl.Native.Access.RegisterVclName("TSLDelayValue", "Ixvotix.SignalLab.DelayValue"); 
	}

	internal static unsafe int GetDelayValueFunction (sbyte* function_name)
	{
		return VCL_GetFunction (bba (), function_name); 
	}

	internal static unsafe TSLCoordinateOffset.TLPCompRegisterClass__* RegisterCoordinateOffsetClass (TSLCoordinateOffset.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TSLCoordinateOffset", "Ixvotix.SignalLab.CoordinateOffset"); 
		return r; 
	}

	internal static void RegisterCoordinateOffsetName ()
	{
		Vcl.Native.Access.RegisterVclName("TSLCoordinateOffset", "Ixvotix.SignalLab.CoordinateOffset"); 
	}

	/// <summary>
	/// The coordinate-offset lookup, like the real and complex multi-input lookups, returns the
	/// second VCL_GetFunction result as it is.
	/// </summary>
	internal static unsafe int GetCoordinateOffsetFunction (sbyte* function_name)
	{
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : VCL_GetFunction (bba (), function_name); 
	}

	internal static unsafe TSLMultiInput.TLPCompRegisterClass__* RegisterMultiInputClass (TSLMultiInput.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TSLMultiInput", "Ixvotix.SignalLab.MultiInput"); 
		return r; 
	}

	internal static void RegisterMultiInputName ()
	{
		Vcl.Native.Access.RegisterVclName("TSLMultiInput", "Ixvotix.SignalLab.MultiInput"); 
	}

	/// <summary>
	/// Plain lookup: zero from VCL_GetFunction means unresolved.
	/// </summary>
	internal static unsafe int GetMultiInputFunction (sbyte* function_name)
	{
		return VCL_GetFunction (bba (), function_name); 
	}

	internal static unsafe TSLRealMultiInput.TLPCompRegisterClass__* RegisterRealMultiInputClass (TSLRealMultiInput.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TSLRealMultiInput", "Ixvotix.SignalLab.RealMultiInput"); 
		return r; 
	}

	internal static void RegisterRealMultiInputName ()
	{
		Vcl.Native.Access.RegisterVclName("TSLRealMultiInput", "Ixvotix.SignalLab.RealMultiInput"); 
	}

	internal static unsafe int GetRealMultiInputFunction (sbyte* function_name)
	{
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : VCL_GetFunction (bba (), function_name); 
	}

	internal static unsafe TSLComplexMultiInput.TLPCompRegisterClass__* RegisterComplexMultiInputClass (TSLComplexMultiInput.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TSLComplexMultiInput", "Ixvotix.SignalLab.ComplexMultiInput"); 
		return r; 
	}

	internal static void RegisterComplexMultiInputName ()
	{
		Vcl.Native.Access.RegisterVclName("TSLComplexMultiInput", "Ixvotix.SignalLab.ComplexMultiInput"); 
	}

	internal static unsafe int GetComplexMultiInputFunction (sbyte* function_name)
	{
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : VCL_GetFunction (bba (), function_name); 
	}

	internal static unsafe TULBasicControl.TLPCompRegisterClass__* RegisterBasicControlClass (TULBasicControl.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TULBasicControl", "Ixvotix.SignalLab.BasicControl"); 
		return r; 
	}

	internal static void RegisterBasicControlName ()
	{
		Vcl.Native.Access.RegisterVclName("TULBasicControl", "Ixvotix.SignalLab.BasicControl"); 
	}

	/// <summary>
	/// The basic-control lookup falls back to byn. GetBasicColorControlFunction ends in byn as
	/// well, after one more call.
	/// </summary>
	internal static unsafe int GetBasicControlFunction (sbyte* function_name)
	{
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : byn (function_name); 
	}

	internal static unsafe TULControlBackground.TLPCompRegisterClass__* RegisterControlBackgroundClass (TULControlBackground.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TULControlBackground", "Ixvotix.SignalLab.ControlBackground"); 
		return r; 
	}

	internal static void RegisterControlBackgroundName ()
	{
		Vcl.Native.Access.RegisterVclName("TULControlBackground", "Ixvotix.SignalLab.ControlBackground"); 
	}

	internal static unsafe int GetControlBackgroundFunction (sbyte* function_name)
	{
		return VCL_GetFunction (bba (), function_name); 
	}

	internal static unsafe TULBasicColorControl.TLPCompRegisterClass__* RegisterBasicColorControlClass (TULBasicColorControl.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TULBasicColorControl", "Ixvotix.SignalLab.BasicColorControl"); 
		return r; 
	}

	internal static void RegisterBasicColorControlName ()
	{
		Vcl.Native.Access.RegisterVclName("TULBasicColorControl", "Ixvotix.SignalLab.BasicColorControl"); 
	}

	/// <summary>
	/// The first nonzero VCL_GetFunction result returns early. byn is reached only after both calls
	/// return zero.
	/// </summary>
	internal static unsafe int GetBasicColorControlFunction (sbyte* function_name)
	{
		int found = VCL_GetFunction (bba (), function_name); 
		if (found != 0) 
			return found; 
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : byn (function_name); 
	}

	internal static unsafe TULColorItem.TLPCompRegisterClass__* RegisterColorItemClass (TULColorItem.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TULColorItem", "Ixvotix.SignalLab.ColorItem"); 
		return r; 
	}

	internal static void RegisterColorItemName ()
	{
		Vcl.Native.Access.RegisterVclName("TULColorItem", "Ixvotix.SignalLab.ColorItem"); 
	}

	/// <summary>
	/// The color-item lookup falls back to byb, a helper used by no other lookup here.
	/// </summary>
	internal static unsafe int GetColorItemFunction (sbyte* function_name)
	{
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : byb (function_name); 
	}

	internal static unsafe TULBasicColorItems.TLPCompRegisterClass__* RegisterBasicColorItemsClass (TULBasicColorItems.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TULBasicColorItems", "Ixvotix.SignalLab.BasicColorItems"); 
		return r; 
	}

	internal static void RegisterBasicColorItemsName ()
	{
		Vcl.Native.Access.RegisterVclName("TULBasicColorItems", "Ixvotix.SignalLab.BasicColorItems"); 
	}

	/// <summary>
	/// Falls back to bye. GetColorItemsFunction shares this helper and adds one more
	/// VCL_GetFunction call before it.
	/// </summary>
	internal static unsafe int GetBasicColorItemsFunction (sbyte* function_name)
	{
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : bye (function_name); 
	}

	internal static unsafe TULColorItems.TLPCompRegisterClass__* RegisterColorItemsClass (TULColorItems.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TULColorItems", "Ixvotix.SignalLab.ColorItems"); 
		return r; 
	}

	internal static void RegisterColorItemsName ()
	{
		Vcl.Native.Access.RegisterVclName("TULColorItems", "Ixvotix.SignalLab.ColorItems"); 
	}

	internal static unsafe int GetColorItemsFunction (sbyte* function_name)
	{
		int found = VCL_GetFunction (bba (), function_name); 
		if (found != 0) 
			return found; 
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : bye (function_name); 
	}

	internal static unsafe TULBasicControlProperty.TLPCompRegisterClass__* RegisterBasicControlPropertyClass (TULBasicControlProperty.TLPCompRegisterClass__* r)
	{
		Vcl.Native.Access.RegisterVclName("TULBasicControlProperty", "Ixvotix.SignalLab.BasicControlProperty"); 
		return r; 
	}

	internal static void RegisterBasicControlPropertyName ()
	{
		Vcl.Native.Access.RegisterVclName("TULBasicControlProperty", "Ixvotix.SignalLab.BasicControlProperty"); 
	}

	/// <summary>
	/// The basic-control-property lookup falls back to byk when VCL_GetFunction returns zero, so a
	/// zero result means both steps failed.
	/// </summary>
	internal static unsafe int GetBasicControlPropertyFunction (sbyte* function_name)
	{
		int result = VCL_GetFunction (bba (), function_name); 
		return result != 0 ? result : byk (function_name); 
	}
}
