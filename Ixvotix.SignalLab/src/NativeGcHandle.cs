/*
 * Two identical 4-byte structs, each storing a GCHandle as an int in its first field. CopyHandle
 * allocates a new handle to the same target object, so source and copy each own a separate handle.
 * Each handle then needs its own ReleaseHandle, which frees the handle and zeroes the slot.
 */
using System;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct NativeGcHandle
{
	public static unsafe void CopyHandle(NativeGcHandle* target, NativeGcHandle* source)
	{
		GCHandle sourceHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)source));
		// GCHandle.Alloc with no type argument makes a normal, unpinned handle that keeps the
		// target object alive until it is freed.
		IntPtr copiedHandle = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target));
		*(int*)target = copiedHandle.ToInt32();
	}

	public static unsafe void ReleaseHandle(NativeGcHandle* holder)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)holder));
		handle.Free();
		*(int*)holder = 0;
	}
}

[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct NativeHandleHolder
{
	public static unsafe void CopyHandle(NativeHandleHolder* target, NativeHandleHolder* source)
	{
		GCHandle sourceHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)source));
		IntPtr copiedHandle = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target));
		*(int*)target = copiedHandle.ToInt32();
	}

	public static unsafe void ReleaseHandle(NativeHandleHolder* holder)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)holder));
		handle.Free();
		*(int*)holder = 0;
	}
}
