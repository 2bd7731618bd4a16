/*
 * Wraps native handle slots and a native map iterator for managed callers. GcHandleBoxB, C and D
 * share one shape: a 4-byte slot holding a GC handle as an int. In each, CopyFrom allocates a
 * second handle to the same object, and Release frees the handle and writes zero. PinMapIterator
 * owns one native iterator pointer; Next passes it to Module1.boq, and Dispose(true) passes it to
 * Module1.delete.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

[StructLayout(LayoutKind.Sequential, Size = 4), DebugInfoInPDB, MiscellaneousBits(65), NativeCppClass]
internal struct GcHandleBoxB
{
	[SpecialName]
	public unsafe static void CopyFrom(GcHandleBoxB* target, GcHandleBoxB* source)
	{
		GCHandle sourceHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)source));
		IntPtr copy = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target));
		*(int*)target = copy.ToInt32();
	}

	[SpecialName]
	public unsafe static void Release(GcHandleBoxB* box)
	{
		// Zeroing after Free leaves the slot empty rather than holding a freed handle value.
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)box));
		handle.Free();
		*(int*)box = 0;
	}
}

[StructLayout(LayoutKind.Sequential, Size = 4), DebugInfoInPDB, NativeCppClass, MiscellaneousBits(65)]
internal struct GcHandleBoxC
{
	[SpecialName]
	public unsafe static void CopyFrom(GcHandleBoxC* target, GcHandleBoxC* source)
	{
		GCHandle sourceHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)source));
		IntPtr copy = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target));
		*(int*)target = copy.ToInt32();
	}

	[SpecialName]
	public unsafe static void Release(GcHandleBoxC* box)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)box));
		handle.Free();
		*(int*)box = 0;
	}
}

[StructLayout(LayoutKind.Sequential, Size = 4), MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
internal struct GcHandleBoxD
{
	[SpecialName]
	public unsafe static void CopyFrom(GcHandleBoxD* target, GcHandleBoxD* source)
	{
		GCHandle sourceHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)source));
		IntPtr copy = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target));
		*(int*)target = copy.ToInt32();
	}

	[SpecialName]
	public unsafe static void Release(GcHandleBoxD* box)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)box));
		handle.Free();
		*(int*)box = 0;
	}
}

namespace OpenWire.Proxy
{
	public class PinMapIterator : IDisposable
	{
		private unsafe global::std.PinMap__const_iterator* Iter;

		public unsafe void Next()
		{
			// The const iterator pointer is cast to the mutable iterator type that Module1.boq
			// takes.
			Module1.boq((global::std.PinMap__iterator*)Iter);
		}

		protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Only the explicit Dispose path frees the iterator; with disposing false nothing is
			// released.
			if (disposing)
			{
				Module1.delete(this.Iter);
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
