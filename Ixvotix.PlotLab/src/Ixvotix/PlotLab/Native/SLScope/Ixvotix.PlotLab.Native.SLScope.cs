/*
 * Wraps a native plotting library for managed callers in two layers. The first namespace declares
 * five abstract event-handler bases. Each keeps an owner object and a protected pointer to an
 * unmanaged callback dispatcher, which the base only frees and never creates. ClearReff detaches a
 * named event on a native object handle and then frees the dispatcher, while Dispose frees it
 * without detaching. The second namespace holds per-type classes whose static methods take an
 * integer Instance handle, pass it and any values straight to Module1 functions, and return their
 * results unchanged.
 */
using System;
using System.Runtime.InteropServices;
using Vcl.Native;
using Ixvotix.PlotLab.Native;
using System.Runtime.ConstrainedExecution;

namespace Ixvotix.PlotLab.Native.SLScope
{
	/// <summary>
	/// Base for key-event handlers that ties the dispatcher's release to both ClearReff and
	/// Dispose. The four bases after it repeat this lifecycle with a different dispatcher type and
	/// Delegate signature.
	/// </summary>
	public abstract class _KeyEventHandlerBase_ : IDisposable
	{
		/// <summary>
		/// Owner passed in at construction; it is stored but never read anywhere in this base.
		/// </summary>
		protected object mOwner;

		/// <summary>
		/// Unmanaged dispatcher pointer, where null means there is nothing to free. Nothing in this
		/// base assigns it a non-null value.
		/// </summary>
		unsafe protected _CALLBACK_KeyEventHandler_* _m_Dispatcher;

		public _KeyEventHandlerBase_( object aOwner )
		{
			mOwner = aOwner;
		}

		/// <summary>
		/// Frees the dispatcher in two steps, the callback-specific destroy and then the generic
		/// delete, and nulls the field. A repeated call, such as Dispose after ClearReff, therefore
		/// sees null and does nothing.
		/// </summary>
		unsafe private void ReleaseDispatcher()
		{
			if( _m_Dispatcher != null )
			{
				Module1.DestroyKeyEventHandlerCallback( _m_Dispatcher );
				Module1.delete( _m_Dispatcher );
				_m_Dispatcher = null;
			}
		}

		/// <summary>
		/// Abstract sink for the key event's arguments, and this base never calls it. P2 is passed
		/// by ref, so a value a handler writes to it is visible to whoever invoked Delegate.
		/// </summary>
		public abstract void Delegate( int P1, ref ushort P2, byte P3 );

		/// <summary>
		/// Writes a zero method pair to the event named aEventName on native object aHandle, then
		/// frees the dispatcher. For example, ClearReff(0, name) skips the property write because
		/// the handle is 0, but it still releases the dispatcher.
		/// </summary>
		unsafe public void ClearReff( int aHandle, string aEventName )
		{
			if( aHandle != 0 )
				Access.VCL_SetMethodProperty( aHandle, aEventName, 0, 0 );

			ReleaseDispatcher();

			_m_Dispatcher = null;
		}

		/// <summary>
		/// Dispose(false) releases nothing, so the dispatcher is freed only through Dispose() or
		/// ClearReff. An override that skips calling this base loses that release. U1 marshaling
		/// passes the flag as a one-byte bool.
		/// </summary>
		protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)]bool Disposing )
		{
			if( Disposing )
				ReleaseDispatcher();
		}

		/// <summary>
		/// Runs the disposing path first, then tells the runtime not to finalize this object.
		/// </summary>
		public void Dispose()
		{
			Dispose( true );
			GC.SuppressFinalize( this );
		}
	}

	/// <summary>
	/// Key-press variant of the same lifecycle, differing only in dispatcher type, destroy call and
	/// Delegate signature.
	/// </summary>
	public abstract class _KeyPressEventHandlerBase_ : IDisposable
	{
		protected object mOwner;

		unsafe protected _CALLBACK_KeyPressEventHandler_* _m_Dispatcher;

		public _KeyPressEventHandlerBase_( object aOwner )
		{
			mOwner = aOwner;
		}

		unsafe private void ReleaseDispatcher()
		{
			if( _m_Dispatcher != null )
			{
				Module1.DestroyKeyPressEventHandlerCallback( _m_Dispatcher );
				Module1.delete( _m_Dispatcher );
				_m_Dispatcher = null;
			}
		}

		/// <summary>
		/// P2 is a by-ref sbyte, so a handler can replace the character value seen by the caller of
		/// Delegate.
		/// </summary>
		public abstract void Delegate( int P1, ref sbyte P2 );

		unsafe public void ClearReff( int aHandle, string aEventName )
		{
			if( aHandle != 0 )
				Access.VCL_SetMethodProperty( aHandle, aEventName, 0, 0 );

			ReleaseDispatcher();

			_m_Dispatcher = null;
		}

		protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)]bool Disposing )
		{
			if( Disposing )
				ReleaseDispatcher();
		}

		public void Dispose()
		{
			Dispose( true );
			GC.SuppressFinalize( this );
		}
	}

	/// <summary>
	/// Mouse-move variant of the same lifecycle, differing only in dispatcher type, destroy call
	/// and Delegate signature.
	/// </summary>
	public abstract class _MouseMoveEventHandlerBase_ : IDisposable
	{
		protected object mOwner;

		unsafe protected _CALLBACK_MouseMoveEventHandler_* _m_Dispatcher;

		public _MouseMoveEventHandlerBase_( object aOwner )
		{
			mOwner = aOwner;
		}

		unsafe private void ReleaseDispatcher()
		{
			if( _m_Dispatcher != null )
			{
				Module1.DestroyMouseMoveEventHandlerCallback( _m_Dispatcher );
				Module1.delete( _m_Dispatcher );
				_m_Dispatcher = null;
			}
		}

		/// <summary>
		/// All four arguments arrive by value, so a handler cannot change them for the caller.
		/// </summary>
		public abstract void Delegate( int P1, byte P2, int P3, int P4 );

		unsafe public void ClearReff( int aHandle, string aEventName )
		{
			if( aHandle != 0 )
				Access.VCL_SetMethodProperty( aHandle, aEventName, 0, 0 );

			ReleaseDispatcher();

			_m_Dispatcher = null;
		}

		protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)]bool Disposing )
		{
			if( Disposing )
				ReleaseDispatcher();
		}

		public void Dispose()
		{
			Dispose( true );
			GC.SuppressFinalize( this );
		}
	}

	/// <summary>
	/// Over-channel variant of the same lifecycle, differing only in dispatcher type, destroy call
	/// and Delegate signature.
	/// </summary>
	public abstract class _OverChannelEventBase_ : IDisposable
	{
		protected object mOwner;

		unsafe protected _CALLBACK_OverChannelEvent_* _m_Dispatcher;

		public _OverChannelEventBase_( object aOwner )
		{
			mOwner = aOwner;
		}

		unsafe private void ReleaseDispatcher()
		{
			if( _m_Dispatcher != null )
			{
				Module1.DestroyOverChannelEventCallback( _m_Dispatcher );
				Module1.delete( _m_Dispatcher );
				_m_Dispatcher = null;
			}
		}

		/// <summary>
		/// Four ints and a RealPoint arrive by value; the RealPoint layout is defined elsewhere.
		/// </summary>
		public abstract void Delegate( int P1, int P2, int P3, int P4, RealPoint P5 );

		unsafe public void ClearReff( int aHandle, string aEventName )
		{
			if( aHandle != 0 )
				Access.VCL_SetMethodProperty( aHandle, aEventName, 0, 0 );

			ReleaseDispatcher();

			_m_Dispatcher = null;
		}

		protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)]bool Disposing )
		{
			if( Disposing )
				ReleaseDispatcher();
		}

		public void Dispose()
		{
			Dispose( true );
			GC.SuppressFinalize( this );
		}
	}

	/// <summary>
	/// Custom mouse-label variant of the same lifecycle, differing only in dispatcher type, destroy
	/// call and Delegate signature.
	/// </summary>
	public abstract class _CustomMouseLabelEventBase_ : IDisposable
	{
		protected object mOwner;

		unsafe protected _CALLBACK_CustomMouseLabelEvent_* _m_Dispatcher;

		public _CustomMouseLabelEventBase_( object aOwner )
		{
			mOwner = aOwner;
		}

		unsafe private void ReleaseDispatcher()
		{
			if( _m_Dispatcher != null )
			{
				Module1.DestroyCustomMouseLabelEventCallback( _m_Dispatcher );
				Module1.delete( _m_Dispatcher );
				_m_Dispatcher = null;
			}
		}

		/// <summary>
		/// Receives two doubles and a string by value, so reassigning P4 inside a handler does not
		/// reach the caller.
		/// </summary>
		public abstract void Delegate( int P1, double P2, double P3, string P4 );

		unsafe public void ClearReff( int aHandle, string aEventName )
		{
			if( aHandle != 0 )
				Access.VCL_SetMethodProperty( aHandle, aEventName, 0, 0 );

			ReleaseDispatcher();

			_m_Dispatcher = null;
		}

		protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)]bool Disposing )
		{
			if( Disposing )
				ReleaseDispatcher();
		}

		public void Dispose()
		{
			Dispose( true );
			GC.SuppressFinalize( this );
		}
	}

}

namespace Ixvotix.PlotLab.Native
{
	/// <summary>
	/// Holds no fields and no members beyond a parameterless constructor. The other classes here
	/// without static methods are equally empty.
	/// </summary>
	public class TSLDisplayCollectionItem
	{
		public TSLDisplayCollectionItem()
		{
		}
	}

	public class TSLDisplayCollection
	{
		public TSLDisplayCollection()
		{
		}
	}

	public class TSLDisplaySelectableCollectionItem
	{
		public TSLDisplaySelectableCollectionItem()
		{
		}
	}

	public class TSLOptionalDisplayCollectionItem
	{
		public TSLOptionalDisplayCollectionItem()
		{
		}
	}

	public class TSLOptionalDisplayCollection
	{
		public TSLOptionalDisplayCollection()
		{
		}
	}

	public class TSLDisplayMarkerPosition
	{
		public TSLDisplayMarkerPosition()
		{
		}
	}

	public class TSLMarkerGroupLabel
	{
		public TSLMarkerGroupLabel()
		{
		}
	}

	public class TSLDisplayMarkerCrosshairLine
	{
		public TSLDisplayMarkerCrosshairLine()
		{
		}
	}

	public class TSLDisplayMarkerCrosshairLines
	{
		public TSLDisplayMarkerCrosshairLines()
		{
		}
	}

	public class TSLDisplayMarkerGroup
	{
		public TSLDisplayMarkerGroup()
		{
		}
	}

	public class TSLScopeMarkerGroup
	{
		public TSLScopeMarkerGroup()
		{
		}

		/// <summary>
		/// Passes the Instance handle to Module1.bkq and adds no checks, so what happens with a
		/// zero or stale handle is decided natively.
		/// </summary>
		public static void Clear( int Instance )
		{
			Module1.bkq(Instance);
		}
	}

	public class TSLScopeMarkerGroups
	{
		public TSLScopeMarkerGroups()
		{
		}
	}

	public class TSLDisplayZonePoint
	{
		public TSLDisplayZonePoint()
		{
		}
	}

	public class TSLDisplayZonePoints
	{
		public TSLDisplayZonePoints()
		{
		}
	}

	public class TSLOptionalAxesDisplayCollectionItem
	{
		public TSLOptionalAxesDisplayCollectionItem()
		{
		}

		/// <summary>
		/// Each getter and setter pair forwards to two separate Module1 functions. Whether a value
		/// read back equals the value set depends entirely on the native side.
		/// </summary>
		public static int GetYAxisIndex( int Instance )
		{
			return Module1.bkr(Instance);
		}

		public static void SetYAxisIndex( int Instance, int AValue )
		{
			Module1.bks(Instance, AValue);
		}

		public static int GetXAxisIndex( int Instance )
		{
			return Module1.bkt(Instance);
		}

		public static void SetXAxisIndex( int Instance, int AValue )
		{
			Module1.bku(Instance, AValue);
		}
	}

	public class TSLOptionalAxesCursorDisplayCollectionItem
	{
		public TSLOptionalAxesCursorDisplayCollectionItem()
		{
		}
	}

	public class TSLBasicDisplayZone
	{
		public TSLBasicDisplayZone()
		{
		}

		/// <summary>
		/// The U1 return attribute marshals the native result as a one-byte bool.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool GetVC_IsDynamic( int Instance )
		{
			return Module1.bkv(Instance);
		}
	}

	public class TSLBasicDisplayZones
	{
		public TSLBasicDisplayZones()
		{
		}
	}

	public class TSLDisplayZone
	{
		public TSLDisplayZone()
		{
		}
	}

	public class TSLDisplayZones
	{
		public TSLDisplayZones()
		{
		}
	}

	public class TSLDisplayElementPosition
	{
		public TSLDisplayElementPosition()
		{
		}
	}

	public class TSLDisplayEllipticZone
	{
		public TSLDisplayEllipticZone()
		{
		}
	}

	public class TSLDisplayEllipticZones
	{
		public TSLDisplayEllipticZones()
		{
		}
	}

	public class TSLDisplayMarker
	{
		public TSLDisplayMarker()
		{
		}
	}

	public class TSLScopeChannelMarker
	{
		public TSLScopeChannelMarker()
		{
		}

		/// <summary>
		/// The setter and getter use different Module1 entry points, and no value is cached on the
		/// managed side.
		/// </summary>
		public static void SetGroupIndex( int Instance, int AValue )
		{
			Module1.bkw(Instance, AValue);
		}

		public static int GetGroupIndex( int Instance )
		{
			return Module1.bkx(Instance);
		}
	}

	public class TSLScopeChannelMarkers
	{
		public TSLScopeChannelMarkers()
		{
		}

		/// <summary>
		/// Returns the native int result unchanged. AMarkerGroupIndex and XValue are passed through
		/// without range checks.
		/// </summary>
		public static int AddMarkerAt( int Instance, int AMarkerGroupIndex, int XValue )
		{
			return Module1.bky(Instance, AMarkerGroupIndex, XValue);
		}

		/// <summary>
		/// Same as AddMarkerAt, except that no X value is supplied.
		/// </summary>
		public static int AddMarkerAtCurrentPos( int Instance, int AMarkerGroupIndex )
		{
			return Module1.bkz(Instance, AMarkerGroupIndex);
		}
	}

	public class TSLDisplayLabel
	{
		public TSLDisplayLabel()
		{
		}
	}

	public class TSLDisplayElementChannelLink
	{
		public TSLDisplayElementChannelLink()
		{
		}

		/// <summary>
		/// Passes the channel index to the native side without validation, so an out-of-range value
		/// is handled, or not, by Module1.bla.
		/// </summary>
		public static void SetChannelIndex( int Instance, int AValue )
		{
			Module1.bla(Instance, AValue);
		}

		public static int GetChannelIndex( int Instance )
		{
			return Module1.blb(Instance);
		}
	}

	public class TSLDisplayCursorChannelLink
	{
		public TSLDisplayCursorChannelLink()
		{
		}
	}

	public class TSLDisplayElementChannelLinks
	{
		public TSLDisplayElementChannelLinks()
		{
		}
	}

	public class TSLDisplayCursorChannelLinks
	{
		public TSLDisplayCursorChannelLinks()
		{
		}
	}

	public class TSLDisplayPersistent
	{
		public TSLDisplayPersistent()
		{
		}
	}

	public class TSLScopePoints
	{
		public TSLScopePoints()
		{
		}
	}

	public class TSLScopeZonePoints
	{
		public TSLScopeZonePoints()
		{
		}
	}

	public class TSLDisplayOptionalHighlighting
	{
		public TSLDisplayOptionalHighlighting()
		{
		}
	}

	public class TSLChannelDataSnapshot
	{
		public TSLChannelDataSnapshot()
		{
		}
	}

	public class TSLZoneChannelDataSnapshot
	{
		public TSLZoneChannelDataSnapshot()
		{
		}
	}

	public class TSLDisplayZoneChannelLinkData
	{
		public TSLDisplayZoneChannelLinkData()
		{
		}

		/// <summary>
		/// GetSize and GetDrawSize return plain ints, and the two Get...Indexes methods write into
		/// caller-owned uint buffers.
		/// </summary>
		public static int GetSize( int Instance )
		{
			return Module1.blc(Instance);
		}

		/// <summary>
		/// Hands AIndexes straight to Module1.bld with no null or length check. The caller must
		/// supply a buffer large enough for whatever the native side writes.
		/// </summary>
		unsafe public static void GetDataIndexes( int Instance, uint* AIndexes )
		{
			Module1.bld(Instance, AIndexes);
		}

		public static int GetDrawSize( int Instance )
		{
			return Module1.ble(Instance);
		}

		/// <summary>
		/// Like GetDataIndexes, it writes into a caller-owned buffer with no managed-side bounds
		/// checking.
		/// </summary>
		unsafe public static void GetDrawDataIndexes( int Instance, uint* AIndexes )
		{
			Module1.blf(Instance, AIndexes);
		}
	}

	public class TSLDisplayZoneChannelLink
	{
		public TSLDisplayZoneChannelLink()
		{
		}

		/// <summary>
		/// Returns a raw int from the native side with no conversion.
		/// </summary>
		public static int GetVC_Data( int Instance )
		{
			return Module1.blg(Instance);
		}
	}

	public class TSLDisplayZoneChannelLinks
	{
		public TSLDisplayZoneChannelLinks()
		{
		}
	}

	public class TSLBasicViewButtonSettings
	{
		public TSLBasicViewButtonSettings()
		{
		}
	}

	public class TSLViewButtonSettings
	{
		public TSLViewButtonSettings()
		{
		}
	}

	public class TSLLegendViewButtonSettings
	{
		public TSLLegendViewButtonSettings()
		{
		}
	}

	public class TSLDisplayCursorPosition
	{
		public TSLDisplayCursorPosition()
		{
		}

		/// <summary>
		/// X and Y are doubles, each read and written through its own Module1 function.
		/// </summary>
		public static double GetY( int Instance )
		{
			return Module1.blh(Instance);
		}

		public static void SetY( int Instance, double AValue )
		{
			Module1.bli(Instance, AValue);
		}

		public static double GetX( int Instance )
		{
			return Module1.blj(Instance);
		}

		public static void SetX( int Instance, double AValue )
		{
			Module1.blk(Instance, AValue);
		}
	}

	public class TSLDisplayCursorLink
	{
		public TSLDisplayCursorLink()
		{
		}

		/// <summary>
		/// Begin and end indexes are set independently; this wrapper enforces no order between
		/// them.
		/// </summary>
		public static int GetEndCursorIndex( int Instance )
		{
			return Module1.bll(Instance);
		}

		public static void SetEndCursorIndex( int Instance, int AValue )
		{
			Module1.blm(Instance, AValue);
		}

		public static int GetBeginCursorIndex( int Instance )
		{
			return Module1.bln(Instance);
		}

		public static void SetBeginCursorIndex( int Instance, int AValue )
		{
			Module1.blo(Instance, AValue);
		}

		/// <summary>
		/// The U1 return attribute marshals the native result as a one-byte bool.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool GetVC_IsDynamic( int Instance )
		{
			return Module1.blp(Instance);
		}
	}

	public class TSLDisplayElementList
	{
		public TSLDisplayElementList()
		{
		}

		/// <summary>
		/// Returns the native count unchanged, with no caching, so each call asks the native side
		/// again.
		/// </summary>
		public static int GetCount( int Instance )
		{
			return Module1.blq(Instance);
		}
	}

	public class TSLDisplayCursorLinkList
	{
		public TSLDisplayCursorLinkList()
		{
		}
	}

	public class TSLAssociatedChannelLinkList
	{
		public TSLAssociatedChannelLinkList()
		{
		}
	}

	public class TSLDisplayChannelLink
	{
		public TSLDisplayChannelLink()
		{
		}

		/// <summary>
		/// The first and second channel indexes are set independently, and nothing here compares or
		/// validates them.
		/// </summary>
		public static int GetSecondChannelIndex( int Instance )
		{
			return Module1.blr(Instance);
		}

		public static void SetSecondChannelIndex( int Instance, int AValue )
		{
			Module1.bls(Instance, AValue);
		}

		public static int GetFirstChannelIndex( int Instance )
		{
			return Module1.blt(Instance);
		}

		public static void SetFirstChannelIndex( int Instance, int AValue )
		{
			Module1.blu(Instance, AValue);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool GetVC_IsDynamic( int Instance )
		{
			return Module1.blv(Instance);
		}
	}

	public class TSLDisplayCursorMouseCursor
	{
		public TSLDisplayCursorMouseCursor()
		{
		}
	}

	public class TSLDisplayCursor
	{
		public TSLDisplayCursor()
		{
		}

		/// <summary>
		/// Returns an int straight from Module1.blw with no conversion.
		/// </summary>
		public static int GetVC_CursorLinks( int Instance )
		{
			return Module1.blw(Instance);
		}

		[return: MarshalAs(UnmanagedType.U1)]
		public static bool GetVC_IsDynamic( int Instance )
		{
			return Module1.blx(Instance);
		}
	}

	public class TSLScopeMeasurementLine
	{
		public TSLScopeMeasurementLine()
		{
		}
	}

	public class TSLDisplayTextLabel
	{
		public TSLDisplayTextLabel()
		{
		}
	}

	public class TSLDisplayTextLabels
	{
		public TSLDisplayTextLabels()
		{
		}
	}

	public class TSLAxisFormat
	{
		public TSLAxisFormat()
		{
		}
	}

	public class TSLScopeSelection
	{
		public TSLScopeSelection()
		{
		}
	}

	public class TSLDisplayCursorLinks
	{
		public TSLDisplayCursorLinks()
		{
		}
	}

	public class TSLDisplayChannelLinks
	{
		public TSLDisplayChannelLinks()
		{
		}
	}

	public class TSLDisplayCursors
	{
		public TSLDisplayCursors()
		{
		}
	}

	public class TSLDisplayChannel
	{
		public TSLDisplayChannel()
		{
		}

		/// <summary>
		/// Returns an untyped pointer that is never dereferenced or freed here. The four NET_
		/// methods after it each take a pointer of that same type plus the Instance handle.
		/// </summary>
		unsafe public static void* NET_GetXPointsAtValue( int Instance, double YValue )
		{
			return Module1.bly(Instance, YValue);
		}

		unsafe public static void* NET_GetYPointsAtValue( int Instance, double XValue )
		{
			return Module1.blz(Instance, XValue);
		}

		/// <summary>
		/// Passes PArray through unchanged and returns the native int result.
		/// </summary>
		unsafe public static int NET_GetArrayLength( int Instance, void* PArray )
		{
			return Module1.bma(Instance, PArray);
		}

		/// <summary>
		/// Returns a raw double pointer whose lifetime this wrapper does not track.
		/// </summary>
		unsafe public static double* NET_GetArray( int Instance, void* PArray )
		{
			return Module1.bmb(Instance, PArray);
		}

		/// <summary>
		/// Writes into caller-owned ARealArray with no null or length check; buffer sizing is left
		/// entirely to the caller.
		/// </summary>
		unsafe public static void NET_PopulateArray( int Instance, void* PArray, double* ARealArray )
		{
			Module1.bmc(Instance, PArray, ARealArray);
		}

		/// <summary>
		/// Passes PArray to Module1.bmd; this wrapper keeps no record of whether a pointer has
		/// already been passed here.
		/// </summary>
		unsafe public static void NET_DestroyArray( int Instance, void* PArray )
		{
			Module1.bmd(Instance, PArray);
		}

		/// <summary>
		/// These axis-index accessors use different Module1 functions from the identically named
		/// ones on TSLOptionalAxesDisplayCollectionItem.
		/// </summary>
		public static int GetYAxisIndex( int Instance )
		{
			return Module1.bme(Instance);
		}

		public static void SetYAxisIndex( int Instance, int AValue )
		{
			Module1.bmf(Instance, AValue);
		}

		public static int GetXAxisIndex( int Instance )
		{
			return Module1.bmg(Instance);
		}

		public static void SetXAxisIndex( int Instance, int AValue )
		{
			Module1.bmh(Instance, AValue);
		}
	}

	/// <summary>
	/// Holds no fields and no members beyond a parameterless constructor.
	/// </summary>
	public class TSLDisplayChannels
	{
		public TSLDisplayChannels()
		{
		}
	}
}
