/*
 * Connects managed delegates to native component events for five event holder classes, one per
 * namespace. Each AddReff allocates an 8-byte record, stores a handle to the delegate in its first
 * 4 bytes and one to the holder in the last 4, keeps the record in _m_Dispatcher and hands it,
 * with an Invoke function of Module1, to VCL_SetMethodProperty. The five differ only in the
 * delegate type, the root constructor and the Invoke function; the process events share one
 * function-pointer signature, the generate events another.
 */
using System;

namespace Ixvotix.SignalLab.Native.SLGenericFilter
{
	public partial class _ProcessDataEvent_
	{
		/// <summary>
		/// Creates the native dispatcher for aDelegate and sets it as the event aEventName of aHandle.
		/// The dispatcher is the record the Invoke functions of Module1 read: a handle to aDelegate
		/// at offset 0 and one to the sender, this event holder, at offset 4. The event's code is
		/// the Invoke function and its data the record, which ClearReff detaches and frees.
		/// </summary>
		public unsafe void AddReff( int aHandle, string aEventName, ProcessBlockNotify aDelegate )
		{
			// Eight bytes, room for exactly the two 4-byte handles the Invoke function reads.
			_CALLBACK_ProcessDataEvent_ *dispatcher = (_CALLBACK_ProcessDataEvent_ *)Module1.@new( 8 );
			Module1.ConstructProcessBlockNotifyRoot( (ProcessBlockNotify__ *)dispatcher, aDelegate );
			// Offset 4 sits right after the delegate handle written by the previous call, where
			// the Invoke function looks for the sender.
			Module1.ConstructObjectRoot( (Object__ *)( (byte *)dispatcher + 4 ), this );
			// The field holds one record, so each call replaces the pointer stored by the call
			// before.
			_m_Dispatcher = dispatcher;
			// The pointer's parameter list has to match what the native side passes to the event,
			// with the record as its first argument.
			Vcl.Native.Access.VCL_SetMethodProperty( aHandle, aEventName, (IntPtr)(delegate*<_CALLBACK_ProcessDataEvent_ *, int, TSLUniVCBufferProxy*, TSLUniVCBufferProxy*, int*, void>)&Module1.InvokeFilterProcessDataEvent, (IntPtr)dispatcher );
		}
	}
}

namespace Ixvotix.SignalLab.Native.SLGenericReal
{
	public partial class _ProcessDataEvent_
	{
		/// <summary>
		/// Same layout as the filter holder; only the ProcessRealNotify root and
		/// InvokeRealProcessDataEvent differ.
		/// </summary>
		public unsafe void AddReff( int aHandle, string aEventName, ProcessRealNotify aDelegate )
		{
			_CALLBACK_ProcessDataEvent_ *dispatcher = (_CALLBACK_ProcessDataEvent_ *)Module1.@new( 8 );
			Module1.ConstructProcessRealNotifyRoot( (ProcessRealNotify__ *)dispatcher, aDelegate );
			Module1.ConstructObjectRoot( (Object__ *)( (byte *)dispatcher + 4 ), this );
			_m_Dispatcher = dispatcher;
			Vcl.Native.Access.VCL_SetMethodProperty( aHandle, aEventName, (IntPtr)(delegate*<_CALLBACK_ProcessDataEvent_ *, int, TSLUniVCBufferProxy*, TSLUniVCBufferProxy*, int*, void>)&Module1.InvokeRealProcessDataEvent, (IntPtr)dispatcher );
		}
	}
}

namespace Ixvotix.SignalLab.Native.SLGenericRealMatrix
{
	public partial class _ProcessDataEvent_
	{
		/// <summary>
		/// Same layout again, rooting a ProcessRealMatrixNotify and dispatching through
		/// InvokeRealMatrixProcessDataEvent.
		/// </summary>
		public unsafe void AddReff( int aHandle, string aEventName, ProcessRealMatrixNotify aDelegate )
		{
			_CALLBACK_ProcessDataEvent_ *dispatcher = (_CALLBACK_ProcessDataEvent_ *)Module1.@new( 8 );
			Module1.ConstructProcessRealMatrixNotifyRoot( (ProcessRealMatrixNotify__ *)dispatcher, aDelegate );
			Module1.ConstructObjectRoot( (Object__ *)( (byte *)dispatcher + 4 ), this );
			_m_Dispatcher = dispatcher;
			Vcl.Native.Access.VCL_SetMethodProperty( aHandle, aEventName, (IntPtr)(delegate*<_CALLBACK_ProcessDataEvent_ *, int, TSLUniVCBufferProxy*, TSLUniVCBufferProxy*, int*, void>)&Module1.InvokeRealMatrixProcessDataEvent, (IntPtr)dispatcher );
		}
	}
}

namespace Ixvotix.SignalLab.Native.SLGenericGen
{
	public partial class _GenerateEvent_
	{
		/// <summary>
		/// Generate events use the same 8-byte record, but their Invoke function takes one buffer
		/// proxy and two int pointers instead of two proxies and one int pointer.
		/// </summary>
		public unsafe void AddReff( int aHandle, string aEventName, BlockBufferGenEvent aDelegate )
		{
			_CALLBACK_GenerateEvent_ *dispatcher = (_CALLBACK_GenerateEvent_ *)Module1.@new( 8 );
			Module1.ConstructBlockBufferGenEventRoot( (Ixvotix__SignalLab__BlockBufferGenEvent__ *)dispatcher, aDelegate );
			Module1.ConstructObjectRoot( (Object__ *)( (byte *)dispatcher + 4 ), this );
			_m_Dispatcher = dispatcher;
			Vcl.Native.Access.VCL_SetMethodProperty( aHandle, aEventName, (IntPtr)(delegate*<_CALLBACK_GenerateEvent_ *, int, TSLUniVCBufferProxy*, int*, int*, void>)&Module1.InvokeGeneratorGenerateEvent, (IntPtr)dispatcher );
		}
	}
}

namespace Ixvotix.SignalLab.Native.SLGenericRealGen
{
	public partial class _GenerateEvent_
	{
		/// <summary>
		/// As for the block generator, with a RealBufferGenEvent and
		/// InvokeRealGeneratorGenerateEvent.
		/// </summary>
		public unsafe void AddReff( int aHandle, string aEventName, RealBufferGenEvent aDelegate )
		{
			_CALLBACK_GenerateEvent_ *dispatcher = (_CALLBACK_GenerateEvent_ *)Module1.@new( 8 );
			Module1.ConstructRealBufferGenEventRoot( (Ixvotix__SignalLab__RealBufferGenEvent__ *)dispatcher, aDelegate );
			Module1.ConstructObjectRoot( (Object__ *)( (byte *)dispatcher + 4 ), this );
			_m_Dispatcher = dispatcher;
			Vcl.Native.Access.VCL_SetMethodProperty( aHandle, aEventName, (IntPtr)(delegate*<_CALLBACK_GenerateEvent_ *, int, TSLUniVCBufferProxy*, int*, int*, void>)&Module1.InvokeRealGeneratorGenerateEvent, (IntPtr)dispatcher );
		}
	}
}
