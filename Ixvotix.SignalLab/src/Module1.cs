/*
 * Declares the managed entry points for native code that this class calls: a library loaded as
 * "VCL", the MSVCR100 C runtime, and the kernel32 and gdi32 Windows libraries, followed by static
 * fields pinned at fixed addresses. Native objects cross the boundary mostly as plain int values,
 * narrow strings as sbyte* and UTF-16 strings as char*, so every caller works with raw pointers
 * inside unsafe code and must keep buffers fixed for the length of each call. Most VCL imports use
 * the StdCall convention, a few are declared Cdecl or ThisCall, and the C runtime imports mostly
 * use Cdecl. The trailing fields hold shared state that code elsewhere in the partial class reads
 * and writes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Reverses a value produced by EncodePointer in the same process; the reliability contract
	/// lets it run inside constrained execution regions, and suppressing the unmanaged-code
	/// security check skips the permission stack walk on each call. SetLastError is not requested
	/// here, so Marshal.GetLastWin32Error after this call does not describe it.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	public static extern unsafe void* DecodePointer(void* Ptr);

	/// <summary>
	/// Bound with an explicit entry point and the Cdecl convention, so the caller cleans the stack.
	/// It returns the encoded form of a null pointer, which lets a slot that stores encoded
	/// pointers be compared against "empty" without decoding it first.
	/// </summary>
	[DllImport("MSVCR100.dll", EntryPoint = "_encoded_null", CallingConvention = CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public static extern unsafe void* _encoded_null();

	/// <summary>
	/// The returned value means nothing until passed back to DecodePointer in the same process;
	/// storing encoded values and decoding only at use keeps a raw function address from sitting in
	/// memory.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	public static extern unsafe void* EncodePointer(void* Ptr);

	/// <summary>
	/// SetLastError = true makes the runtime capture the thread's last Win32 error right after the
	/// call returns; Marshal.GetLastWin32Error reads it back, but only until the next import
	/// declared the same way overwrites it.
	/// </summary>
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void VCL_SetApplicationHandle(HWND__* p0);

	/// <summary>
	/// Native objects pass in and out as int throughout the VCL imports, so any value a caller
	/// keeps must round-trip through a 32-bit integer unchanged.
	/// </summary>
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_SetComponentList(int p0, int p1);

	/// <summary>
	/// The '@' prefix lets the C# keyword serve as the method name. With no EntryPoint given, the
	/// runtime looks up the export under the name without the prefix. Memory obtained here belongs
	/// to the native heap and is paired with the delete import below, not with Marshal.FreeHGlobal.
	/// </summary>
	[DllImport("msvcr100", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* @new(uint p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_GetPropertyEditorNameString(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_GetPropertyEditorSubPropertiesCount(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_CallAnsiStringGetMember(int p0, int p1);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_GetPropertyEditorValuesCount(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_CallUnicodeStringGetMember(int p0, int p1);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_GetPropertyEditorSubProperty(int p0, int p1);

	/// <summary>
	/// The sbyte* argument is passed as a raw address without copying or conversion, so the bytes
	/// must stay pinned, with fixed or stackalloc, until the call returns. No length travels with
	/// it.
	/// </summary>
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_GetPropertyEditor(int p0, sbyte* p1);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_GetComponentEditor(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_PropertyEditorEdit(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_Delete(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe HWND__* VCL_GetApplicationHandle();

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_NewComponent(sbyte* p0, int p1, int p2, int p3);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void VCL_ComponetEditorExecuteVerb(int p0, int p1);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void VCL_DestroyAnsiString(int p0);

	[DllImport("msvcr100", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_NewControlSize(HWND__* p0, sbyte* p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8, int p9);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_ComponetEditorGetVerbCount(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void VCL_SetStringsItem(int p0, int p1, char* p2);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void VCL_SetPropertyEditorValueString(int p0, sbyte* p1);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_GetStringsCount(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_GetPropertyEditorPaintValueSupported(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_GetPropertyEditorValueString(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_NewControl(HWND__* p0, sbyte* p1, int p2, int p3, int p4, int p5);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void VCL_DestroyUnicodeString(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_ComponetEditorEdit(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_GetPropertyEditorAttributes(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_CreateStringList();

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_BeginLoading(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void VCL_PropertyEditorPaintValue(int p0, int p1, int p2, int p3, int p4, int p5);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_EndLoading(int p0, int p1);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_ComponetEditorGetVerb(int p0, int p1);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_GetPropertyEditorValueHandle(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_GetControlHandle(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void VCL_AssignToObject(int p0, int p1);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_GetStringsItem(int p0, int p1);

	/// <summary>
	/// Implemented in managed code rather than imported: atomically subtracts one from the int at
	/// the pointer and returns the new value, so a count of 1 returns 0. At int.MinValue the value
	/// wraps to int.MaxValue without an exception. The pointer must stay valid and 4-byte aligned
	/// for the atomic operation to hold.
	/// </summary>
	internal static unsafe int InterlockedDecrement(int* p0) { return System.Threading.Interlocked.Decrement(ref *p0); }

	/// <summary>
	/// Mirror of InterlockedDecrement: atomically adds one and returns the result, so 0 becomes 1
	/// and int.MaxValue wraps to int.MinValue.
	/// </summary>
	internal static unsafe int InterlockedIncrement(int* p0) { return System.Threading.Interlocked.Increment(ref *p0); }

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_GetPropertyEditorTypeString(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_GetRootOwnerHandle(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_NewVclControlSize(int p0, sbyte* p1, int p2, int p3, int p4, int p5, int p6, int p7, int p8);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* VCL_GetUnicodeCString(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_ErrorNotification(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_NewVclControl(int p0, sbyte* p1, int p2, int p3, int p4);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* VCL_LoadLibrary(sbyte* p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_SetComponentName(int p0, sbyte* p1);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_GetPropertyEditorValueItem(int p0, int p1);

	[DllImport("msvcr100", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);

	[DllImport("msvcr100", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	[DllImport("msvcr100", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxDetectRethrow(void* p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_SetIntegerProperty(int p0, sbyte* p1, int p2);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void VCL_RemoveCollectionNotifier(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_GetCardinalProperty(int p0, sbyte* p1, uint* p2);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_SetMethodProperty(int p0, sbyte* p1, void* p2, void* p3);

	/// <summary>
	/// Declared StdCall although most C runtime imports here use Cdecl. A native C++ exception that
	/// reaches managed code surfaces as an SEHException rather than as its C++ type.
	/// </summary>
	[DllImport("msvcr100", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void VCL_ReleaseBinaryData(void* p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_SetMethodPropertyAndType(int p0, sbyte* p1, void* p2, void* p3, int p4);

	[DllImport("msvcr100", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void VCL_SetCustomCursor(int p0, HICON__* p1);

	[DllImport("msvcr100", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_SetBinaryData(int p0, void* p1, int p2);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_SetCardinalProperty(int p0, sbyte* p1, uint p2);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_GetDoubleProperty(int p0, sbyte* p1, double* p2);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_SetDoubleProperty(int p0, sbyte* p1, double p2);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_GetBinaryData(int p0, void** p1, int* p2);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void VCL_RemoveComponentDeleteNotifier(int p0);

	[DllImport("msvcr100", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* VCL_GetUnicodeStringProperty(int p0, sbyte* p1, int* p2);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_SetObjectProperty(int p0, sbyte* p1, int p2);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_GetIntegerProperty(int p0, sbyte* p1, int* p2);

	/// <summary>
	/// Declared Cdecl, unlike its StdCall neighbours, so here the caller removes the argument from
	/// the stack.
	/// </summary>
	[DllImport("VCL", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void VCL_StlReadImplementationPointerMap(sbyte* p0);

	/// <summary>
	/// ThisCall passes the first argument as the object pointer. The two overloads carry no
	/// EntryPoint, so both bind to the same export name and differ only in the second pointer type:
	/// another exception object or the address of a narrow-string pointer.
	/// </summary>
	[DllImport("VCL", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.exception* VCL_ExceptionConstructor(std.exception* p0, std.exception* p1);

	[DllImport("VCL", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe std.exception* VCL_ExceptionConstructor(std.exception* p0, sbyte** p1);

	/// <summary>
	/// Same ThisCall rule: the only argument is the object pointer.
	/// </summary>
	[DllImport("VCL", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void VCL_ExceptionDestructor(std.exception* p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_GetObjectProperty(int p0, sbyte* p1, int* p2);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_SetUnicodeStringProperty(int p0, sbyte* p1, char* p2);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* VCL_GetAnsiCString(int p0);

	/// <summary>
	/// Pin imports take an int followed by an sbyte* name, often in two such pairs for the two
	/// sides of a link; each name buffer must stay pinned for the call.
	/// </summary>
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_ConnectPinsByState(int p0, sbyte* p1, int p2, sbyte* p3);

	/// <summary>
	/// Six arguments as three int and sbyte* pairs, so swapping a pair compiles but pairs the wrong
	/// values.
	/// </summary>
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_ConnectAfterPins(int p0, sbyte* p1, int p2, sbyte* p3, int p4, sbyte* p5);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_IsConnectedPin(int p0, sbyte* p1);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void VCL_RemovePinListNotifier(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_IsStateConnectedPin(int p0, sbyte* p1);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_ConnectPins(int p0, sbyte* p1, int p2, sbyte* p3);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_GetConnectedDispatcher(int p0, sbyte* p1, int p2);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_GetDispatcherName(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_ConnectPinsByStateAfter(int p0, sbyte* p1, int p2, sbyte* p3, int p4, sbyte* p5);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_GetDispatcherAfterPin(int p0, int p1);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_CanConnectAfterPin(int p0, sbyte* p1, int p2, sbyte* p3, int p4, sbyte* p5);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_IsConnectedToPinByState(int p0, sbyte* p1, int p2, sbyte* p3);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_ConnectToState(int p0, sbyte* p1, int p2);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_ConnectToStateAfterPin(int p0, sbyte* p1, int p2, int p3, sbyte* p4);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_GetConnectedPin(int p0, sbyte* p1, int p2);

	/// <summary>
	/// Returns the PIN_TYPE enum directly; its underlying type must have the same width as the
	/// native return value, or the upper bits are misread.
	/// </summary>
	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe PIN_TYPE VCL_GetPinListPinType(int p0, sbyte* p1, int p2);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_GetConnectedAfterPin(int p0, sbyte* p1, int p2);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* VCL_GetPinDisplayName(int p0, sbyte* p1, int* p2);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_GetDispatcherPinCount(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_GetDispatcher(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_IsConnectedToPin(int p0, sbyte* p1, int p2, sbyte* p3);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void VCL_RemovePinNotifier(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_DisconnectPin(int p0, sbyte* p1);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_SetDispatcherName(int p0, sbyte* p1);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_GetConnectedDispatcherCount(int p0, sbyte* p1);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_GetConnectedPinCount(int p0, sbyte* p1);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_GetDispatcherPin(int p0, int p1);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_IsConnectedToState(int p0, sbyte* p1, int p2);

	[DllImport("msvcr100", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __ExceptionPtrDestroy(sbyte* p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void VCL_RemoveDispatcherNotifier(int p0);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_CanConnectToState(int p0, sbyte* p1, int p2);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* VCL_GetConnectionTypeString(int p0, sbyte* p1, int p2, int* p3);

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int VCL_GetDispatcherCount();

	[DllImport("VCL", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int VCL_CanConnectToPin(int p0, sbyte* p1, int p2, sbyte* p3);

	[DllImport("gdi32", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int DeleteObject(void* p0);

	[DllImport("msvcr100", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _amsg_exit(int p0);

	[DllImport("kernel32", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	[DllImport("msvcr100", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	[DllImport("msvcr100", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[DllImport("MSVCR100", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();

	/// <summary>
	/// FixedAddressValueType keeps this static at one address for the life of the process, so
	/// native code can hold a pointer to it without pinning. It is paired with the field below as
	/// the start and end of a block of parameterless function pointers.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	/// <summary>
	/// The end bound of the same block; the two fields must be kept consistent with
	/// __exit_list_size_app_domain.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// An untyped pointer kept at a fixed address next to FlsIndex; nothing in this class reads or
	/// writes either field.
	/// </summary>
	[FixedAddressValueType]
	internal static unsafe void* FiberData;

	/// <summary>
	/// A plain int at a fixed address; its meaning is set by code that writes it.
	/// </summary>
	[FixedAddressValueType]
	internal static int FlsIndex;

	/// <summary>
	/// The load, save, cancel and error fields are internal statics, so any code in the assembly
	/// may change them, and nothing here orders those accesses across threads.
	/// </summary>
	[FixedAddressValueType]
	internal static int LoadStep;

	[FixedAddressValueType]
	internal static Progress.State LoadState;

	/// <summary>
	/// A bool stored next to LoadStep and LoadState; nothing here ties the three fields together.
	/// </summary>
	[FixedAddressValueType]
	internal static bool IsLoaded;

	[FixedAddressValueType]
	internal static Progress.State SaveState;

	/// <summary>
	/// Counterpart to LoadStep, paired with SaveState above.
	/// </summary>
	[FixedAddressValueType]
	internal static int SaveStep;

	[FixedAddressValueType]
	internal static Progress.State CancelState;

	[FixedAddressValueType]
	internal static Progress.State ErrorState;

	/// <summary>
	/// An unsigned count stored beside the begin and end pointers of the function pointer block.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;
}
