// Declares the absent native half of Ixvotix.SignalLab: the C++ runtime support of a mixed module
// (load progress and state, language support, module load exceptions, exception and GUID records).
global using Progress = b.Progress;
using System;
using System.Runtime.InteropServices;
using System.Security;

internal struct tb { }
internal struct _s__ThrowInfo { }
/// <summary>
/// Empty here, unlike the Windows record, which holds pointers to the exception record and the
/// thread context.
/// </summary>
internal struct _EXCEPTION_POINTERS { }
/// <summary>
/// Empty here, so one byte in size, unlike the 16-byte Windows GUID.
/// </summary>
internal struct _GUID { }

internal partial class Module1
{
	internal static uint __native_dllmain_reason;
	internal static uint __native_vcclrit_reason;
	internal static int __native_startup_state;
	internal static int asx;
	internal static int ath;
	internal static bool atc;
	internal static bool atp;
	internal static bool atq;
	internal static bool atr;
	internal static b.Progress.State ata;
	internal static b.Progress.State atf;
	internal static b.Progress.State atk;
	internal static b.Progress.State atn;

	[DllImport("msvcr100", CallingConvention = CallingConvention.Cdecl, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe int _atexit_m(delegate*<void> p0);
	[DllImport("msvcr100", CallingConvention = CallingConvention.Cdecl, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void _app_exit_callback();
	[DllImport("msvcr100", CallingConvention = CallingConvention.Cdecl, SetLastError = true)] [SuppressUnmanagedCodeSecurity] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool clw();
	[DllImport("msvcr100", CallingConvention = CallingConvention.Cdecl, SetLastError = true)] [SuppressUnmanagedCodeSecurity] [return: MarshalAs(UnmanagedType.U1)] internal static extern bool clx();
	[DllImport("msvcr100", CallingConvention = CallingConvention.Cdecl, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void cma();
	[DllImport("msvcr100", CallingConvention = CallingConvention.Cdecl, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern void cms(object p0, EventArgs p1);
	[DllImport("msvcr100", CallingConvention = CallingConvention.Cdecl, SetLastError = true)] [SuppressUnmanagedCodeSecurity] internal static extern unsafe void cmz(tb* p0, string p1);
}

namespace b.Progress
{
	internal enum State { }
}

namespace b
{
	internal struct LanguageSupport { }

	internal class ModuleLoadException : Exception
	{
		public ModuleLoadException(string message) : base(message) { }
		public ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
	}

	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		public Exception NestedException { get; }
		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException) : base(message, innerException) { NestedException = nestedException; }
	}
}
