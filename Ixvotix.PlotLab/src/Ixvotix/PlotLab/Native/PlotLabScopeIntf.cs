/*
 * Exposes static wrappers, grouped into classes named after display components, that take an int
 * Instance and pass it, along with the remaining arguments, unchanged to Module1 functions,
 * returning whatever those return. No wrapper holds fields or state, so calls are independent of
 * each other. Beyond forwarding, the only logic is casting buffer objects to interface-proxy
 * pointers, marking bools for one-byte marshalling, and a zero check in GetToolTipText.
 * ManagedHandle, outside the namespace, stores a GCHandle as a 32-bit int and duplicates or
 * releases it through raw pointers.
 */
using System;
using System.Runtime.InteropServices;
using Vcl.Native;

/// <summary>
/// The explicit Size = 4 makes this struct a single 32-bit slot, and both methods read and write it
/// through int* casts, so the GCHandle value lives in it as an int rather than as an IntPtr.
/// </summary>
[Microsoft.VisualC.DebugInfoInPDB]
[System.Runtime.CompilerServices.NativeCppClass]
[Microsoft.VisualC.MiscellaneousBits(65)]
[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
internal struct ManagedHandle
{
	/// <summary>
	/// Reads the handle stored at s, converts it back to a GCHandle, and allocates a second,
	/// independent handle to the same target, writing it into r. The source handle stays allocated,
	/// so after a copy r and s must each be released with its own FreeHandle call.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static void CopyHandle(ManagedHandle* r, ManagedHandle* s)
	{
		IntPtr intPtr = new IntPtr(*(int*)s);
		// The explicit IntPtr-to-GCHandle conversion rejects a zero value with an exception, so s
		// must hold a live handle, never a slot that FreeHandle has already cleared.
		GCHandle gchandle = (GCHandle)intPtr;
		*(int*)r = (int)(IntPtr)GCHandle.Alloc(gchandle.Target);
	}
	/// <summary>
	/// Releases the handle stored at r and leaves the slot at zero; the target object itself is not
	/// touched, and other copies made by CopyHandle stay valid.
	/// </summary>
	[System.Runtime.CompilerServices.SpecialName]
	public unsafe static void FreeHandle(ManagedHandle* r)
	{
		IntPtr intPtr = new IntPtr(*(int*)r);
		GCHandle gchandle = (GCHandle)intPtr;
		// The slot is zeroed right after Free, so calling FreeHandle a second time on it reaches
		// the zero check in the GCHandle conversion and throws instead of freeing a stale handle
		// value.
		gchandle.Free();
		*(int*)r = 0;
	}
}

namespace Ixvotix.PlotLab.Native
{
	/// <summary>
	/// Each method forwards Instance plus its data to one Module1 function per operation, and
	/// overloads of the same operation differ only in element type or in whether ASeparate is
	/// given. SetYData, SetXYData, AddYData and AddXYData all take buffer objects or raw pointers.
	/// </summary>
	public class TSLChannelData
	{
		/// <summary>
		/// Buffer overloads pass the result of GetInterfaceProxy, cast to the proxy pointer type
		/// matching the buffer kind: IntegerBuffer goes with TSLIntegerVCInterfaceProxy* and
		/// RealBuffer with TSLRealVCInterfaceProxy*. That pairing has to be kept if a new overload
		/// is added.
		/// </summary>
		public unsafe static void SetYData(int Instance, Ixvotix.SignalLab.IntegerBuffer ABuffer)
		{
			Module1.bmi(Instance, (Ixvotix.SignalLab.VclStruct.TSLIntegerVCInterfaceProxy*)ABuffer.GetInterfaceProxy());
		}
		public unsafe static void SetYData(int Instance, Ixvotix.SignalLab.RealBuffer ABuffer)
		{
			Module1.bmi(Instance, (Ixvotix.SignalLab.VclStruct.TSLRealVCInterfaceProxy*)ABuffer.GetInterfaceProxy());
		}
		/// <summary>
		/// Raw pointer overloads hand the pointer and ASize straight through with no length check
		/// here; the caller owns the memory and must keep it valid and, for managed arrays, fixed
		/// for the whole call.
		/// </summary>
		public unsafe static void SetYData(int Instance, double* ABuffer, uint ASize)
		{
			Module1.bmi(Instance, ABuffer, ASize);
		}
		public unsafe static void SetYData(int Instance, float* ABuffer, uint ASize)
		{
			Module1.bmi(Instance, ABuffer, ASize);
		}
		public unsafe static void SetYData(int Instance, int* ABuffer, uint ASize)
		{
			Module1.bmi(Instance, ABuffer, ASize);
		}
		public unsafe static void SetYData(int Instance, uint* ABuffer, uint ASize)
		{
			Module1.bmi(Instance, ABuffer, ASize);
		}
		public unsafe static void SetYData(int Instance, short* ABuffer, uint ASize)
		{
			Module1.bmi(Instance, ABuffer, ASize);
		}
		public unsafe static void SetYData(int Instance, ushort* ABuffer, uint ASize)
		{
			Module1.bmi(Instance, ABuffer, ASize);
		}
		/// <summary>
		/// Both X and Y must be the same buffer kind, since each overload casts both proxies to a
		/// single proxy pointer type; mixing an IntegerBuffer with a RealBuffer matches no overload
		/// and fails to compile.
		/// </summary>
		public unsafe static void SetXYData(int Instance, Ixvotix.SignalLab.IntegerBuffer XBuffer, Ixvotix.SignalLab.IntegerBuffer YBuffer)
		{
			Module1.bmj(Instance, (Ixvotix.SignalLab.VclStruct.TSLIntegerVCInterfaceProxy*)XBuffer.GetInterfaceProxy(), (Ixvotix.SignalLab.VclStruct.TSLIntegerVCInterfaceProxy*)YBuffer.GetInterfaceProxy());
		}
		public unsafe static void SetXYData(int Instance, Ixvotix.SignalLab.RealBuffer XBuffer, Ixvotix.SignalLab.RealBuffer YBuffer)
		{
			Module1.bmj(Instance, (Ixvotix.SignalLab.VclStruct.TSLRealVCInterfaceProxy*)XBuffer.GetInterfaceProxy(), (Ixvotix.SignalLab.VclStruct.TSLRealVCInterfaceProxy*)YBuffer.GetInterfaceProxy());
		}
		/// <summary>
		/// One ASize travels with both pointers, so with ASize = 3 the X and Y arguments are each
		/// passed as addresses of three elements of the pointed-to type; nothing here checks that
		/// either array is that long.
		/// </summary>
		public unsafe static void SetXYData(int Instance, double* XBuffer, double* YBuffer, uint ASize)
		{
			Module1.bmj(Instance, XBuffer, YBuffer, ASize);
		}
		public unsafe static void SetXYData(int Instance, float* XBuffer, float* YBuffer, uint ASize)
		{
			Module1.bmj(Instance, XBuffer, YBuffer, ASize);
		}
		public unsafe static void SetXYData(int Instance, int* XBuffer, int* YBuffer, uint ASize)
		{
			Module1.bmj(Instance, XBuffer, YBuffer, ASize);
		}
		public unsafe static void SetXYData(int Instance, uint* XBuffer, uint* YBuffer, uint ASize)
		{
			Module1.bmj(Instance, XBuffer, YBuffer, ASize);
		}
		public unsafe static void SetXYData(int Instance, short* XBuffer, short* YBuffer, uint ASize)
		{
			Module1.bmj(Instance, XBuffer, YBuffer, ASize);
		}
		public unsafe static void SetXYData(int Instance, ushort* XBuffer, ushort* YBuffer, uint ASize)
		{
			Module1.bmj(Instance, XBuffer, YBuffer, ASize);
		}
		/// <summary>
		/// The U1 attribute marks ASeparate for marshalling as a one-byte value. Overloads without
		/// ASeparate call a Module1 overload that also lacks it, rather than supplying a value
		/// here.
		/// </summary>
		public unsafe static void AddYData(int Instance, Ixvotix.SignalLab.IntegerBuffer ABuffer, [MarshalAs(UnmanagedType.U1)] bool ASeparate)
		{
			Module1.bmk(Instance, (Ixvotix.SignalLab.VclStruct.TSLIntegerVCInterfaceProxy*)ABuffer.GetInterfaceProxy(), ASeparate);
		}
		public unsafe static void AddYData(int Instance, Ixvotix.SignalLab.IntegerBuffer ABuffer)
		{
			Module1.bmk(Instance, (Ixvotix.SignalLab.VclStruct.TSLIntegerVCInterfaceProxy*)ABuffer.GetInterfaceProxy());
		}
		public unsafe static void AddYData(int Instance, Ixvotix.SignalLab.RealBuffer ABuffer, [MarshalAs(UnmanagedType.U1)] bool ASeparate)
		{
			Module1.bmk(Instance, (Ixvotix.SignalLab.VclStruct.TSLRealVCInterfaceProxy*)ABuffer.GetInterfaceProxy(), ASeparate);
		}
		public unsafe static void AddYData(int Instance, Ixvotix.SignalLab.RealBuffer ABuffer)
		{
			Module1.bmk(Instance, (Ixvotix.SignalLab.VclStruct.TSLRealVCInterfaceProxy*)ABuffer.GetInterfaceProxy());
		}
		public unsafe static void AddYData(int Instance, double* ABuffer, uint ASize, [MarshalAs(UnmanagedType.U1)] bool ASeparate)
		{
			Module1.bmk(Instance, ABuffer, ASize, ASeparate);
		}
		public unsafe static void AddYData(int Instance, double* ABuffer, uint ASize)
		{
			Module1.bmk(Instance, ABuffer, ASize);
		}
		public unsafe static void AddYData(int Instance, float* ABuffer, uint ASize, [MarshalAs(UnmanagedType.U1)] bool ASeparate)
		{
			Module1.bmk(Instance, ABuffer, ASize, ASeparate);
		}
		public unsafe static void AddYData(int Instance, float* ABuffer, uint ASize)
		{
			Module1.bmk(Instance, ABuffer, ASize);
		}
		public unsafe static void AddYData(int Instance, int* ABuffer, uint ASize, [MarshalAs(UnmanagedType.U1)] bool ASeparate)
		{
			Module1.bmk(Instance, ABuffer, ASize, ASeparate);
		}
		public unsafe static void AddYData(int Instance, int* ABuffer, uint ASize)
		{
			Module1.bmk(Instance, ABuffer, ASize);
		}
		public unsafe static void AddYData(int Instance, uint* ABuffer, uint ASize, [MarshalAs(UnmanagedType.U1)] bool ASeparate)
		{
			Module1.bmk(Instance, ABuffer, ASize, ASeparate);
		}
		public unsafe static void AddYData(int Instance, uint* ABuffer, uint ASize)
		{
			Module1.bmk(Instance, ABuffer, ASize);
		}
		public unsafe static void AddYData(int Instance, short* ABuffer, uint ASize, [MarshalAs(UnmanagedType.U1)] bool ASeparate)
		{
			Module1.bmk(Instance, ABuffer, ASize, ASeparate);
		}
		public unsafe static void AddYData(int Instance, short* ABuffer, uint ASize)
		{
			Module1.bmk(Instance, ABuffer, ASize);
		}
		/// <summary>
		/// Unlike every other AddYData pointer overload, the two ushort versions take ASize as int
		/// rather than uint, so callers pass a signed count and that type is what reaches Module1.
		/// </summary>
		public unsafe static void AddYData(int Instance, ushort* ABuffer, int ASize, [MarshalAs(UnmanagedType.U1)] bool ASeparate)
		{
			Module1.bmk(Instance, ABuffer, ASize, ASeparate);
		}
		public unsafe static void AddYData(int Instance, ushort* ABuffer, int ASize)
		{
			Module1.bmk(Instance, ABuffer, ASize);
		}
		/// <summary>
		/// As with SetXYData, the X and Y buffers share one proxy type per overload, and the
		/// ASeparate flag is forwarded only by the four-argument form.
		/// </summary>
		public unsafe static void AddXYData(int Instance, Ixvotix.SignalLab.IntegerBuffer XBuffer, Ixvotix.SignalLab.IntegerBuffer YBuffer, [MarshalAs(UnmanagedType.U1)] bool ASeparate)
		{
			Module1.bml(Instance, (Ixvotix.SignalLab.VclStruct.TSLIntegerVCInterfaceProxy*)XBuffer.GetInterfaceProxy(), (Ixvotix.SignalLab.VclStruct.TSLIntegerVCInterfaceProxy*)YBuffer.GetInterfaceProxy(), ASeparate);
		}
		public unsafe static void AddXYData(int Instance, Ixvotix.SignalLab.IntegerBuffer XBuffer, Ixvotix.SignalLab.IntegerBuffer YBuffer)
		{
			Module1.bml(Instance, (Ixvotix.SignalLab.VclStruct.TSLIntegerVCInterfaceProxy*)XBuffer.GetInterfaceProxy(), (Ixvotix.SignalLab.VclStruct.TSLIntegerVCInterfaceProxy*)YBuffer.GetInterfaceProxy());
		}
		public unsafe static void AddXYData(int Instance, Ixvotix.SignalLab.RealBuffer XBuffer, Ixvotix.SignalLab.RealBuffer YBuffer, [MarshalAs(UnmanagedType.U1)] bool ASeparate)
		{
			Module1.bml(Instance, (Ixvotix.SignalLab.VclStruct.TSLRealVCInterfaceProxy*)XBuffer.GetInterfaceProxy(), (Ixvotix.SignalLab.VclStruct.TSLRealVCInterfaceProxy*)YBuffer.GetInterfaceProxy(), ASeparate);
		}
		public unsafe static void AddXYData(int Instance, Ixvotix.SignalLab.RealBuffer XBuffer, Ixvotix.SignalLab.RealBuffer YBuffer)
		{
			Module1.bml(Instance, (Ixvotix.SignalLab.VclStruct.TSLRealVCInterfaceProxy*)XBuffer.GetInterfaceProxy(), (Ixvotix.SignalLab.VclStruct.TSLRealVCInterfaceProxy*)YBuffer.GetInterfaceProxy());
		}
		public unsafe static void AddXYData(int Instance, double* XBuffer, double* YBuffer, uint ASize, [MarshalAs(UnmanagedType.U1)] bool ASeparate)
		{
			Module1.bml(Instance, XBuffer, YBuffer, ASize, ASeparate);
		}
		public unsafe static void AddXYData(int Instance, double* XBuffer, double* YBuffer, uint ASize)
		{
			Module1.bml(Instance, XBuffer, YBuffer, ASize);
		}
		public unsafe static void AddXYData(int Instance, float* XBuffer, float* YBuffer, uint ASize, [MarshalAs(UnmanagedType.U1)] bool ASeparate)
		{
			Module1.bml(Instance, XBuffer, YBuffer, ASize, ASeparate);
		}
		public unsafe static void AddXYData(int Instance, float* XBuffer, float* YBuffer, uint ASize)
		{
			Module1.bml(Instance, XBuffer, YBuffer, ASize);
		}
		public unsafe static void AddXYData(int Instance, int* XBuffer, int* YBuffer, uint ASize, [MarshalAs(UnmanagedType.U1)] bool ASeparate)
		{
			Module1.bml(Instance, XBuffer, YBuffer, ASize, ASeparate);
		}
		public unsafe static void AddXYData(int Instance, int* XBuffer, int* YBuffer, uint ASize)
		{
			Module1.bml(Instance, XBuffer, YBuffer, ASize);
		}
		public unsafe static void AddXYData(int Instance, uint* XBuffer, uint* YBuffer, uint ASize, [MarshalAs(UnmanagedType.U1)] bool ASeparate)
		{
			Module1.bml(Instance, XBuffer, YBuffer, ASize, ASeparate);
		}
		public unsafe static void AddXYData(int Instance, uint* XBuffer, uint* YBuffer, uint ASize)
		{
			Module1.bml(Instance, XBuffer, YBuffer, ASize);
		}
		public unsafe static void AddXYData(int Instance, short* XBuffer, short* YBuffer, uint ASize, [MarshalAs(UnmanagedType.U1)] bool ASeparate)
		{
			Module1.bml(Instance, XBuffer, YBuffer, ASize, ASeparate);
		}
		public unsafe static void AddXYData(int Instance, short* XBuffer, short* YBuffer, uint ASize)
		{
			Module1.bml(Instance, XBuffer, YBuffer, ASize);
		}
		public unsafe static void AddXYData(int Instance, ushort* XBuffer, ushort* YBuffer, uint ASize, [MarshalAs(UnmanagedType.U1)] bool ASeparate)
		{
			Module1.bml(Instance, XBuffer, YBuffer, ASize, ASeparate);
		}
		public unsafe static void AddXYData(int Instance, ushort* XBuffer, ushort* YBuffer, uint ASize)
		{
			Module1.bml(Instance, XBuffer, YBuffer, ASize);
		}
		/// <summary>
		/// Takes only Instance, so it passes no data or flags, just the target reference.
		/// </summary>
		public static void Clear(int Instance)
		{
			Module1.bmm(Instance);
		}
		/// <summary>
		/// Single-value appends take a double whatever the element type of earlier buffers, and,
		/// like the array forms, come in pairs with and without ASeparate.
		/// </summary>
		public static void AddYPoint(int Instance, double AValue, [MarshalAs(UnmanagedType.U1)] bool ASeparate)
		{
			Module1.bmn(Instance, AValue, ASeparate);
		}
		public static void AddYPoint(int Instance, double AValue)
		{
			Module1.bmn(Instance, AValue);
		}
		public static void AddXYPoint(int Instance, double XValue, double YValue, [MarshalAs(UnmanagedType.U1)] bool ASeparate)
		{
			Module1.bmo(Instance, XValue, YValue, ASeparate);
		}
		public static void AddXYPoint(int Instance, double XValue, double YValue)
		{
			Module1.bmo(Instance, XValue, YValue);
		}
		/// <summary>
		/// Returns the int from Module1 as is, with no conversion or caching, so each call queries
		/// again.
		/// </summary>
		public static int GetSize(int Instance)
		{
			return Module1.bmp(Instance);
		}
		/// <summary>
		/// No length is passed with the buffer, so nothing in this layer limits how much is written
		/// through ABuffer; the caller decides its size, and GetSize is the matching size query in
		/// this class.
		/// </summary>
		public unsafe static void GetXData(int Instance, double* ABuffer)
		{
			Module1.bmq(Instance, ABuffer);
		}
		public unsafe static void GetYData(int Instance, double* ABuffer)
		{
			Module1.bmr(Instance, ABuffer);
		}
		/// <summary>
		/// Two output pointers share one call and, as in GetXData, no count is passed for either.
		/// </summary>
		public unsafe static void GetXYData(int Instance, double* XBuffer, double* YBuffer)
		{
			Module1.bms(Instance, XBuffer, YBuffer);
		}
		/// <summary>
		/// The draw getters mirror the plain getters one to one, with GetDrawSize in the role
		/// GetSize plays for GetXData, GetYData and GetXYData, and each calls a different Module1
		/// function.
		/// </summary>
		public static int GetDrawSize(int Instance)
		{
			return Module1.bmt(Instance);
		}
		public unsafe static void GetDrawXData(int Instance, double* ABuffer)
		{
			Module1.bmu(Instance, ABuffer);
		}
		public unsafe static void GetDrawYData(int Instance, double* ABuffer)
		{
			Module1.bmv(Instance, ABuffer);
		}
		public unsafe static void GetDrawXYData(int Instance, double* XBuffer, double* YBuffer)
		{
			Module1.bmw(Instance, XBuffer, YBuffer);
		}
		/// <summary>
		/// The sample rate is read and written as a double, and the setter passes AValue through
		/// without range checks.
		/// </summary>
		public static double GetSampleRate(int Instance)
		{
			return Module1.bmx(Instance);
		}
		public static void SetSampleRate(int Instance, double AValue)
		{
			Module1.bmy(Instance, AValue);
		}
	}
	/// <summary>
	/// The VC_ prefixed getters return int values from Module1 unchanged, just like the plain
	/// getters.
	/// </summary>
	public class TSLScopeChannel
	{
		public static void SetDrawMarkers(int Instance, int AValue)
		{
			Module1.bmz(Instance, AValue);
		}
		public static int GetVC_DrawMarkers(int Instance)
		{
			return Module1.bna(Instance);
		}
		public static int GetVC_Data(int Instance)
		{
			return Module1.bnb(Instance);
		}
	}
	/// <summary>
	/// Classes with empty bodies here expose no static wrappers, so they add no calls in this file.
	/// </summary>
	public class TSLDisplayComponent
	{
	}
	/// <summary>
	/// Each position and size getter makes its own Module1 call and returns an int, so reading all
	/// four values makes four separate calls.
	/// </summary>
	public class TSLDisplayView
	{
		public static int GetHeightProp(int Instance)
		{
			return Module1.bnc(Instance);
		}
		public static int GetWidthProp(int Instance)
		{
			return Module1.bnd(Instance);
		}
		public static int GetTopProp(int Instance)
		{
			return Module1.bne(Instance);
		}
		public static int GetLeftProp(int Instance)
		{
			return Module1.bnf(Instance);
		}
	}
	public class TSLDisplayViewBackground
	{
	}
	public class TSLCustomColorDisplayView
	{
	}
	public class TSLDisplayViewSize
	{
	}
	public class TSLCustomSizeDisplayView
	{
	}
	public class TSLDisplayProperty
	{
	}
	public class TSLVisibleDisplayProperty
	{
	}
	public class TSLDisplayGridLineSettings
	{
	}
	public class TSLDisplayGridDirectionalLinesSettings
	{
	}
	public class TSLScopeDataView
	{
	}
	public class TSLOptionalView
	{
	}
	public class TSLBasicLegendGroup
	{
	}
	public class TSLLegendGroup
	{
	}
	public class TSLCustomLegendGroup
	{
	}
	public class TSLCustomLegendItem
	{
	}
	public class TSLCustomLegendItems
	{
	}
	public class TSLLegendGroupCollectionItem
	{
	}
	public class TSLLegendGroupCollection
	{
	}
	public class TSLLegendView
	{
	}
	public class TSLScopeLegendView
	{
	}
	public class TSLDisplayTitleLabel
	{
	}
	public class TSLDisplayTitle
	{
	}
	public class TSLOptionalAxis
	{
	}
	public class TSLMinorTicks
	{
	}
	public class TSLMajorTicksParam
	{
	}
	public class TSLTicksStart
	{
	}
	public class TSLMajorTicks
	{
	}
	public class TSLTrackingOptionalAxis
	{
	}
	/// <summary>
	/// Forwards only Instance; any result of the click is left to the Module1 side.
	/// </summary>
	public class TSLDisplayToolBarButton
	{
		public static void PerformClick(int Instance)
		{
			Module1.bng(Instance);
		}
	}
	public class TSLBasicDisplayToolBar
	{
	}
	public class TSLAxisToolBarButtons
	{
	}
	public class TSLAxisToolBar
	{
	}
	/// <summary>
	/// Each ZoomBy, ZoomTo and ZoomToData comes in pairs, and the overload without SaveHistory
	/// calls a Module1 overload that also lacks it instead of passing a value from here.
	/// </summary>
	public class TSLDisplayAxis
	{
		public static void ZoomBy(int Instance, double AValue, [MarshalAs(UnmanagedType.U1)] bool SaveHistory)
		{
			Module1.bnh(Instance, AValue, SaveHistory);
		}
		public static void ZoomBy(int Instance, double AValue)
		{
			Module1.bnh(Instance, AValue);
		}
		public static void ZoomTo(int Instance, double AMin, double AMax, [MarshalAs(UnmanagedType.U1)] bool SaveHistory)
		{
			Module1.bni(Instance, AMin, AMax, SaveHistory);
		}
		public static void ZoomTo(int Instance, double AMin, double AMax)
		{
			Module1.bni(Instance, AMin, AMax);
		}
		public static void ZoomToData(int Instance, double AMin, double AMax, [MarshalAs(UnmanagedType.U1)] bool SaveHistory)
		{
			Module1.bnj(Instance, AMin, AMax, SaveHistory);
		}
		public static void ZoomToData(int Instance, double AMin, double AMax)
		{
			Module1.bnj(Instance, AMin, AMax);
		}
		/// <summary>
		/// ScaleToPixel returns an int and PixelToScale a double; each forwards its value and
		/// returns the Module1 result with no rounding or conversion in this layer.
		/// </summary>
		public static int ScaleToPixel(int Instance, double AValue)
		{
			return Module1.bnm(Instance, AValue);
		}
		public static double PixelToScale(int Instance, int APosition)
		{
			return Module1.bnn(Instance, APosition);
		}
		public static double GetCurrentMax(int Instance)
		{
			return Module1.bno(Instance);
		}
		public static double GetCurrentMin(int Instance)
		{
			return Module1.bnp(Instance);
		}
		public static double GetScaleZoomedTickRange(int Instance)
		{
			return Module1.bnq(Instance);
		}
		public static double GetDataZoomedRange(int Instance)
		{
			return Module1.bnr(Instance);
		}
		public static int GetVC_AssociatedChannels(int Instance)
		{
			return Module1.bns(Instance);
		}
	}
	public class TSLBasicAxisValue
	{
	}
	public class TSLDisplayOptionalValue
	{
	}
	public class TSLDisplayValueRange
	{
	}
	public class TSLBasicRangedAxisValue
	{
	}
	public class TSLAxisValue
	{
	}
	public class TSLMaxAxisValue
	{
	}
	public class TSLBasicDisplayYAxis
	{
	}
	public class TSLDisplayYAxis
	{
	}
	public class TSLScopeAutoScalingSpace
	{
	}
	public class TSLScopeAutoScaling
	{
	}
	public class TSLDisplayAxisCursorSettings
	{
	}
	public class TSLToolBarPosition
	{
	}
	public class TSLDisplayToolBarButtons
	{
	}
	public class TSLDisplayToolBar
	{
	}
	public class TSLBasicScopeYAxis
	{
	}
	public class TSLAdditionalScopeYAxis
	{
	}
	public class TSLScopeYAxesCollectionItem
	{
	}
	public class TSLScopeYAxesCollection
	{
	}
	public class TSLScopeYAxis
	{
	}
	/// <summary>
	/// The only member of this class, forwarding Instance and returning the int result.
	/// </summary>
	public class TSLBasicDisplayXAxis
	{
		public static int GetVC_Samples(int Instance)
		{
			return Module1.bnt(Instance);
		}
	}
	public class TSLDisplayXAxis
	{
	}
	public class TSLScopeMaxSample
	{
	}
	public class TSLScopeXAxisUnitScale
	{
	}
	public class TSLBasicDisplayZoom
	{
	}
	public class TSLDisplayAxisZoom
	{
		public static double GetMax(int Instance)
		{
			return Module1.bnu(Instance);
		}
		public static double GetMin(int Instance)
		{
			return Module1.bnv(Instance);
		}
		/// <summary>
		/// The U1 return attribute marks the bool as a one-byte value when marshalled.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool GetIsZoomed(int Instance)
		{
			return Module1.bnw(Instance);
		}
	}
	public class TSLBasicScopeXAxis
	{
	}
	public class TSLAdditionalScopeXAxis
	{
	}
	public class TSLScopeXAxesCollectionItem
	{
	}
	public class TSLScopeXAxesCollection
	{
	}
	public class TSLScopeXAxis
	{
	}
	public class TSLScopeChannels
	{
	}
	/// <summary>
	/// Most methods here take only Instance; the zoom methods also pass doubles, the refresh
	/// interval is a uint, and hold is a bool.
	/// </summary>
	public class TSLDataDisplay
	{
		/// <summary>
		/// Turns an int from Module1 into a string, treating zero as no text.
		/// </summary>
		public static string GetToolTipText(int Instance)
		{
			int text = Module1.ayg(Instance);
			string result;
			// A zero value is never handed to VCL_GetUnicodeCString; for example, if ayg returns 0
			// the method returns an empty string without making that call.
			if (text != 0)
			{
				result = Access.VCL_GetUnicodeCString(text);
			}
			else
			{
				result = "";
			}
			return result;
		}
		public static void InvalidateRefresh(int Instance)
		{
			Module1.bny(Instance);
		}
		public static void PostRefresh(int Instance)
		{
			Module1.bnz(Instance);
		}
		public static void RefreshView(int Instance)
		{
			Module1.boa(Instance);
		}
		public static void Print(int Instance)
		{
			Module1.bod(Instance);
		}
		public static void CopyToClipboard(int Instance)
		{
			Module1.boe(Instance);
		}
		public static void ZoomOff(int Instance)
		{
			Module1.boh(Instance);
		}
		/// <summary>
		/// The three ZoomBy overloads are chosen by argument types: ZoomBy(i, 2.0, 1.5) takes two
		/// doubles, ZoomBy(i, 2.0, true) takes the SaveHistory form, and ZoomBy(i, 2.0) takes the
		/// single value. An int literal in the second position converts to double and picks the
		/// first.
		/// </summary>
		public static void ZoomBy(int Instance, double XValue, double YValue)
		{
			Module1.boi(Instance, XValue, YValue);
		}
		public static void ZoomBy(int Instance, double AValue, [MarshalAs(UnmanagedType.U1)] bool SaveHistory)
		{
			Module1.boi(Instance, AValue, SaveHistory);
		}
		public static void ZoomBy(int Instance, double AValue)
		{
			Module1.boi(Instance, AValue);
		}
		/// <summary>
		/// The four bounds are forwarded in the order XMin, XMax, YMin, YMax, and this layer does
		/// not check that each minimum is below its maximum.
		/// </summary>
		public static void ZoomTo(int Instance, double XMin, double XMax, double YMin, double YMax)
		{
			Module1.boj(Instance, XMin, XMax, YMin, YMax);
		}
		public static void ZoomToData(int Instance, double XMin, double XMax, double YMin, double YMax)
		{
			Module1.bok(Instance, XMin, XMax, YMin, YMax);
		}
		/// <summary>
		/// Undo, redo and clearing the history each forward Instance only; GetCanUndoZoom and
		/// GetCanRedoZoom below are the matching queries.
		/// </summary>
		public static void UndoZoom(int Instance)
		{
			Module1.bol(Instance);
		}
		public static void RedoZoom(int Instance)
		{
			Module1.bom(Instance);
		}
		public static void ClearZoomUndo(int Instance)
		{
			Module1.bon(Instance);
		}
		/// <summary>
		/// The interval is a uint both ways, so negative values cannot be expressed at this layer.
		/// </summary>
		public static uint GetRefreshInterval(int Instance)
		{
			return Module1.boo(Instance);
		}
		public static void SetRefreshInterval(int Instance, uint AValue)
		{
			Module1.bop(Instance, AValue);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool GetCanRedoZoom(int Instance)
		{
			return Module1.boq(Instance);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool GetCanUndoZoom(int Instance)
		{
			return Module1.bor(Instance);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool GetCanZoomOut(int Instance)
		{
			return Module1.bos(Instance);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool GetCanZoomIn(int Instance)
		{
			return Module1.bot(Instance);
		}
		/// <summary>
		/// SetHold and GetVC_Hold form the write and read pair for the same bool, both marshalled
		/// as one byte.
		/// </summary>
		public static void SetHold(int Instance, [MarshalAs(UnmanagedType.U1)] bool AValue)
		{
			Module1.bou(Instance, AValue);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool GetVC_Hold(int Instance)
		{
			return Module1.bov(Instance);
		}
	}
	public class TSLChannelMouseHitPoint
	{
	}
	public class TSLDisplayItemHighlighting
	{
	}
	public class TSLChannelItemHighlighting
	{
	}
	public class TSLDisplayHighlighting
	{
	}
	/// <summary>
	/// The four bound getters and GetIsZoomed each make a separate Module1 call, so reading a full
	/// rectangle means four calls.
	/// </summary>
	public class TSLDisplayZoom
	{
		public static double GetYMax(int Instance)
		{
			return Module1.bow(Instance);
		}
		public static double GetYMin(int Instance)
		{
			return Module1.box(Instance);
		}
		public static double GetXMax(int Instance)
		{
			return Module1.boy(Instance);
		}
		public static double GetXMin(int Instance)
		{
			return Module1.boz(Instance);
		}
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool GetIsZoomed(int Instance)
		{
			return Module1.bpa(Instance);
		}
	}
	public class TSLDisplayTrails
	{
	}
	/// <summary>
	/// Unlike the TSLDataDisplay zoom methods, each of these always takes SaveHistory and calls its
	/// own Module1 function, so the two classes' zoom calls cannot be swapped for each other.
	/// </summary>
	public class TSLDataChart
	{
		public static void ZoomBy(int Instance, double XValue, double YValue, [MarshalAs(UnmanagedType.U1)] bool SaveHistory)
		{
			Module1.bpb(Instance, XValue, YValue, SaveHistory);
		}
		public static void ZoomTo(int Instance, double XMin, double XMax, double YMin, double YMax, [MarshalAs(UnmanagedType.U1)] bool SaveHistory)
		{
			Module1.bpc(Instance, XMin, XMax, YMin, YMax, SaveHistory);
		}
		public static void ZoomToData(int Instance, double XMin, double XMax, double YMin, double YMax, [MarshalAs(UnmanagedType.U1)] bool SaveHistory)
		{
			Module1.bpd(Instance, XMin, XMax, YMin, YMax, SaveHistory);
		}
	}
	/// <summary>
	/// Besides Print, this class only has the library entry that three other classes share.
	/// </summary>
	public class TSLScope
	{
		/// <summary>
		/// TSLScope, TSLScopeLayer, TSLExternalScopeElement and TSLExternalScopeMatrixLayer all
		/// return Module1.ajd() here, so calling any one of them gives the same call.
		/// </summary>
		public static int _LoagVCLLibrary_()
		{
			return Module1.ajd();
		}
		public static void Print(int Instance)
		{
			Module1.bpf(Instance);
		}
	}
	/// <summary>
	/// Its only member is the shared _LoagVCLLibrary_ forwarder.
	/// </summary>
	public class TSLScopeLayer
	{
		public static int _LoagVCLLibrary_()
		{
			return Module1.ajd();
		}
	}
	/// <summary>
	/// Its only member is the same forwarder to Module1.ajd.
	/// </summary>
	public class TSLExternalScopeElement
	{
		public static int _LoagVCLLibrary_()
		{
			return Module1.ajd();
		}
	}
	/// <summary>
	/// As with the other three classes, _LoagVCLLibrary_ here returns Module1.ajd() unchanged.
	/// </summary>
	public class TSLExternalScopeMatrixLayer
	{
		public static int _LoagVCLLibrary_()
		{
			return Module1.ajd();
		}
	}
}
