/*
 * Keeps managed event-handler delegates alive while native memory refers to them, by storing a
 * GCHandle's integer value in the first four bytes of a caller-supplied slot. Each handler kind
 * has four methods. Alloc creates a Normal handle for the delegate and writes it into the slot.
 * Clone gives a second slot its own handle to the same delegate. Free releases the handle and
 * zeroes the slot. Get reads the delegate back out. Every Alloc or Clone must be matched by one
 * Free on that slot, and Get is valid only between them. The tail records native class names
 * against managed type names and resolves native function names to numbers, falling back to a
 * second lookup.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Fills a slot with a handle that has no target, so the slot holds a live, nonzero handle
    /// value that FreeNullHandle can release like any other handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
	[System.Security.SecuritySafeCritical()]
    internal static unsafe NullHandleSlot* AllocNullHandle(NullHandleSlot* slot)
	{
		// GCHandle.Alloc with one argument creates a Normal handle; even with a null target it
		// holds a handle-table entry until Free is called.
		GCHandle gchandle =  GCHandle.Alloc(null);
        // The handle value is converted to an int and written at offset zero of the slot. For
        // example, a handle value of 0x00A41230 is stored as the int 10752560; nothing else in the
        // slot is touched.
        IntPtr result = (IntPtr)gchandle;
        *((int*)slot) = (int)result.ToPointer();
        // The caller's own pointer is returned unchanged, so the call can be used directly in an
        // initialising expression.
        return slot;
	}
    /// <summary>
    /// Releases the handle written by AllocNullHandle and then zeroes the slot. It must run exactly
    /// once per allocation.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
	[System.Security.SecurityCritical()]
    internal static unsafe void FreeNullHandle(NullHandleSlot* slot)
	{
        // Reverses the store made by AllocNullHandle: the int at offset zero is widened back into
        // an IntPtr.
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        // The explicit conversion goes through GCHandle.FromIntPtr, which throws
        // InvalidOperationException on zero. A second Free on an already zeroed slot therefore
        // fails here.
        GCHandle gchandle2 = (GCHandle)gchandle;
        // After Free the old handle value is invalid. Zeroing the slot afterwards marks it empty,
        // which is what makes a repeated Free or Get on it throw instead of using a stale value.
        gchandle2.Free();
        *((int*)slot) = 0;
	}
    /// <summary>
    /// Keeps the mouse handler reachable by the garbage collector through a Normal handle while
    /// only native memory refers to it. The same Alloc, Clone, Free and Get set repeats below for
    /// every other handler type, each with its own slot type.
    /// </summary>
    internal static unsafe GcHandleSlotOne* AllocMouseEventHandle(GcHandleSlotOne* slot, Ixvotix.PlotLab.Native.SLScope._MouseEventHandlerBase_ handler)
	{
		// A null handler is accepted here; GetMouseEventHandler will then return null rather than
		// throw.
		GCHandle gchandle =  GCHandle.Alloc(handler);
        // Only the handle's integer value is kept in the slot, at offset zero, where the native
        // side can hold it as plain data.
        IntPtr result = (IntPtr)gchandle;
        *((int*)slot) = (int)result.ToPointer();
        // Returns the slot it was given so callers can chain the result.
        return slot;
	}
    /// <summary>
    /// Copies a slot by allocating a second, independent handle to the same delegate rather than
    /// copying the integer. Each slot then owns its own handle, and freeing one leaves the other
    /// working. The destination's previous value is overwritten without being freed, so it should
    /// be empty.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe GcHandleSlotOne* CloneMouseEventHandle(GcHandleSlotOne* destination, GcHandleSlotOne* source)
	{
        // The source must hold a live handle; a zeroed source makes the conversion below throw
        // InvalidOperationException.
        IntPtr gchandle = new IntPtr((*((int*)(source))));
        IntPtr result;
        GCHandle gchandle2 = (GCHandle)gchandle;
        // Target fetches the delegate, and a fresh Alloc yields a distinct handle value. If the
        // source holds handle A, the destination ends up with a different handle B, both pointing
        // at the same delegate; two Free calls are then needed.
        result = (IntPtr)GCHandle.Alloc(gchandle2.Target);
        *((int*)destination) = (int)result.ToPointer();
        // Destination is returned unchanged, matching the Alloc methods.
        return destination;
	}
    /// <summary>
    /// Ends the lifetime that AllocMouseEventHandler or CloneMouseEventHandler started for this
    /// slot. Any other slot cloned from it keeps its own handle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
	[System.Security.SecurityCritical()]
    internal static unsafe void FreeMouseEventHandle(GcHandleSlotOne* slot)
	{
        // Reads the stored int back as an IntPtr; zero here means the slot was never filled or was
        // already freed, and the next line throws.
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        // Once freed, the delegate can be collected if nothing else references it.
        gchandle2.Free();
        *((int*)slot) = 0;
	}
    /// <summary>
    /// Returns the delegate without releasing anything. It may be called any number of times
    /// between Alloc and Free.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Ixvotix.PlotLab.Native.SLScope._MouseEventHandlerBase_ GetMouseEventHandler(GcHandleSlotOne* slot)
    {
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        // A null target comes back as null; a target of another type would throw
        // InvalidCastException.
        return (Ixvotix.PlotLab.Native.SLScope._MouseEventHandlerBase_)gchandle2.Target;
    }
    /// <summary>
    /// Roots a marker-click delegate in a Normal handle and stores the handle's integer in the
    /// slot; the delegate stays alive until FreeMarkerClickEvent runs on that slot.
    /// </summary>
    internal static unsafe GcHandleSlotTwo* AllocMarkerClickEvent(GcHandleSlotTwo* slot, Ixvotix.PlotLab.Native.SLScope._MarkerClickEventBase_ handler)
	{
		GCHandle gchandle =  GCHandle.Alloc(handler);
        IntPtr result = (IntPtr)gchandle;
        *((int*)slot) = (int)result.ToPointer();
        return slot;
	}
    /// <summary>
    /// After this clone, source and destination each need their own FreeMarkerClickEvent. Freeing
    /// only one leaves the other handle, and thus the delegate, alive.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe GcHandleSlotTwo* CloneMarkerClickEvent(GcHandleSlotTwo* destination, GcHandleSlotTwo* source)
	{
        IntPtr gchandle = new IntPtr((*((int*)(source))));
        IntPtr result;
        GCHandle gchandle2 = (GCHandle)gchandle;
        result = (IntPtr)GCHandle.Alloc(gchandle2.Target);
        *((int*)destination) = (int)result.ToPointer();
        return destination;
	}
    /// <summary>
    /// Releases the marker-click handle and zeroes the slot. A later GetMarkerClickEvent on this
    /// slot reads zero and throws InvalidOperationException.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
	[System.Security.SecurityCritical()]
    internal static unsafe void FreeMarkerClickEvent(GcHandleSlotTwo* slot)
	{
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        gchandle2.Free();
        *((int*)slot) = 0;
	}
    /// <summary>
    /// Reads the marker-click delegate back through the handle stored by Alloc or Clone; the handle
    /// stays allocated.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Ixvotix.PlotLab.Native.SLScope._MarkerClickEventBase_ GetMarkerClickEvent(GcHandleSlotTwo* slot)
    {
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        return (Ixvotix.PlotLab.Native.SLScope._MarkerClickEventBase_)gchandle2.Target;
    }
    /// <summary>
    /// Same rooting step for the marker-dragged handler. Storing a handle value rather than an
    /// object reference is what lets this value sit in unmanaged memory.
    /// </summary>
    internal static unsafe GcHandleSlotThree* AllocScopeMarkerDraggedEvent(GcHandleSlotThree* slot, Ixvotix.PlotLab.Native.SLScope._ScopeMarkerDraggedEventBase_ handler)
	{
		GCHandle gchandle =  GCHandle.Alloc(handler);
        IntPtr result = (IntPtr)gchandle;
        *((int*)slot) = (int)result.ToPointer();
        return slot;
	}
    /// <summary>
    /// Gives the destination slot its own handle to the source's dragged-event delegate. Both slots
    /// stay valid until each is freed separately.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe GcHandleSlotThree* CloneScopeMarkerDraggedEvent(GcHandleSlotThree* destination, GcHandleSlotThree* source)
	{
        IntPtr gchandle = new IntPtr((*((int*)(source))));
        IntPtr result;
        GCHandle gchandle2 = (GCHandle)gchandle;
        result = (IntPtr)GCHandle.Alloc(gchandle2.Target);
        *((int*)destination) = (int)result.ToPointer();
        return destination;
	}
    /// <summary>
    /// Frees the dragged-event handle and clears the slot to zero, so the slot can be refilled by
    /// AllocScopeMarkerDraggedEvent afterwards.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeScopeMarkerDraggedEvent(GcHandleSlotThree* slot)
	{
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        gchandle2.Free();
        *((int*)slot) = 0;
	}
    /// <summary>
    /// Returns the dragged-event delegate from the slot's handle. The slot must currently hold a
    /// live handle, not zero.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Ixvotix.PlotLab.Native.SLScope._ScopeMarkerDraggedEventBase_ GetScopeMarkerDraggedEvent(GcHandleSlotThree* slot)
    {
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        return (Ixvotix.PlotLab.Native.SLScope._ScopeMarkerDraggedEventBase_)gchandle2.Target;
    }
    /// <summary>
    /// Roots the toolbar-button click delegate. The slot's int at offset zero is the only link
    /// between native code and the delegate until Free.
    /// </summary>
    internal static unsafe GcHandleSlotFour* AllocToolBarButtonClickEvent(GcHandleSlotFour* slot, Ixvotix.PlotLab.Native.SLScope._ToolBarButtonClickEventBase_ handler)
	{
		GCHandle gchandle =  GCHandle.Alloc(handler);
        IntPtr result = (IntPtr)gchandle;
        *((int*)slot) = (int)result.ToPointer();
        return slot;
	}
    /// <summary>
    /// Clones a toolbar-click slot by allocating a new handle for the same delegate. Two slots
    /// holding one delegate cost two handle-table entries.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe GcHandleSlotFour* CloneToolBarButtonClickEvent(GcHandleSlotFour* destination, GcHandleSlotFour* source)
	{
        IntPtr gchandle = new IntPtr((*((int*)(source))));
        IntPtr result;
        GCHandle gchandle2 = (GCHandle)gchandle;
        result = (IntPtr)GCHandle.Alloc(gchandle2.Target);
        *((int*)destination) = (int)result.ToPointer();
        return destination;
	}
    /// <summary>
    /// Frees the toolbar-click handle. Each value produced by Alloc or Clone is released by exactly
    /// one call here, after which the slot reads zero.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
	[System.Security.SecurityCritical()]
    internal static unsafe void FreeToolBarButtonClickEvent(GcHandleSlotFour* slot)
	{
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        gchandle2.Free();
        *((int*)slot) = 0;
	}
    /// <summary>
    /// Fetches the toolbar-click delegate. The cast fails with InvalidCastException if the slot was
    /// filled for another handler type.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Ixvotix.PlotLab.Native.SLScope._ToolBarButtonClickEventBase_ GetToolBarButtonClickEvent(GcHandleSlotFour* slot)
    {
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        return (Ixvotix.PlotLab.Native.SLScope._ToolBarButtonClickEventBase_)gchandle2.Target;
    }
    /// <summary>
    /// Roots the position-change delegate in a Normal handle and stores its value in the slot.
    /// </summary>
    internal static unsafe GcHandleSlotFive* AllocPositionChangeEvent(GcHandleSlotFive* slot, Ixvotix.PlotLab.Native.SLScope._PositionChangeEventBase_ handler)
	{
		GCHandle gchandle =  GCHandle.Alloc(handler);
        IntPtr result = (IntPtr)gchandle;
        *((int*)slot) = (int)result.ToPointer();
        return slot;
	}
    /// <summary>
    /// Duplicates a position-change slot with a fresh handle, so the two slots' lifetimes are
    /// independent of each other.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe GcHandleSlotFive* ClonePositionChangeEvent(GcHandleSlotFive* destination, GcHandleSlotFive* source)
	{
        IntPtr gchandle = new IntPtr((*((int*)(source))));
        IntPtr result;
        GCHandle gchandle2 = (GCHandle)gchandle;
        result = (IntPtr)GCHandle.Alloc(gchandle2.Target);
        *((int*)destination) = (int)result.ToPointer();
        return destination;
	}
    /// <summary>
    /// Releases the position-change handle and writes zero, leaving the slot in the same state as
    /// one never allocated.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
	[System.Security.SecurityCritical()]
    internal static unsafe void FreePositionChangeEvent(GcHandleSlotFive* slot)
	{
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        gchandle2.Free();
        *((int*)slot) = 0;
	}
    /// <summary>
    /// Returns the position-change delegate held by the slot's handle, or null if null was stored.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Ixvotix.PlotLab.Native.SLScope._PositionChangeEventBase_ GetPositionChangeEvent(GcHandleSlotFive* slot)
    {
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        return (Ixvotix.PlotLab.Native.SLScope._PositionChangeEventBase_)gchandle2.Target;
    }
    /// <summary>
    /// Roots the sample-draw delegate; the stored handle value stays valid until
    /// FreeSampleDrawEvent, regardless of garbage collections in between.
    /// </summary>
    internal static unsafe GcHandleSlotSix* AllocSampleDrawEvent(GcHandleSlotSix* slot, Ixvotix.PlotLab.Native.SLScope._SampleDrawEventBase_ handler)
	{
		GCHandle gchandle =  GCHandle.Alloc(handler);
        IntPtr result = (IntPtr)gchandle;
        *((int*)slot) = (int)result.ToPointer();
        return slot;
	}
    /// <summary>
    /// Clones a sample-draw slot. The source's handle is only read here, not released or changed.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe GcHandleSlotSix* CloneSampleDrawEvent(GcHandleSlotSix* destination, GcHandleSlotSix* source)
	{
        IntPtr gchandle = new IntPtr((*((int*)(source))));
        IntPtr result;
        GCHandle gchandle2 = (GCHandle)gchandle;
        result = (IntPtr)GCHandle.Alloc(gchandle2.Target);
        *((int*)destination) = (int)result.ToPointer();
        return destination;
	}
    /// <summary>
    /// Frees the sample-draw handle and zeroes the slot; a repeated call on the same slot throws at
    /// the conversion step.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeSampleDrawEvent(GcHandleSlotSix* slot)
	{
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        gchandle2.Free();
        *((int*)slot) = 0;
	}
    /// <summary>
    /// Reads the sample-draw delegate back from the handle without changing the slot.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Ixvotix.PlotLab.Native.SLScope._SampleDrawEventBase_ GetSampleDrawEvent(GcHandleSlotSix* slot)
    {
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        return (Ixvotix.PlotLab.Native.SLScope._SampleDrawEventBase_)gchandle2.Target;
    }
    /// <summary>
    /// Roots the channel-draw delegate and records its handle value at offset zero of the slot.
    /// </summary>
    internal static unsafe GcHandleSlotSeven* AllocChannelDrawEvent(GcHandleSlotSeven* slot, Ixvotix.PlotLab.Native.SLScope._ChannelDrawEventBase_ handler)
	{
		GCHandle gchandle =  GCHandle.Alloc(handler);
        IntPtr result = (IntPtr)gchandle;
        *((int*)slot) = (int)result.ToPointer();
        return slot;
	}
    /// <summary>
    /// Gives the destination slot a separate handle to the same channel-draw delegate; each slot
    /// must later be freed on its own.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe GcHandleSlotSeven* CloneChannelDrawEvent(GcHandleSlotSeven* destination, GcHandleSlotSeven* source)
	{
        IntPtr gchandle = new IntPtr((*((int*)(source))));
        IntPtr result;
        GCHandle gchandle2 = (GCHandle)gchandle;
        result = (IntPtr)GCHandle.Alloc(gchandle2.Target);
        *((int*)destination) = (int)result.ToPointer();
        return destination;
	}
    /// <summary>
    /// Releases the channel-draw handle and resets the slot to zero.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeChannelDrawEvent(GcHandleSlotSeven* slot)
	{
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        gchandle2.Free();
        *((int*)slot) = 0;
	}
    /// <summary>
    /// Returns the channel-draw delegate; valid only while the slot holds a handle from Alloc or
    /// Clone.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Ixvotix.PlotLab.Native.SLScope._ChannelDrawEventBase_ GetChannelDrawEvent(GcHandleSlotSeven* slot)
    {
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        return (Ixvotix.PlotLab.Native.SLScope._ChannelDrawEventBase_)gchandle2.Target;
    }
    /// <summary>
    /// Roots the chart-item click delegate so native code can hold it as a plain int.
    /// </summary>
    internal static unsafe GcHandleSlotEight* AllocChartItemClickEvent(GcHandleSlotEight* slot, Ixvotix.PlotLab.Native.SLScope._ChartItemClickEventBase_ handler)
	{
		GCHandle gchandle =  GCHandle.Alloc(handler);
        IntPtr result = (IntPtr)gchandle;
        *((int*)slot) = (int)result.ToPointer();
        return slot;
	}
    /// <summary>
    /// Copies a chart-item click slot by allocating a second handle instead of sharing one, so a
    /// Free on either slot cannot break the other.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe GcHandleSlotEight* CloneChartItemClickEvent(GcHandleSlotEight* destination, GcHandleSlotEight* source)
	{
        IntPtr gchandle = new IntPtr((*((int*)(source))));
        IntPtr result;
        GCHandle gchandle2 = (GCHandle)gchandle;
        result = (IntPtr)GCHandle.Alloc(gchandle2.Target);
        *((int*)destination) = (int)result.ToPointer();
        return destination;
	}
    /// <summary>
    /// Frees the chart-item click handle; the slot then reads zero until it is allocated again.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
	[System.Security.SecurityCritical()]
    internal static unsafe void FreeChartItemClickEvent(GcHandleSlotEight* slot)
	{
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        gchandle2.Free();
        *((int*)slot) = 0;
	}
    /// <summary>
    /// Reads the chart-item click delegate through the stored handle.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Ixvotix.PlotLab.Native.SLScope._ChartItemClickEventBase_ GetChartItemClickEvent(GcHandleSlotEight* slot)
    {
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        return (Ixvotix.PlotLab.Native.SLScope._ChartItemClickEventBase_)gchandle2.Target;
    }
    /// <summary>
    /// Roots the custom-step delegate in a Normal handle and writes the handle value into the slot.
    /// </summary>
    internal static unsafe GcHandleSlotNine* AllocCustomStepEvent(GcHandleSlotNine* slot, Ixvotix.PlotLab.Native.SLScope._CustomStepEventBase_ handler)
	{
		GCHandle gchandle =  GCHandle.Alloc(handler);
        IntPtr result = (IntPtr)gchandle;
        *((int*)slot) = (int)result.ToPointer();
        return slot;
	}
    /// <summary>
    /// Clones a custom-step slot; afterwards there are two handles, and the delegate stays alive
    /// until both are freed.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe GcHandleSlotNine* CloneCustomStepEvent(GcHandleSlotNine* destination, GcHandleSlotNine* source)
	{
        IntPtr gchandle = new IntPtr((*((int*)(source))));
        IntPtr result;
        GCHandle gchandle2 = (GCHandle)gchandle;
        result = (IntPtr)GCHandle.Alloc(gchandle2.Target);
        *((int*)destination) = (int)result.ToPointer();
        return destination;
	}
    /// <summary>
    /// Releases the custom-step handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
	[System.Security.SecurityCritical()]
    internal static unsafe void FreeCustomStepEvent(GcHandleSlotNine* slot)
	{
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        gchandle2.Free();
        *((int*)slot) = 0;
	}
    /// <summary>
    /// Returns the custom-step delegate, or null if Alloc was given null.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Ixvotix.PlotLab.Native.SLScope._CustomStepEventBase_ GetCustomStepEvent(GcHandleSlotNine* slot)
    {
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        return (Ixvotix.PlotLab.Native.SLScope._CustomStepEventBase_)gchandle2.Target;
    }
    /// <summary>
    /// Roots the axis-label delegate; the returned pointer is the same slot that was passed in.
    /// </summary>
    internal static unsafe GcHandleSlotTen* AllocCustomAxisLabelEvent(GcHandleSlotTen* slot, Ixvotix.PlotLab.Native.SLScope._CustomAxisLabelEventBase_ handler)
	{
		GCHandle gchandle =  GCHandle.Alloc(handler);
        IntPtr result = (IntPtr)gchandle;
        *((int*)slot) = (int)result.ToPointer();
        return slot;
	}
    /// <summary>
    /// Gives the destination its own handle to the axis-label delegate held by the source.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe GcHandleSlotTen* CloneCustomAxisLabelEvent(GcHandleSlotTen* destination, GcHandleSlotTen* source)
	{
        IntPtr gchandle = new IntPtr((*((int*)(source))));
        IntPtr result;
        GCHandle gchandle2 = (GCHandle)gchandle;
        result = (IntPtr)GCHandle.Alloc(gchandle2.Target);
        *((int*)destination) = (int)result.ToPointer();
        return destination;
	}
    /// <summary>
    /// Frees the axis-label handle; calling this on a zeroed slot throws InvalidOperationException
    /// before anything is released.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
	[System.Security.SecurityCritical()]
    internal static unsafe void FreeCustomAxisLabelEvent(GcHandleSlotTen* slot)
	{
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        gchandle2.Free();
        *((int*)slot) = 0;
	}
    /// <summary>
    /// Fetches the axis-label delegate from the slot's live handle.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Ixvotix.PlotLab.Native.SLScope._CustomAxisLabelEventBase_ GetCustomAxisLabelEvent(GcHandleSlotTen* slot)
    {
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        return (Ixvotix.PlotLab.Native.SLScope._CustomAxisLabelEventBase_)gchandle2.Target;
    }
    /// <summary>
    /// Roots the channel-click delegate and stores the handle's int at the start of the slot.
    /// </summary>
    internal static unsafe GcHandleSlotEleven* AllocChannelClickEvent(GcHandleSlotEleven* slot, Ixvotix.PlotLab.Native.SLScope._ChannelClickEventBase_ handler)
	{
		GCHandle gchandle =  GCHandle.Alloc(handler);
        IntPtr result = (IntPtr)gchandle;
        *((int*)slot) = (int)result.ToPointer();
        return slot;
	}
    /// <summary>
    /// Clones a channel-click slot with a newly allocated handle to the same target delegate.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe GcHandleSlotEleven* CloneChannelClickEvent(GcHandleSlotEleven* destination, GcHandleSlotEleven* source)
	{
        IntPtr gchandle = new IntPtr((*((int*)(source))));
        IntPtr result;
        GCHandle gchandle2 = (GCHandle)gchandle;
        result = (IntPtr)GCHandle.Alloc(gchandle2.Target);
        *((int*)destination) = (int)result.ToPointer();
        return destination;
	}
    /// <summary>
    /// Releases the channel-click handle and writes zero back, so the slot is marked empty.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
	[System.Security.SecurityCritical()]
    internal static unsafe void FreeChannelClickEvent(GcHandleSlotEleven* slot)
	{
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        gchandle2.Free();
        *((int*)slot) = 0;
	}
    /// <summary>
    /// Returns the channel-click delegate without freeing the handle.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Ixvotix.PlotLab.Native.SLScope._ChannelClickEventBase_ GetChannelClickEvent(GcHandleSlotEleven* slot)
    {
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        return (Ixvotix.PlotLab.Native.SLScope._ChannelClickEventBase_)gchandle2.Target;
    }
    /// <summary>
    /// Roots the zoom-changed delegate in a Normal handle recorded in the slot.
    /// </summary>
    internal static unsafe GcHandleSlotTwelve* AllocZoomChangedEvent(GcHandleSlotTwelve* slot, Ixvotix.PlotLab.Native.SLScope._ZoomChangedEventBase_ handler)
	{
		GCHandle gchandle =  GCHandle.Alloc(handler);
        IntPtr result = (IntPtr)gchandle;
        *((int*)slot) = (int)result.ToPointer();
        return slot;
	}
    /// <summary>
    /// Duplicates a zoom-changed slot; the destination should not already hold a handle, because it
    /// is overwritten without being freed.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe GcHandleSlotTwelve* CloneZoomChangedEvent(GcHandleSlotTwelve* destination, GcHandleSlotTwelve* source)
	{
        IntPtr gchandle = new IntPtr((*((int*)(source))));
        IntPtr result;
        GCHandle gchandle2 = (GCHandle)gchandle;
        result = (IntPtr)GCHandle.Alloc(gchandle2.Target);
        *((int*)destination) = (int)result.ToPointer();
        return destination;
	}
    /// <summary>
    /// Frees the zoom-changed handle and clears the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
	[System.Security.SecurityCritical()]
    internal static unsafe void FreeZoomChangedEvent(GcHandleSlotTwelve* slot)
	{
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        gchandle2.Free();
        *((int*)slot) = 0;
	}
    /// <summary>
    /// Reads back the zoom-changed delegate stored in the slot's handle.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Ixvotix.PlotLab.Native.SLScope._ZoomChangedEventBase_ GetZoomChangedEvent(GcHandleSlotTwelve* slot)
    {
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        return (Ixvotix.PlotLab.Native.SLScope._ZoomChangedEventBase_)gchandle2.Target;
    }
    /// <summary>
    /// Roots the data-tooltip delegate and writes its handle value into the slot.
    /// </summary>
    internal static unsafe GcHandleSlotThirteen* AllocDataToolTipEvent(GcHandleSlotThirteen* slot, Ixvotix.PlotLab.Native.SLScope._DataToolTipEventBase_ handler)
	{
		GCHandle gchandle =  GCHandle.Alloc(handler);
        IntPtr result = (IntPtr)gchandle;
        *((int*)slot) = (int)result.ToPointer();
        return slot;
	}
    /// <summary>
    /// Clones a data-tooltip slot through a second handle to the same delegate.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe GcHandleSlotThirteen* CloneDataToolTipEvent(GcHandleSlotThirteen* destination, GcHandleSlotThirteen* source)
	{
        IntPtr gchandle = new IntPtr((*((int*)(source))));
        IntPtr result;
        GCHandle gchandle2 = (GCHandle)gchandle;
        result = (IntPtr)GCHandle.Alloc(gchandle2.Target);
        *((int*)destination) = (int)result.ToPointer();
        return destination;
	}
    /// <summary>
    /// Releases the data-tooltip handle; the slot is zero afterwards.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
	[System.Security.SecurityCritical()]
    internal static unsafe void FreeDataToolTipEvent(GcHandleSlotThirteen* slot)
	{
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        gchandle2.Free();
        *((int*)slot) = 0;
	}
    /// <summary>
    /// Returns the data-tooltip delegate held by the slot.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Ixvotix.PlotLab.Native.SLScope._DataToolTipEventBase_ GetDataToolTipEvent(GcHandleSlotThirteen* slot)
    {
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        return (Ixvotix.PlotLab.Native.SLScope._DataToolTipEventBase_)gchandle2.Target;
    }
    /// <summary>
    /// Roots the key-event delegate; it is kept alive until FreeKeyEventHandler runs on this slot
    /// or on every clone made from it.
    /// </summary>
    internal static unsafe GcHandleSlotFourteen* AllocKeyEventHandler(GcHandleSlotFourteen* slot, Ixvotix.PlotLab.Native.SLScope._KeyEventHandlerBase_ handler)
	{
		GCHandle gchandle =  GCHandle.Alloc(handler);
        IntPtr result = (IntPtr)gchandle;
        *((int*)slot) = (int)result.ToPointer();
        return slot;
	}
    /// <summary>
    /// Clones a key-event slot; each of the two resulting handles needs its own Free.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe GcHandleSlotFourteen* CloneKeyEventHandler(GcHandleSlotFourteen* destination, GcHandleSlotFourteen* source)
	{
        IntPtr gchandle = new IntPtr((*((int*)(source))));
        IntPtr result;
        GCHandle gchandle2 = (GCHandle)gchandle;
        result = (IntPtr)GCHandle.Alloc(gchandle2.Target);
        *((int*)destination) = (int)result.ToPointer();
        return destination;
	}
    /// <summary>
    /// Frees the key-event handle and zeroes the slot.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
	[System.Security.SecurityCritical()]
    internal static unsafe void FreeKeyEventHandler(GcHandleSlotFourteen* slot)
	{
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        gchandle2.Free();
        *((int*)slot) = 0;
	}
    /// <summary>
    /// Returns the key-event delegate from the slot's handle.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Ixvotix.PlotLab.Native.SLScope._KeyEventHandlerBase_ GetKeyEventHandler(GcHandleSlotFourteen* slot)
    {
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        return (Ixvotix.PlotLab.Native.SLScope._KeyEventHandlerBase_)gchandle2.Target;
    }
    /// <summary>
    /// Roots the key-press delegate in a Normal handle stored in the slot.
    /// </summary>
    internal static unsafe GcHandleSlotFifteen* AllocKeyPressEventHandler(GcHandleSlotFifteen* slot, Ixvotix.PlotLab.Native.SLScope._KeyPressEventHandlerBase_ handler)
	{
		GCHandle gchandle =  GCHandle.Alloc(handler);
        IntPtr result = (IntPtr)gchandle;
        *((int*)slot) = (int)result.ToPointer();
        return slot;
	}
    /// <summary>
    /// Clones a key-press slot with an independent handle.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe GcHandleSlotFifteen* CloneKeyPressEventHandler(GcHandleSlotFifteen* destination, GcHandleSlotFifteen* source)
	{
        IntPtr gchandle = new IntPtr((*((int*)(source))));
        IntPtr result;
        GCHandle gchandle2 = (GCHandle)gchandle;
        result = (IntPtr)GCHandle.Alloc(gchandle2.Target);
        *((int*)destination) = (int)result.ToPointer();
        return destination;
	}
    /// <summary>
    /// Releases the key-press handle; a zero slot makes this throw instead of freeing anything.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
	[System.Security.SecurityCritical()]
    internal static unsafe void FreeKeyPressEventHandler(GcHandleSlotFifteen* slot)
	{
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        gchandle2.Free();
        *((int*)slot) = 0;
	}
    /// <summary>
    /// Reads the key-press delegate back without changing the slot.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Ixvotix.PlotLab.Native.SLScope._KeyPressEventHandlerBase_ GetKeyPressEventHandler(GcHandleSlotFifteen* slot)
    {
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        return (Ixvotix.PlotLab.Native.SLScope._KeyPressEventHandlerBase_)gchandle2.Target;
    }
    /// <summary>
    /// Roots the mouse-move delegate and records the handle's int in the slot.
    /// </summary>
    internal static unsafe GcHandleSlotSixteen* AllocMouseMoveEventHandler(GcHandleSlotSixteen* slot, Ixvotix.PlotLab.Native.SLScope._MouseMoveEventHandlerBase_ handler)
	{
		GCHandle gchandle =  GCHandle.Alloc(handler);
        IntPtr result = (IntPtr)gchandle;
        *((int*)slot) = (int)result.ToPointer();
        return slot;
	}
    /// <summary>
    /// Gives the destination its own handle to the mouse-move delegate.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe GcHandleSlotSixteen* CloneMouseMoveEventHandler(GcHandleSlotSixteen* destination, GcHandleSlotSixteen* source)
	{
        IntPtr gchandle = new IntPtr((*((int*)(source))));
        IntPtr result;
        GCHandle gchandle2 = (GCHandle)gchandle;
        result = (IntPtr)GCHandle.Alloc(gchandle2.Target);
        *((int*)destination) = (int)result.ToPointer();
        return destination;
	}
    /// <summary>
    /// Frees the mouse-move handle and resets the slot to zero.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough()]
	[System.Security.SecurityCritical()]
    internal static unsafe void FreeMouseMoveEventHandler(GcHandleSlotSixteen* slot)
	{
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        gchandle2.Free();
        *((int*)slot) = 0;
	}
    /// <summary>
    /// Returns the mouse-move delegate held by the slot.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Ixvotix.PlotLab.Native.SLScope._MouseMoveEventHandlerBase_ GetMouseMoveEventHandler(GcHandleSlotSixteen* slot)
    {
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        return (Ixvotix.PlotLab.Native.SLScope._MouseMoveEventHandlerBase_)gchandle2.Target;
    }
    /// <summary>
    /// Roots the over-channel delegate in a Normal handle stored at offset zero.
    /// </summary>
    internal static unsafe GcHandleSlotSeventeen* AllocOverChannelEvent(GcHandleSlotSeventeen* slot, Ixvotix.PlotLab.Native.SLScope._OverChannelEventBase_ handler)
	{
		GCHandle gchandle =  GCHandle.Alloc(handler);
        IntPtr result = (IntPtr)gchandle;
        *((int*)slot) = (int)result.ToPointer();
        return slot;
	}
    /// <summary>
    /// Clones an over-channel slot through a fresh handle to the same delegate.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe GcHandleSlotSeventeen* CloneOverChannelEvent(GcHandleSlotSeventeen* destination, GcHandleSlotSeventeen* source)
	{
        IntPtr gchandle = new IntPtr((*((int*)(source))));
        IntPtr result;
        GCHandle gchandle2 = (GCHandle)gchandle;
        result = (IntPtr)GCHandle.Alloc(gchandle2.Target);
        *((int*)destination) = (int)result.ToPointer();
        return destination;
	}
    /// <summary>
    /// Releases the over-channel handle and zeroes the slot.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeOverChannelEvent(GcHandleSlotSeventeen* slot)
	{
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        gchandle2.Free();
        *((int*)slot) = 0;
	}
    /// <summary>
    /// Returns the over-channel delegate from the slot's live handle.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Ixvotix.PlotLab.Native.SLScope._OverChannelEventBase_ GetOverChannelEvent(GcHandleSlotSeventeen* slot)
    {
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        return (Ixvotix.PlotLab.Native.SLScope._OverChannelEventBase_)gchandle2.Target;
    }
    /// <summary>
    /// Roots the mouse-label delegate; this is the last handler kind using the Alloc, Clone, Free
    /// and Get pattern.
    /// </summary>
    internal static unsafe GcHandleSlotEighteen* AllocCustomMouseLabelEvent(GcHandleSlotEighteen* slot, Ixvotix.PlotLab.Native.SLScope._CustomMouseLabelEventBase_ handler)
	{
		GCHandle gchandle =  GCHandle.Alloc(handler);
        IntPtr result = (IntPtr)gchandle;
        *((int*)slot) = (int)result.ToPointer();
        return slot;
	}
    /// <summary>
    /// Clones a mouse-label slot with a second handle; both must be freed.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName()]
    internal static unsafe GcHandleSlotEighteen* CloneCustomMouseLabelEvent(GcHandleSlotEighteen* destination, GcHandleSlotEighteen* source)
	{
        IntPtr gchandle = new IntPtr((*((int*)(source))));
        IntPtr result;
        GCHandle gchandle2 = (GCHandle)gchandle;
        result = (IntPtr)GCHandle.Alloc(gchandle2.Target);
        *((int*)destination) = (int)result.ToPointer();
        return destination;
	}
    /// <summary>
    /// Frees the mouse-label handle and clears the slot.
    /// </summary>
    [System.Security.SecurityCritical()]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static unsafe void FreeCustomMouseLabelEvent(GcHandleSlotEighteen* slot)
	{
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        gchandle2.Free();
        *((int*)slot) = 0;
	}
    /// <summary>
    /// Returns the mouse-label delegate, or null if null was stored.
    /// </summary>
    [System.Security.SecuritySafeCritical()]
    internal static unsafe Ixvotix.PlotLab.Native.SLScope._CustomMouseLabelEventBase_ GetCustomMouseLabelEvent(GcHandleSlotEighteen* slot)
    {
        IntPtr gchandle = new IntPtr((*((int*)(slot))));
        GCHandle gchandle2 = (GCHandle)gchandle;
        return (Ixvotix.PlotLab.Native.SLScope._CustomMouseLabelEventBase_)gchandle2.Target;
    }
    /// <summary>
    /// Records the mapping from the native class name to the managed type name and hands back the
    /// registration pointer untouched. The pointer is only passed through, never read or written.
    /// </summary>
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLWaterfallMarkerPosition.TLPCompRegisterClass__* RegisterWaterfallMarkerPositionClass(Ixvotix.PlotLab.Native.Call.TSLWaterfallMarkerPosition.TLPCompRegisterClass__* registration)
    {
        Vcl.Native.Access.RegisterVclName("TSLWaterfallMarkerPosition", "Ixvotix.PlotLab.WaterfallMarkerPosition");
        return registration;
    }
    /// <summary>
    /// Records the same name mapping as the method above but without a registration pointer, for
    /// callers that only need the name recorded.
    /// </summary>
    internal static void RegisterWaterfallMarkerPositionName()
    {
        Vcl.Native.Access.RegisterVclName("TSLWaterfallMarkerPosition", "Ixvotix.PlotLab.WaterfallMarkerPosition");
    }
    /// <summary>
    /// Resolves a native function name to a number. A nonzero result from VCL_GetFunction is
    /// returned as-is; zero means no match and triggers the fallback lookup.
    /// </summary>
    internal static unsafe int ResolveWaterfallMarkerPositionFunction(sbyte* function_name)
    {
        int result;
        int methodNum = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        // Only zero is treated as not found. Any nonzero value, negative included, ends the search
        // here.
        if (methodNum != 0)
        {
            return methodNum;
        }
        // The fallback's result is returned unchecked. If VCL_GetFunction returns 0 and the
        // fallback also finds nothing, the caller receives whatever the fallback returns for a
        // miss.
        result = LookupDisplayPropertyFunction(function_name);
        return result;
    }
    /// <summary>
    /// Records the marker class's name mapping and returns the registration pointer unchanged.
    /// </summary>
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLWaterfallMarker.TLPCompRegisterClass__* RegisterWaterfallMarkerClass(Ixvotix.PlotLab.Native.Call.TSLWaterfallMarker.TLPCompRegisterClass__* registration)
    {
        Vcl.Native.Access.RegisterVclName("TSLWaterfallMarker", "Ixvotix.PlotLab.WaterfallMarker");
        return registration;
    }
    internal static void RegisterWaterfallMarkerName()
    {
        Vcl.Native.Access.RegisterVclName("TSLWaterfallMarker", "Ixvotix.PlotLab.WaterfallMarker");
    }
    /// <summary>
    /// Same two-step resolution as for marker positions, but the fallback is
    /// GetDisplayMarkerFunction.
    /// </summary>
    internal static unsafe int ResolveWaterfallMarkerFunction(sbyte* function_name)
    {
        int result;
        int methodNum = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if (methodNum != 0)
        {
            return methodNum;
        }
        result = GetDisplayMarkerFunction(function_name);
        return result;
    }
    /// <summary>
    /// Records the marker-collection class's name mapping and passes the registration pointer
    /// through.
    /// </summary>
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLWaterfallMarkers.TLPCompRegisterClass__* RegisterWaterfallMarkersClass(Ixvotix.PlotLab.Native.Call.TSLWaterfallMarkers.TLPCompRegisterClass__* registration)
    {
        Vcl.Native.Access.RegisterVclName("TSLWaterfallMarkers", "Ixvotix.PlotLab.WaterfallMarkers");
        return registration;
    }
    internal static void RegisterWaterfallMarkersName()
    {
        Vcl.Native.Access.RegisterVclName("TSLWaterfallMarkers", "Ixvotix.PlotLab.WaterfallMarkers");
    }
    /// <summary>
    /// Tries VCL_GetFunction first and falls back to GetDisplayCollectionFunction only when it
    /// returns zero.
    /// </summary>
    internal static unsafe int ResolveWaterfallMarkersFunction(sbyte* function_name)
    {
        int result;
        int methodNum = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if (methodNum != 0)
        {
            return methodNum;
        }
        result = GetDisplayCollectionFunction(function_name);
        return result;
    }
    /// <summary>
    /// Records the group-line class's name mapping and returns the registration pointer as given.
    /// </summary>
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLWaterfallMarkerGroupLine.TLPCompRegisterClass__* RegisterWaterfallMarkerGroupLineClass(Ixvotix.PlotLab.Native.Call.TSLWaterfallMarkerGroupLine.TLPCompRegisterClass__* registration)
    {
        Vcl.Native.Access.RegisterVclName("TSLWaterfallMarkerGroupLine", "Ixvotix.PlotLab.WaterfallMarkerGroupLine");
        return registration;
    }
    internal static void RegisterWaterfallMarkerGroupLineName()
    {
        Vcl.Native.Access.RegisterVclName("TSLWaterfallMarkerGroupLine", "Ixvotix.PlotLab.WaterfallMarkerGroupLine");
    }
    /// <summary>
    /// Unlike the three resolvers above, this one has no fallback: a name VCL_GetFunction does not
    /// know yields its zero result directly.
    /// </summary>
    internal static unsafe int GetWaterfallMarkerGroupLineFunction(sbyte* function_name)
    {
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
}
