// Stands in for the absent native buffer storage of Ixvotix.SignalLab: the buffer record and its
// proxy, and the functions that allocate, copy (assign, resizing the target) and release a
// buffer. Everything lives in unmanaged memory from Marshal.AllocHGlobal, addressed by pointers.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native record was laid out for 32-bit pointers (storage pointer at offset 4, reference
/// count at 8). With 8-byte pointers the storage pointer cannot sit at offset 4 without running
/// over the count, so the proxy pointer takes offsets 0-7, the int count stays at offset 8 where
/// AddGenericBufferReference increments it, and the storage pointer moves to offset 16, read there
/// as a pointer-sized value by GetGenericBufferData and GetRealMatrixBufferData.
/// </summary>
[StructLayout(LayoutKind.Explicit)]
public unsafe struct TSLVCSimpleGenericBuffer
{
	[FieldOffset(0)] public TSLUniVCBufferProxy* FBufferProxy;
	[FieldOffset(8)] public int FRefCount;
	[FieldOffset(16)] public byte* FStorage;
}

/// <summary>
/// The handle passed to and from the components; it leads back to its buffer.
/// </summary>
public unsafe struct TSLUniVCBufferProxy { public TSLVCSimpleGenericBuffer* FBuffer; }

unsafe partial class Module1
{
	/// <summary>
	/// Allocates a buffer of count zeroed elements with a reference count of 1. The storage block
	/// starts with a header of headerSize bytes (12, or 16 for a matrix) holding the element count,
	/// the element size and the header size as ints; the elements follow the header.
	/// </summary>
	internal static TSLVCSimpleGenericBuffer* NewGenericBuffer(uint count, int elementSize, int headerSize)
	{
		TSLVCSimpleGenericBuffer* buffer = (TSLVCSimpleGenericBuffer*)Marshal.AllocHGlobal(sizeof(TSLVCSimpleGenericBuffer));
		buffer->FBufferProxy = (TSLUniVCBufferProxy*)Marshal.AllocHGlobal(sizeof(TSLUniVCBufferProxy));
		buffer->FBufferProxy->FBuffer = buffer;
		buffer->FRefCount = 1;
		int bytes = headerSize + (int)count * elementSize;
		buffer->FStorage = (byte*)Marshal.AllocHGlobal(bytes);
		for(int i = 0; i < bytes; i++)
			buffer->FStorage[i] = 0;

		int* header = (int*)buffer->FStorage;
		header[0] = (int)count;
		header[1] = elementSize;
		header[2] = headerSize;
		return buffer;
	}

	internal static uint GetGenericBufferSize(TSLVCSimpleGenericBuffer* buffer)
	{
		return *(uint*)buffer->FStorage;
	}

	/// <summary>
	/// Assign: p0 gets a copy of p1's storage block, so it takes p1's size and elements.
	/// </summary>
	internal static void bax(TSLVCSimpleGenericBuffer* p0, TSLVCSimpleGenericBuffer* p1)
	{
		int* header = (int*)p1->FStorage;
		int bytes = header[2] + header[0] * header[1];
		byte* storage = (byte*)Marshal.AllocHGlobal(bytes);
		Buffer.MemoryCopy(p1->FStorage, storage, bytes, bytes);
		Marshal.FreeHGlobal((IntPtr)p0->FStorage);
		p0->FStorage = storage;
	}

	/// <summary>
	/// Release: drops one reference and frees the buffer, its proxy and its storage with the last.
	/// </summary>
	internal static void baw(TSLVCSimpleGenericBuffer* p0)
	{
		if(InterlockedDecrement(&p0->FRefCount) != 0)
			return;

		Marshal.FreeHGlobal((IntPtr)p0->FStorage);
		Marshal.FreeHGlobal((IntPtr)p0->FBufferProxy);
		Marshal.FreeHGlobal((IntPtr)p0);
	}
}
