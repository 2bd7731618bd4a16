/*
 * Bridges managed .NET objects and a native component layer by storing a single 32-bit value in
 * the first slot of each native structure. Strings are copied into unmanaged global memory and the
 * slot holds their address. Delegates and other objects are kept alive through GCHandles:
 * Construct and Assign store a new handle, Get reads its target, and Destroy frees it and zeroes
 * the slot. Invoke methods are called from native code: they wrap the buffer proxies in managed
 * buffers, take the handler and sender from the callback record, run the handler and write its
 * flags back as 0 or 1. Function lookups ask VCL_GetFunction first and use a fallback only when it
 * returns 0; the file also registers cursors once and frees static event data at teardown.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows.Forms;
using Vcl;
using Vcl.Native;
using Ixvotix.SignalLab;
using Ixvotix.SignalLab.Native;
		
#pragma warning disable 626
#pragma warning disable 109
#pragma warning disable 169
#pragma warning disable 108
#pragma warning disable 3231

unsafe partial class Module1
{
	/// <summary>
	/// Marshal.StringToHGlobalAnsi copies value into newly allocated unmanaged memory, and the slot
	/// keeps its address; a null value stores 0. Each construction must be matched by one
	/// DestroyAnsiString, or the block is never released. Returns self so it can be used as a
	/// constructor result.
	/// </summary>
	internal static unsafe TAnsiString* ConstructAnsiString(TAnsiString* self, string value)
	{
		IntPtr chars = Marshal.StringToHGlobalAnsi(value);
		((*(int*)self)) = (int)chars.ToPointer();
		return self;
	}

	/// <summary>
	/// Reads the address back from the slot and releases it with FreeHGlobal. Unlike the handle
	/// destroyers below, it leaves the slot unchanged, so the same string must not be destroyed
	/// twice.
	/// </summary>
	internal static unsafe void DestroyAnsiString(TAnsiString* self)
	{
		IntPtr chars = new IntPtr(((*(int*)self)));
		Marshal.FreeHGlobal(chars);
	}

	/// <summary>
	/// Returns the stored address directly, with no copy, so the characters stay valid only until
	/// DestroyAnsiString runs.
	/// </summary>
	internal static unsafe sbyte* GetAnsiStringChars(TAnsiString* self)
	{
		return (sbyte*)((*(int*)self));
	}

	/// <summary>
	/// Same scheme as ConstructAnsiString, but StringToHGlobalUni stores the text as UTF-16
	/// characters.
	/// </summary>
	internal static unsafe TUnicodeString* ConstructUnicodeString(TUnicodeString* self, string value)
	{
		IntPtr chars = Marshal.StringToHGlobalUni(value);
		((*(int*)self)) = (int)chars.ToPointer();
		return self;
	}

	/// <summary>
	/// Releases the UTF-16 block made by ConstructUnicodeString; the slot is not cleared.
	/// </summary>
	internal static unsafe void DestroyUnicodeString(TUnicodeString* self)
	{
		IntPtr chars = new IntPtr(((*(int*)self)));
		Marshal.FreeHGlobal(chars);
	}

	/// <summary>
	/// Gives a char pointer straight into the unmanaged block, which is valid until
	/// DestroyUnicodeString.
	/// </summary>
	internal static unsafe char* GetUnicodeStringChars(TUnicodeString* self)
	{
		return (char*)((*(int*)self));
	}

	/// <summary>
	/// The 32-bit counter sits at byte offset 8 of the buffer; InterlockedIncrement updates it
	/// atomically, so increments made on several threads at once are all counted.
	/// </summary>
	internal static unsafe void AddGenericBufferReference(TSLVCSimpleGenericBuffer* buffer)
	{
		InterlockedIncrement(((int*)(((nint)buffer) + 8)));
	}

	/// <summary>
	/// Worked example: if the storage pointer is 0x1000, the element data is returned at 0x100C.
	/// </summary>
	internal static unsafe void* GetGenericBufferData(TSLVCSimpleGenericBuffer* buffer)
	{
		// Offset 16 holds the pointer to the storage block (pointer-sized, see stubs/SignalLab/
		// BufferStorage.cs). Element data begins 12 bytes into that block.
		return (void*)((((*(nint*)(((nint)buffer) + 16)) + 12)));
	}

	internal static unsafe void DestroyGenericBuffer(TSLVCSimpleGenericBuffer* buffer)
	{
	}

	/// <summary>
	/// Like the other typed Destroy methods, this casts the buffer to the generic buffer type and
	/// passes it to baw.
	/// </summary>
	internal static unsafe void DestroyMemoryBuffer(TSLVCMemoryBuffer* buffer)
	{
		baw(((TSLVCSimpleGenericBuffer*)(buffer)));
	}

	internal static unsafe void DestroyBlockBuffer(TSLVCSimpleBlockBuffer* buffer)
	{
		baw(((TSLVCSimpleGenericBuffer*)(buffer)));
	}

	internal static unsafe void DestroyComplexBuffer(TSLVCSimpleComplexBuffer* buffer)
	{
		baw(((TSLVCSimpleGenericBuffer*)(buffer)));
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std._Exception_ptr* AssignExceptionPtr(std._Exception_ptr* self, std._Exception_ptr* _Rhs)
	{
		__ExceptionPtrCopy(((void*)(self)), ((void*)(_Rhs)));
		return self;
	}

	/// <summary>
	/// Copies the parent's first 32-bit slot into the iterator; with a null parent the iterator is
	/// left unchanged.
	/// </summary>
	internal static unsafe void AdoptIteratorParent(std._Iterator_base12* self, std._Container_base12* _Parent)
	{
		if((_Parent) != null)
		{
			((*(int*)self)) = (((*(int*)_Parent)));
		}
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe std.av* AssignStdAv(std.av* self, std.av* other)
	{
		return self;
	}

	internal static unsafe void DestroyIntegerBuffer(TSLVCSimpleIntegerBuffer* buffer)
	{
		baw(((TSLVCSimpleGenericBuffer*)(buffer)));
	}

	internal static unsafe void DestroyRealBuffer(TSLVCSimpleRealBuffer* buffer)
	{
		baw(((TSLVCSimpleGenericBuffer*)(buffer)));
	}

	/// <summary>
	/// Forwards to PowInt, which works with the integer exponent directly instead of a
	/// floating-point power.
	/// </summary>
	internal static Double @pow(Double _X, int _Y)
	{
		return PowInt(_X, ((int)(_Y)));
	}

	/// <summary>
	/// Exponentiation by squaring: each bit of the exponent's magnitude is read from lowest to
	/// highest, and _X is squared between bits, so about log2(|_Y|) multiplications are done.
	/// </summary>
	internal static Double PowInt(Double _X, int _Y)
	{
		UInt32 exponentBits;
		if((_Y) >= 0)
		{
			exponentBits = (unchecked((UInt32)(_Y)));
		}
		else
		{
			// Unchecked negation of int.MinValue leaves int.MinValue, but its cast to UInt32 gives
			// 2147483648, the correct magnitude.
			exponentBits = (unchecked((UInt32)(-(_Y))));
		}

		Double product = 1.0;
		while(true)
		{
			// Trace for _X = 3, _Y = 5 (binary 101): bit 0 is set, so product = 3 and _X becomes
			// 9; bit 1 is clear and _X becomes 81; bit 2 is set, so product = 243, and the
			// exponent reaches 0.
			if((exponentBits & 1u) != 0u)
			{
				product = ((product) * (_X));
			}
			
			exponentBits = ((exponentBits) >> 1);
			// The loop stops before squaring once no bits remain, which avoids a useless final
			// multiplication; with _Y = 0 it ends after one pass and product stays 1.0.
			if((exponentBits) == 0u)
			{
				break;
			}
			
			_X = ((_X) * (_X));
		}

		Double result;
		// A negative exponent takes the reciprocal, so 2 to the -2 gives 1/4 = 0.25; for _X = 0
		// the division by 0.0 gives positive infinity.
		if((_Y) < 0)
		{
			result = ((1.0) / (product));
		}
		else
		{
			result = product;
		}

		return result;
	}

	internal static unsafe void* GetRealMatrixBufferData(TSLVCSimpleRealMatrixBuffer* buffer)
	{
		// Same storage pointer at offset 16 as the generic buffers, but matrix element data starts
		// 16 bytes into the block, not 12.
		return (void*)((((*(nint*)(((nint)buffer) + 16)) + 16)));
	}

	internal static unsafe void DestroyRealMatrixBuffer(TSLVCSimpleRealMatrixBuffer* buffer)
	{
		baw(((TSLVCSimpleGenericBuffer*)(buffer)));
	}

	/// <summary>
	/// Asks VCL_GetFunction with the value from bbb() first; a nonzero result is returned as it is,
	/// and only a 0 falls through to ccx.
	/// </summary>
	internal static unsafe int GetFilterFunction(sbyte* function_name)
	{
		int function = VCL_GetFunction(bbb(), function_name);
		if((function) != 0)
		{
			return function;
		}

		return ccx(function_name);
	}

	/// <summary>
	/// Called from native code. The callback record holds the handler's GCHandle at offset 0 and
	/// the sender's at offset 4. The incoming *SendOutputData is read as a bool, so any nonzero
	/// value counts as true. Both buffer proxies are wrapped in BlockBuffer objects.
	/// </summary>
	internal static unsafe void InvokeFilterProcessDataEvent(Ixvotix.SignalLab.Native.SLGenericFilter._CALLBACK_ProcessDataEvent_* callback, int Sender, TSLUniVCBufferProxy* BufferIn, TSLUniVCBufferProxy* BufferOut, int* SendOutputData)
	{
		byte sendOutput = ((*SendOutputData) == 0) ? ((byte)0) : ((byte)1);
		BlockProcessDataEventArgs args = new BlockProcessDataEventArgs(new BlockBuffer(BufferIn), new BlockBuffer(BufferOut), (sendOutput) != 0);
		IntPtr senderPtr = new IntPtr(((*(int*)(((nint)callback) + 4))));
		GCHandle senderHandle = (GCHandle)(senderPtr);
		object sender = senderHandle.Target;
		IntPtr handlerPtr = new IntPtr(((*(int*)callback)));
		GCHandle handlerHandle = (GCHandle)(handlerPtr);
		((ProcessBlockNotify)(handlerHandle.Target))(sender, args);
		(*SendOutputData) = ((bool)args.SendOutputData) ? 1 : 0;
	}

	/// <summary>
	/// bbh runs every time; the record's memory is released only when bit 0 of flags is set. The
	/// same pointer is returned either way.
	/// </summary>
	internal static unsafe void* DeleteFilterProcessDataCallback(Ixvotix.SignalLab.Native.SLGenericFilter._CALLBACK_ProcessDataEvent_* callback, uint flags)
	{
		bbh(callback);
		if((flags & 1u) != 0u)
		{
			delete(((void*)(callback)));
		}

		return((void*)(callback));
	}

	/// <summary>
	/// A normal GCHandle keeps the handler reachable while native code holds only the integer.
	/// Without a matching DestroyProcessBlockNotifyRoot, the delegate stays alive for good.
	/// </summary>
	internal static unsafe ProcessBlockNotify__* ConstructProcessBlockNotifyRoot(ProcessBlockNotify__* self, ProcessBlockNotify handler)
	{
		IntPtr handle = (IntPtr)(GCHandle.Alloc(handler));
		((*(int*)self)) = (int)handle.ToPointer();
		return self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe ProcessBlockNotify__* AssignProcessBlockNotifyRoot(ProcessBlockNotify__* self, ProcessBlockNotify__* other)
	{
		IntPtr otherPtr = new IntPtr(((*(int*)other)));
		GCHandle otherHandle = (GCHandle)(otherPtr);
		IntPtr handle = (IntPtr)(GCHandle.Alloc(otherHandle.Target));
		((*(int*)self)) = (int)handle.ToPointer();
		return self;
	}

	[SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void DestroyProcessBlockNotifyRoot(ProcessBlockNotify__* self)
	{
		IntPtr handlePtr = new IntPtr(((*(int*)self)));
		GCHandle handle = (GCHandle)(handlePtr);
		handle.Free();
		((*(int*)self)) = 0;
	}

	[SecuritySafeCritical]
	internal static unsafe ProcessBlockNotify GetProcessBlockNotify(ProcessBlockNotify__* self)
	{
		IntPtr handlePtr = new IntPtr(((*(int*)self)));
		GCHandle handle = (GCHandle)(handlePtr);
		return ((ProcessBlockNotify)(handle.Target));
	}

	/// <summary>
	/// Same handle scheme as the ProcessBlockNotify roots, for any object. A null target is allowed
	/// by GCHandle.Alloc and is read back as null.
	/// </summary>
	internal static unsafe Object__* ConstructObjectRoot(Object__* self, Object target)
	{
		IntPtr handle = (IntPtr)(GCHandle.Alloc(target));
		((*(int*)self)) = (int)handle.ToPointer();
		return self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Object__* AssignObjectRoot(Object__* self, Object__* other)
	{
		IntPtr otherPtr = new IntPtr(((*(int*)other)));
		GCHandle otherHandle = (GCHandle)(otherPtr);
		IntPtr handle = (IntPtr)(GCHandle.Alloc(otherHandle.Target));
		((*(int*)self)) = (int)handle.ToPointer();
		return self;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void DestroyObjectRoot(Object__* self)
	{
		IntPtr handlePtr = new IntPtr(((*(int*)self)));
		GCHandle handle = (GCHandle)(handlePtr);
		handle.Free();
		((*(int*)self)) = 0;
	}

	[SecuritySafeCritical]
	internal static unsafe Object GetRootedObject(Object__* self)
	{
		IntPtr handlePtr = new IntPtr(((*(int*)self)));
		GCHandle handle = (GCHandle)(handlePtr);
		return ((Object)(handle.Target));
	}

	/// <summary>
	/// Same lookup order as GetFilterFunction, but the fallback after a 0 from VCL_GetFunction is
	/// ceb.
	/// </summary>
	internal static unsafe int GetGeneratorFunction(sbyte* function_name)
	{
		int function = VCL_GetFunction(bbb(), function_name);
		if((function) != 0)
		{
			return function;
		}

		return ceb(function_name);
	}

	/// <summary>
	/// Populated and Finished are in/out flags: the args start with the native values, normalized
	/// to bool, so the handler sees them and can change them. After the call each is written back
	/// as 0 or 1.
	/// </summary>
	internal static unsafe void InvokeGeneratorGenerateEvent(Ixvotix.SignalLab.Native.SLGenericGen._CALLBACK_GenerateEvent_* callback, int Sender, TSLUniVCBufferProxy* BufferOut, int* Populated, int* Finished)
	{
		byte finished = ((*Finished) == 0) ? ((byte)0) : ((byte)1);
		BlockGenerateEventArgs args = new BlockGenerateEventArgs(new BlockBuffer(BufferOut), (((*Populated) == 0) ? ((byte)0) : ((byte)1))!=0, (finished) != 0);
		IntPtr senderPtr = new IntPtr(((*(int*)(((nint)callback) + 4))));
		GCHandle senderHandle = (GCHandle)(senderPtr);
		object sender = senderHandle.Target;
		IntPtr handlerPtr = new IntPtr(((*(int*)callback)));
		GCHandle handlerHandle = (GCHandle)(handlerPtr);
		((BlockBufferGenEvent)(handlerHandle.Target))(sender, args);
		(*Populated) = ((bool)args.Populated) ? 1 : 0;
		(*Finished) = ((bool)args.Finished) ? 1 : 0;
	}

	/// <summary>
	/// Same release rule as the other callback deleters, with bbs run first.
	/// </summary>
	internal static unsafe void* DeleteGeneratorGenerateCallback(Ixvotix.SignalLab.Native.SLGenericGen._CALLBACK_GenerateEvent_* callback, uint flags)
	{
		bbs(callback);
		if((flags & 1u) != 0u)
		{
			delete(((void*)(callback)));
		}

		return((void*)(callback));
	}

	/// <summary>
	/// Roots a BlockBufferGenEvent delegate the same way as the ProcessBlockNotify roots.
	/// </summary>
	internal static unsafe Ixvotix__SignalLab__BlockBufferGenEvent__* ConstructBlockBufferGenEventRoot(Ixvotix__SignalLab__BlockBufferGenEvent__* self, BlockBufferGenEvent handler)
	{
		IntPtr handle = (IntPtr)(GCHandle.Alloc(handler));
		((*(int*)self)) = (int)handle.ToPointer();
		return self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Ixvotix__SignalLab__BlockBufferGenEvent__* AssignBlockBufferGenEventRoot(Ixvotix__SignalLab__BlockBufferGenEvent__* self, Ixvotix__SignalLab__BlockBufferGenEvent__* other)
	{
		IntPtr otherPtr = new IntPtr(((*(int*)other)));
		GCHandle otherHandle = (GCHandle)(otherPtr);
		IntPtr handle = (IntPtr)(GCHandle.Alloc(otherHandle.Target));
		((*(int*)self)) = (int)handle.ToPointer();
		return self;
	}

	[SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void DestroyBlockBufferGenEventRoot(Ixvotix__SignalLab__BlockBufferGenEvent__* self)
	{
		IntPtr handlePtr = new IntPtr(((*(int*)self)));
		GCHandle handle = (GCHandle)(handlePtr);
		handle.Free();
		((*(int*)self)) = 0;
	}

	[SecuritySafeCritical]
	internal static unsafe BlockBufferGenEvent GetBlockBufferGenEvent(Ixvotix__SignalLab__BlockBufferGenEvent__* self)
	{
		IntPtr handlePtr = new IntPtr(((*(int*)self)));
		GCHandle handle = (GCHandle)(handlePtr);
		return ((BlockBufferGenEvent)(handle.Target));
	}

	/// <summary>
	/// Uses the same ccx fallback as GetFilterFunction after a 0 from VCL_GetFunction.
	/// </summary>
	internal static unsafe int GetRealFilterFunction(sbyte* function_name)
	{
		int function = VCL_GetFunction(bbb(), function_name);
		if((function) != 0)
		{
			return function;
		}

		return ccx(function_name);
	}

	/// <summary>
	/// Same flow as InvokeFilterProcessDataEvent, but the proxies are wrapped as RealBuffer and the
	/// handler must be a ProcessRealNotify.
	/// </summary>
	internal static unsafe void InvokeRealProcessDataEvent(Ixvotix.SignalLab.Native.SLGenericReal._CALLBACK_ProcessDataEvent_* callback, int Sender, TSLUniVCBufferProxy* BufferIn, TSLUniVCBufferProxy* BufferOut, int* SendOutputData)
	{
		byte sendOutput = ((*SendOutputData) == 0) ? ((byte)0) : ((byte)1);
		RealProcessDataEventArgs args = new RealProcessDataEventArgs(new RealBuffer(BufferIn), new RealBuffer(BufferOut), (sendOutput) != 0);
		IntPtr senderPtr = new IntPtr(((*(int*)(((nint)callback) + 4))));
		GCHandle senderHandle = (GCHandle)(senderPtr);
		object sender = senderHandle.Target;
		IntPtr handlerPtr = new IntPtr(((*(int*)callback)));
		GCHandle handlerHandle = (GCHandle)(handlerPtr);
		((ProcessRealNotify)(handlerHandle.Target))(sender, args);
		(*SendOutputData) = ((bool)args.SendOutputData) ? 1 : 0;
	}

	/// <summary>
	/// bca runs every time; the memory is released only when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* DeleteRealProcessDataCallback(Ixvotix.SignalLab.Native.SLGenericReal._CALLBACK_ProcessDataEvent_* callback, uint flags)
	{
		bca(callback);
		if((flags & 1u) != 0u)
		{
			delete(((void*)(callback)));
		}

		return((void*)(callback));
	}

	/// <summary>
	/// Roots a ProcessRealNotify handler under the same construct, assign, destroy and get rules.
	/// </summary>
	internal static unsafe ProcessRealNotify__* ConstructProcessRealNotifyRoot(ProcessRealNotify__* self, ProcessRealNotify handler)
	{
		IntPtr handle = (IntPtr)(GCHandle.Alloc(handler));
		((*(int*)self)) = (int)handle.ToPointer();
		return self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe ProcessRealNotify__* AssignProcessRealNotifyRoot(ProcessRealNotify__* self, ProcessRealNotify__* other)
	{
		IntPtr otherPtr = new IntPtr(((*(int*)other)));
		GCHandle otherHandle = (GCHandle)(otherPtr);
		IntPtr handle = (IntPtr)(GCHandle.Alloc(otherHandle.Target));
		((*(int*)self)) = (int)handle.ToPointer();
		return self;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void DestroyProcessRealNotifyRoot(ProcessRealNotify__* self)
	{
		IntPtr handlePtr = new IntPtr(((*(int*)self)));
		GCHandle handle = (GCHandle)(handlePtr);
		handle.Free();
		((*(int*)self)) = 0;
	}

	[SecuritySafeCritical]
	internal static unsafe ProcessRealNotify GetProcessRealNotify(ProcessRealNotify__* self)
	{
		IntPtr handlePtr = new IntPtr(((*(int*)self)));
		GCHandle handle = (GCHandle)(handlePtr);
		return ((ProcessRealNotify)(handle.Target));
	}

	/// <summary>
	/// The fallback here is cek.
	/// </summary>
	internal static unsafe int GetRealGeneratorFunction(sbyte* function_name)
	{
		int function = VCL_GetFunction(bbb(), function_name);
		if((function) != 0)
		{
			return function;
		}

		return cek(function_name);
	}

	/// <summary>
	/// Generator variant for real buffers; Populated and Finished are round-tripped as 0 or 1, as
	/// in InvokeGeneratorGenerateEvent.
	/// </summary>
	internal static unsafe void InvokeRealGeneratorGenerateEvent(Ixvotix.SignalLab.Native.SLGenericRealGen._CALLBACK_GenerateEvent_* callback, int Sender, TSLUniVCBufferProxy* BufferOut, int* Populated, int* Finished)
	{
		byte finished = ((*Finished) == 0) ? ((byte)0) : ((byte)1);
		RealBufferGenEventArgs args = new RealBufferGenEventArgs(new RealBuffer(BufferOut), (((*Populated) == 0) ? ((byte)0) : ((byte)1))!=0, (finished) != 0);
		IntPtr senderPtr = new IntPtr(((*(int*)(((nint)callback) + 4))));
		GCHandle senderHandle = (GCHandle)(senderPtr);
		object sender = senderHandle.Target;
		IntPtr handlerPtr = new IntPtr(((*(int*)callback)));
		GCHandle handlerHandle = (GCHandle)(handlerPtr);
		((RealBufferGenEvent)(handlerHandle.Target))(sender, args);
		(*Populated) = ((bool)args.Populated) ? 1 : 0;
		(*Finished) = ((bool)args.Finished) ? 1 : 0;
	}

	/// <summary>
	/// bci runs every time; the memory is released only when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* DeleteRealGeneratorGenerateCallback(Ixvotix.SignalLab.Native.SLGenericRealGen._CALLBACK_GenerateEvent_* callback, uint flags)
	{
		bci(callback);
		if((flags & 1u) != 0u)
		{
			delete(((void*)(callback)));
		}

		return((void*)(callback));
	}

	/// <summary>
	/// Roots a RealBufferGenEvent delegate under the same rules.
	/// </summary>
	internal static unsafe Ixvotix__SignalLab__RealBufferGenEvent__* ConstructRealBufferGenEventRoot(Ixvotix__SignalLab__RealBufferGenEvent__* self, RealBufferGenEvent handler)
	{
		IntPtr handle = (IntPtr)(GCHandle.Alloc(handler));
		((*(int*)self)) = (int)handle.ToPointer();
		return self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe Ixvotix__SignalLab__RealBufferGenEvent__* AssignRealBufferGenEventRoot(Ixvotix__SignalLab__RealBufferGenEvent__* self, Ixvotix__SignalLab__RealBufferGenEvent__* other)
	{
		IntPtr otherPtr = new IntPtr(((*(int*)other)));
		GCHandle otherHandle = (GCHandle)(otherPtr);
		IntPtr handle = (IntPtr)(GCHandle.Alloc(otherHandle.Target));
		((*(int*)self)) = (int)handle.ToPointer();
		return self;
	}

	[System.Diagnostics.DebuggerStepThrough]
	[SecurityCritical]
	internal static unsafe void DestroyRealBufferGenEventRoot(Ixvotix__SignalLab__RealBufferGenEvent__* self)
	{
		IntPtr handlePtr = new IntPtr(((*(int*)self)));
		GCHandle handle = (GCHandle)(handlePtr);
		handle.Free();
		((*(int*)self)) = 0;
	}

	[SecuritySafeCritical]
	internal static unsafe RealBufferGenEvent GetRealBufferGenEvent(Ixvotix__SignalLab__RealBufferGenEvent__* self)
	{
		IntPtr handlePtr = new IntPtr(((*(int*)self)));
		GCHandle handle = (GCHandle)(handlePtr);
		return ((RealBufferGenEvent)(handle.Target));
	}

	/// <summary>
	/// Registers the mapping from the VCL class name to the managed class name and returns self
	/// without changing it.
	/// </summary>
	internal static unsafe Ixvotix.SignalLab.Native.Call.TSLGenericRealMatrix.TLPCompRegisterClass__* ConstructRealMatrixRegisterClass(Ixvotix.SignalLab.Native.Call.TSLGenericRealMatrix.TLPCompRegisterClass__* self)
	{
		Access.RegisterVclName("TSLGenericRealMatrix", "Ixvotix.SignalLab.GenericRealMatrix");
		return self;
	}

	/// <summary>
	/// Makes the same name registration as ConstructRealMatrixRegisterClass, without needing an
	/// instance.
	/// </summary>
	internal static unsafe void RegisterRealMatrixClass()
	{
		Access.RegisterVclName("TSLGenericRealMatrix", "Ixvotix.SignalLab.GenericRealMatrix");
	}

	/// <summary>
	/// The fallback here is cbv.
	/// </summary>
	internal static unsafe int GetRealMatrixFunction(sbyte* function_name)
	{
		int function = VCL_GetFunction(bbb(), function_name);
		if((function) != 0)
		{
			return function;
		}

		return cbv(function_name);
	}

	/// <summary>
	/// Matrix variant: the proxies are wrapped as RealMatrixBuffer, and the handler must be a
	/// ProcessRealMatrixNotify.
	/// </summary>
	internal static unsafe void InvokeRealMatrixProcessDataEvent(Ixvotix.SignalLab.Native.SLGenericRealMatrix._CALLBACK_ProcessDataEvent_* callback, int Sender, TSLUniVCBufferProxy* BufferIn, TSLUniVCBufferProxy* BufferOut, int* SendOutputData)
	{
		byte sendOutput = ((*SendOutputData) == 0) ? ((byte)0) : ((byte)1);
		RealMatrixProcessDataEventArgs args = new RealMatrixProcessDataEventArgs(new RealMatrixBuffer(BufferIn), new RealMatrixBuffer(BufferOut), (sendOutput) != 0);
		IntPtr senderPtr = new IntPtr(((*(int*)(((nint)callback) + 4))));
		GCHandle senderHandle = (GCHandle)(senderPtr);
		object sender = senderHandle.Target;
		IntPtr handlerPtr = new IntPtr(((*(int*)callback)));
		GCHandle handlerHandle = (GCHandle)(handlerPtr);
		((ProcessRealMatrixNotify)(handlerHandle.Target))(sender, args);
		(*SendOutputData) = ((bool)args.SendOutputData) ? 1 : 0;
	}

	/// <summary>
	/// bcs runs every time; the memory is released only when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void* DeleteRealMatrixProcessDataCallback(Ixvotix.SignalLab.Native.SLGenericRealMatrix._CALLBACK_ProcessDataEvent_* callback, uint flags)
	{
		bcs(callback);
		if((flags & 1u) != 0u)
		{
			delete(((void*)(callback)));
		}

		return((void*)(callback));
	}

	/// <summary>
	/// Roots a ProcessRealMatrixNotify handler under the same rules as the other handler roots.
	/// </summary>
	internal static unsafe ProcessRealMatrixNotify__* ConstructProcessRealMatrixNotifyRoot(ProcessRealMatrixNotify__* self, ProcessRealMatrixNotify handler)
	{
		IntPtr handle = (IntPtr)(GCHandle.Alloc(handler));
		((*(int*)self)) = (int)handle.ToPointer();
		return self;
	}

	[System.Runtime.CompilerServices.SpecialName]
	internal static unsafe ProcessRealMatrixNotify__* AssignProcessRealMatrixNotifyRoot(ProcessRealMatrixNotify__* self, ProcessRealMatrixNotify__* other)
	{
		IntPtr otherPtr = new IntPtr(((*(int*)other)));
		GCHandle otherHandle = (GCHandle)(otherPtr);
		IntPtr handle = (IntPtr)(GCHandle.Alloc(otherHandle.Target));
		((*(int*)self)) = (int)handle.ToPointer();
		return self;
	}

	[SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough]
	internal static unsafe void DestroyProcessRealMatrixNotifyRoot(ProcessRealMatrixNotify__* self)
	{
		IntPtr handlePtr = new IntPtr(((*(int*)self)));
		GCHandle handle = (GCHandle)(handlePtr);
		handle.Free();
		((*(int*)self)) = 0;
	}

	[SecuritySafeCritical]
	internal static unsafe ProcessRealMatrixNotify GetProcessRealMatrixNotify(ProcessRealMatrixNotify__* self)
	{
		IntPtr handlePtr = new IntPtr(((*(int*)self)));
		GCHandle handle = (GCHandle)(handlePtr);
		return ((ProcessRealMatrixNotify)(handle.Target));
	}

	/// <summary>
	/// Placement form: it allocates nothing and returns _Where unchanged, so the object is built in
	/// memory the caller already owns. The size argument is not used.
	/// </summary>
	internal static unsafe void* @new(uint __unnamed000, void* _Where)
	{
		return(_Where);
	}

	/// <summary>
	/// The matching placement delete does nothing, since placement new took no memory.
	/// </summary>
	internal static unsafe void @delete(void* pointer, void* place)
	{
	}

	internal static unsafe void DeleteIteratorBase(std._Iterator_base0* self, void* place)
	{
	}

	/// <summary>
	/// nameMapDestroyed is set before anything is freed. Each non-null event-data pointer has its
	/// handle freed, its slot zeroed and its memory deleted. Both static fields are then set to
	/// null, so a second call skips them.
	/// </summary>
	internal static unsafe void DestroyNameMap(TNameMapDestroy__* self)
	{
		nameMapDestroyed = true;
		EventData__* primaryData;
		if((primaryEventData) != null)
		{
			primaryData = ((EventData__*)(primaryEventData));
			IntPtr primaryHandlePtr = new IntPtr(((*(int*)primaryEventData)));
			GCHandle primaryHandle = (GCHandle)(primaryHandlePtr);
			primaryHandle.Free();
			((*(int*)primaryData)) = 0;
			delete(((void*)(primaryData)));
		}
		
		primaryEventData = null;
		EventData__* secondaryData;
		if((secondaryEventData) != null)
		{
			secondaryData = ((EventData__*)(secondaryEventData));
			IntPtr secondaryHandlePtr = new IntPtr(((*(int*)secondaryEventData)));
			GCHandle secondaryHandle = (GCHandle)(secondaryHandlePtr);
			secondaryHandle.Free();
			((*(int*)secondaryData)) = 0;
			delete(((void*)(secondaryData)));
		}

		secondaryEventData = null;
	}

	/// <summary>
	/// The handle is always freed and the slot zeroed; the record's memory is deleted only when bit
	/// 0 of flags is set.
	/// </summary>
	internal static unsafe void* DeleteEventData(EventData__* self, uint flags)
	{
		IntPtr handlePtr = new IntPtr(((*(int*)self)));
		GCHandle handle = (GCHandle)(handlePtr);
		handle.Free();
		((*(int*)self)) = 0;
		if((flags & 1u) != 0u)
		{
			delete(((void*)(self)));
		}

		return((void*)(self));
	}

	internal static unsafe void RegisterExitHandler()
	{
		// Taking the address of bdl gives a managed function pointer with no delegate allocation,
		// and _atexit_m receives that pointer.
		_atexit_m(((delegate*<void>)(&bdl)));
	}

	/// <summary>
	/// Same handle release and flag rule as DeleteEventData.
	/// </summary>
	internal static unsafe void* DeleteFormItem(TFormItem* self, uint flags)
	{
		IntPtr handlePtr = new IntPtr(((*(int*)self)));
		GCHandle handle = (GCHandle)(handlePtr);
		handle.Free();
		((*(int*)self)) = 0;
		if((flags & 1u) != 0u)
		{
			delete(((void*)(self)));
		}

		return((void*)(self));
	}

	/// <summary>
	/// Frees the handle and zeroes the slot without releasing the record's memory.
	/// </summary>
	internal static unsafe void DestroyFormItem(TFormItem* self)
	{
		IntPtr handlePtr = new IntPtr(((*(int*)self)));
		GCHandle handle = (GCHandle)(handlePtr);
		handle.Free();
		((*(int*)self)) = 0;
	}

	/// <summary>
	/// CustomData points at a slot that holds a GCHandle to an IVclCollectionBase. The Action enum
	/// is passed on as its int value. Unlike DesignNotifyCallback, a null CustomData is not
	/// checked.
	/// </summary>
	internal static unsafe void CollectionNotifyCallback(EVCL_COLLECTION_ACTION Action, int Collection, int CollectionItem, void* CustomData)
	{
		IntPtr handlePtr = new IntPtr(((*(int*)CustomData)));
		GCHandle handle = (GCHandle)(handlePtr);
		((IVclCollectionBase)(handle.Target)).IntCollectionNotify(((int)(Action)), Collection, CollectionItem);
	}

	/// <summary>
	/// Same forwarding as CollectionNotifyCallback, but the handle comes from the synchronizer's
	/// own first slot and Action is already an int.
	/// </summary>
	internal static unsafe void NotifyCollectionSynchronizer(TNatCollectionSynchronizer* self, int Action, int Collection, int CollectionItem)
	{
		IntPtr handlePtr = new IntPtr(((*(int*)self)));
		GCHandle handle = (GCHandle)(handlePtr);
		((IVclCollectionBase)(handle.Target)).IntCollectionNotify(Action, Collection, CollectionItem);
	}

	/// <summary>
	/// The item's first slot holds the handle of the managed component that is told the native
	/// component was deleted.
	/// </summary>
	internal static unsafe void NotifyItemComponentDeleted(TItemReff* self)
	{
		IntPtr handlePtr = new IntPtr(((*(int*)self)));
		GCHandle handle = (GCHandle)(handlePtr);
		((IBasicVclComponent)(handle.Target)).VCLComponentDeleted();
	}

	/// <summary>
	/// Same notification as NotifyItemComponentDeleted, reached through a CustomData slot instead
	/// of the item record.
	/// </summary>
	internal static unsafe void ComponentDeletedCallback(void* CustomData)
	{
		IntPtr handlePtr = new IntPtr(((*(int*)CustomData)));
		GCHandle handle = (GCHandle)(handlePtr);
		((IBasicVclComponent)(handle.Target)).VCLComponentDeleted();
	}

	internal static unsafe void RemoveItemDeleteNotifier(TItemReff* self)
	{
		// The notifier id is at offset 4, and 0 means none is registered. Zeroing it after removal
		// makes a second call a no-op.
		int notifier = ((*(int*)(((nint)self) + 4)));
		if((notifier) != 0)
		{
			VCL_RemoveComponentDeleteNotifier(notifier);
			((*(int*)(((nint)self) + 4))) = 0;
		}
	}

	internal static unsafe void SetCustomCursor(int AIndex, Cursor ACursor)
	{
		// CopyHandle gives a copy of the cursor's handle, which is passed to native code under
		// index AIndex.
		IntPtr cursorHandle = ACursor.CopyHandle();
		VCL_SetCustomCursor(AIndex, ((HICON__*)(cursorHandle.ToPointer())));
	}

	internal static unsafe void RegisterCustomCursors()
	{
		// Registers 27 standard WinForms cursors under indexes 1 to 27, in this fixed order, only
		// while customCursorsRegistered is false.
		if(!customCursorsRegistered)
		{
			IntPtr appStarting = Cursors.AppStarting.CopyHandle();
			VCL_SetCustomCursor(1, ((HICON__*)(appStarting.ToPointer())));
			IntPtr arrow = Cursors.Arrow.CopyHandle();
			VCL_SetCustomCursor(2, ((HICON__*)(arrow.ToPointer())));
			IntPtr cross = Cursors.Cross.CopyHandle();
			VCL_SetCustomCursor(3, ((HICON__*)(cross.ToPointer())));
			IntPtr hand = Cursors.Hand.CopyHandle();
			VCL_SetCustomCursor(4, ((HICON__*)(hand.ToPointer())));
			IntPtr help = Cursors.Help.CopyHandle();
			VCL_SetCustomCursor(5, ((HICON__*)(help.ToPointer())));
			IntPtr hSplit = Cursors.HSplit.CopyHandle();
			VCL_SetCustomCursor(6, ((HICON__*)(hSplit.ToPointer())));
			IntPtr iBeam = Cursors.IBeam.CopyHandle();
			VCL_SetCustomCursor(7, ((HICON__*)(iBeam.ToPointer())));
			IntPtr no = Cursors.No.CopyHandle();
			VCL_SetCustomCursor(8, ((HICON__*)(no.ToPointer())));
			IntPtr noMove2D = Cursors.NoMove2D.CopyHandle();
			VCL_SetCustomCursor(9, ((HICON__*)(noMove2D.ToPointer())));
			IntPtr noMoveHoriz = Cursors.NoMoveHoriz.CopyHandle();
			VCL_SetCustomCursor(10, ((HICON__*)(noMoveHoriz.ToPointer())));
			IntPtr noMoveVert = Cursors.NoMoveVert.CopyHandle();
			VCL_SetCustomCursor(11, ((HICON__*)(noMoveVert.ToPointer())));
			IntPtr panEast = Cursors.PanEast.CopyHandle();
			VCL_SetCustomCursor(12, ((HICON__*)(panEast.ToPointer())));
			IntPtr panNE = Cursors.PanNE.CopyHandle();
			VCL_SetCustomCursor(13, ((HICON__*)(panNE.ToPointer())));
			IntPtr panNorth = Cursors.PanNorth.CopyHandle();
			VCL_SetCustomCursor(14, ((HICON__*)(panNorth.ToPointer())));
			IntPtr panNW = Cursors.PanNW.CopyHandle();
			VCL_SetCustomCursor(15, ((HICON__*)(panNW.ToPointer())));
			IntPtr panSE = Cursors.PanSE.CopyHandle();
			VCL_SetCustomCursor(16, ((HICON__*)(panSE.ToPointer())));
			IntPtr panSouth = Cursors.PanSouth.CopyHandle();
			VCL_SetCustomCursor(17, ((HICON__*)(panSouth.ToPointer())));
			IntPtr panSW = Cursors.PanSW.CopyHandle();
			VCL_SetCustomCursor(18, ((HICON__*)(panSW.ToPointer())));
			IntPtr panWest = Cursors.PanWest.CopyHandle();
			VCL_SetCustomCursor(19, ((HICON__*)(panWest.ToPointer())));
			IntPtr sizeAll = Cursors.SizeAll.CopyHandle();
			VCL_SetCustomCursor(20, ((HICON__*)(sizeAll.ToPointer())));
			IntPtr sizeNESW = Cursors.SizeNESW.CopyHandle();
			VCL_SetCustomCursor(21, ((HICON__*)(sizeNESW.ToPointer())));
			IntPtr sizeNS = Cursors.SizeNS.CopyHandle();
			VCL_SetCustomCursor(22, ((HICON__*)(sizeNS.ToPointer())));
			IntPtr sizeNWSE = Cursors.SizeNWSE.CopyHandle();
			VCL_SetCustomCursor(23, ((HICON__*)(sizeNWSE.ToPointer())));
			IntPtr sizeWE = Cursors.SizeWE.CopyHandle();
			VCL_SetCustomCursor(24, ((HICON__*)(sizeWE.ToPointer())));
			IntPtr upArrow = Cursors.UpArrow.CopyHandle();
			VCL_SetCustomCursor(25, ((HICON__*)(upArrow.ToPointer())));
			IntPtr vSplit = Cursors.VSplit.CopyHandle();
			VCL_SetCustomCursor(26, ((HICON__*)(vSplit.ToPointer())));
			IntPtr waitCursor = Cursors.WaitCursor.CopyHandle();
			VCL_SetCustomCursor(27, ((HICON__*)(waitCursor.ToPointer())));
			// The flag is set only after all 27 calls, so an exception partway through leaves it
			// false, and a later call registers again from index 1.
			customCursorsRegistered = true;
		}

	}

	/// <summary>
	/// Same handle release and flag rule as DeleteEventData.
	/// </summary>
	internal static unsafe void* DeleteCursorItem(TCursorItem* self, uint flags)
	{
		IntPtr handlePtr = new IntPtr(((*(int*)self)));
		GCHandle handle = (GCHandle)(handlePtr);
		handle.Free();
		((*(int*)self)) = 0;
		if((flags & 1u) != 0u)
		{
			delete(((void*)(self)));
		}

		return((void*)(self));
	}

	/// <summary>
	/// Frees the handle and zeroes the slot; the record's memory is left in place.
	/// </summary>
	internal static unsafe void DestroyCursorItem(TCursorItem* self)
	{
		IntPtr handlePtr = new IntPtr(((*(int*)self)));
		GCHandle handle = (GCHandle)(handlePtr);
		handle.Free();
		((*(int*)self)) = 0;
	}

	internal static unsafe void DesignNotifyCallback(DESIGN_NOTIFY Action, int Instance, int PropertyOwner, sbyte* AString, void* CustomData)
	{
		// A null CustomData means nothing is listening, and the notification is dropped. AString
		// is read by the String(sbyte*) constructor as a null-terminated string in the default
		// ANSI code page, then passed to DesignerNotify with Action and Instance.
		if((CustomData) != null)
		{
			string text = new String(AString);
			IntPtr handlePtr = new IntPtr(((*(int*)CustomData)));
			GCHandle handle = (GCHandle)(handlePtr);
			((VclDesignerProxy)(handle.Target)).DesignerNotify(Action, Instance, text);
		}
	}
}

#pragma warning restore 108
#pragma warning restore 169
#pragma warning restore 3231
#pragma warning restore 109
#pragma warning restore 626
