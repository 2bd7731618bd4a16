/*
 * Links managed event handlers and data buffers to native routines. GcHandleBoxA stores a GC
 * handle as a 32-bit integer that can be duplicated or freed. _ProcessDataEvent_ owns at most one
 * native dispatcher for a named event on a handle. CheckReff swaps in a new delegate by clearing
 * and then calling AddReff, while ClearReff and Dispose pass the dispatcher to Module1.bcs and
 * Module1.delete and null the field.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

[StructLayout(LayoutKind.Sequential, Size = 4), MiscellaneousBits(65), NativeCppClass, DebugInfoInPDB]
internal struct GcHandleBoxA
{
	[SpecialName]
	public unsafe static void CopyFrom(GcHandleBoxA* target, GcHandleBoxA* source)
	{
		// The copy gets its own new handle to the same object, so the source and target boxes must
		// each be released.
		GCHandle sourceHandle = GCHandle.FromIntPtr(new IntPtr(*(int*)source));
		IntPtr copy = GCHandle.ToIntPtr(GCHandle.Alloc(sourceHandle.Target));
		*(int*)target = copy.ToInt32();
	}

	[SpecialName]
	public unsafe static void Release(GcHandleBoxA* box)
	{
		GCHandle handle = GCHandle.FromIntPtr(new IntPtr(*(int*)box));
		handle.Free();
		*(int*)box = 0;
	}
}

namespace Ixvotix.SignalLab.Native.SLGenericRealMatrix
{
	public partial class _ProcessDataEvent_ : IDisposable
	{
		private unsafe global::Ixvotix.SignalLab.Native.SLGenericRealMatrix._CALLBACK_ProcessDataEvent_* _m_Dispatcher;

		public _ProcessDataEvent_()
		{
		}

		public unsafe void RemoveReff(int aHandle, string aEventName, ProcessRealMatrixNotify aDelegate)
		{
			// A non-null delegate leaves the dispatcher in place.
			if (this._m_Dispatcher != null && aDelegate == null)
			{
				this.ClearReff(aHandle, aEventName);
			}
		}

		public unsafe void ClearReff(int aHandle, string aEventName)
		{
			// A zero handle skips the property reset but still tears down the dispatcher.
			if (aHandle != 0)
			{
				global::Vcl.Native.Access.VCL_SetMethodProperty(aHandle, aEventName, 0, 0);
			}
			global::Ixvotix.SignalLab.Native.SLGenericRealMatrix._CALLBACK_ProcessDataEvent_* ptr = this._m_Dispatcher;
			if (ptr != null)
			{
				Module1.bcs(ptr);
				Module1.delete(ptr);
			}
			// Nulling the field lets later ClearReff or Dispose calls skip the teardown.
			this._m_Dispatcher = null;
		}

		public void CheckReff(int aHandle, string aEventName, ProcessRealMatrixNotify aDelegate)
		{
			if (aDelegate != null && ((MulticastDelegate)aDelegate).GetInvocationList().GetLength(0) != 0)
			{
				this.ClearReff(aHandle, aEventName);
				this.AddReff(aHandle, aEventName, aDelegate);
			}
		}

		protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				global::Ixvotix.SignalLab.Native.SLGenericRealMatrix._CALLBACK_ProcessDataEvent_* dispatcher = this._m_Dispatcher;
				if (dispatcher != null)
				{
					Module1.bcs(dispatcher);
					Module1.delete(dispatcher);
				}
				this._m_Dispatcher = null;
			}
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
namespace Ixvotix.SignalLab.Native
{
	public class TSLGenericRealMatrix
	{
		public static void _LoagVCLLibrary_()
		{
			Module1.bbb();
		}

		public static unsafe void SendData(int Instance, RealMatrixBuffer OutBuffer)
		{
			Module1.cnu(Instance, OutBuffer.GetProxy());
		}

		public TSLGenericRealMatrix()
		{
		}
	}
}
