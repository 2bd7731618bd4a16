/*
 * Connects managed code to VCL-side component classes through two groups of static helpers. The
 * first group writes a newly allocated UTF-16 buffer into the first pointer slot of a
 * TUnicodeString, reads that slot back as a character pointer, and frees it. The second group is a
 * set of near-identical methods for most TSL component classes. A Register...Class or
 * Register...Name method records the pairing of the T-prefixed VCL name with an Ixvotix.PlotLab
 * name. A Get...Function method resolves a function name through Access.VCL_GetFunction, with
 * ajd() as its first argument. A zero result lets a lookup try again or hand the name to another
 * class's Get...Function, which forms fixed chains such as BasicDisplayZone, then
 * OptionalAxesCursorDisplayCollectionItem, then OptionalDisplayCollectionItem.
 */
using System;
using System.Runtime.InteropServices;
using Ixvotix.PlotLab.Native.Call;
using Access = Vcl.Native.Access;

internal partial class Module1
{
	/// <summary>
	/// Allocates an unmanaged copy of value and stores its address as the first pointer-sized field
	/// of target. It then returns target, so the call can be nested wherever a TUnicodeString
	/// pointer is expected. The caller owns the buffer from here on and must release it exactly
	/// once through FreeUnicodeString. Any address target held before is overwritten without being
	/// freed, so target should not already own a buffer.
	/// </summary>
	internal static unsafe Vcl.TUnicodeString* AllocUnicodeString(Vcl.TUnicodeString* target, string value)
	{
		// StringToHGlobalUni copies the UTF-16 characters plus a terminating null character, so
		// "ab" occupies 6 bytes. A null string yields IntPtr.Zero instead of an allocation.
		IntPtr buffer = Marshal.StringToHGlobalUni(value);
		*(IntPtr*)target = buffer;
		return target;
	}

	/// <summary>
	/// Releases the buffer whose address AllocUnicodeString stored in target. The slot keeps the
	/// old address afterwards, so after this call neither a pointer from GetUnicodeStringPointer
	/// nor a second free of the same target may be used.
	/// </summary>
	internal static unsafe void FreeUnicodeString(Vcl.TUnicodeString* target)
	{
		IntPtr buffer = *(IntPtr*)target;
		// FreeHGlobal is the release call that matches the HGlobal allocation made by
		// StringToHGlobalUni. Only buffers placed by AllocUnicodeString should reach this line.
		Marshal.FreeHGlobal(buffer);
	}

	/// <summary>
	/// Returns the address held in the first slot of target, reinterpreted as a pointer to
	/// null-terminated UTF-16 characters. The pointer is valid only between AllocUnicodeString and
	/// FreeUnicodeString. It is null when the stored value was IntPtr.Zero.
	/// </summary>
	internal static unsafe char* GetUnicodeStringPointer(Vcl.TUnicodeString* target)
	{
		return *(char**)target;
	}

	/// <summary>
	/// Pairs TSLDisplayCollectionItem with Ixvotix.PlotLab.DisplayCollectionItem and passes
	/// registerClass back unchanged, so the registration can happen inline wherever the
	/// register-class pointer is forwarded. The Register...Class methods below follow this same
	/// shape, each with its own name pair.
	/// </summary>
	internal static unsafe TSLDisplayCollectionItem.TLPCompRegisterClass__* RegisterDisplayCollectionItemClass(TSLDisplayCollectionItem.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLDisplayCollectionItem", "Ixvotix.PlotLab.DisplayCollectionItem");
		return registerClass;
	}

	/// <summary>
	/// Records the same pair as RegisterDisplayCollectionItemClass, for callers with no
	/// register-class pointer to pass through.
	/// </summary>
	internal static void RegisterDisplayCollectionItemName()
	{
		Access.RegisterVclName("TSLDisplayCollectionItem", "Ixvotix.PlotLab.DisplayCollectionItem");
	}

	/// <summary>
	/// Resolves functionName with one VCL_GetFunction call and returns the result as it is, zero
	/// included. Unlike the chained lookups further down, there is no fallback.
	/// </summary>
	internal static unsafe int GetDisplayCollectionItemFunction(sbyte* functionName)
	{
		return Access.VCL_GetFunction(ajd(), functionName);
	}

	internal static unsafe TSLDisplayCollection.TLPCompRegisterClass__* RegisterDisplayCollectionClass(TSLDisplayCollection.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLDisplayCollection", "Ixvotix.PlotLab.DisplayCollection");
		return registerClass;
	}

	internal static void RegisterDisplayCollectionName()
	{
		Access.RegisterVclName("TSLDisplayCollection", "Ixvotix.PlotLab.DisplayCollection");
	}

	/// <summary>
	/// One direct lookup with no fallback, the same shape as GetDisplayCollectionItemFunction.
	/// </summary>
	internal static unsafe int GetDisplayCollectionFunction(sbyte* functionName)
	{
		return Access.VCL_GetFunction(ajd(), functionName);
	}

	internal static unsafe TSLDisplaySelectableCollectionItem.TLPCompRegisterClass__* RegisterDisplaySelectableCollectionItemClass(TSLDisplaySelectableCollectionItem.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLDisplaySelectableCollectionItem", "Ixvotix.PlotLab.DisplaySelectableCollectionItem");
		return registerClass;
	}

	internal static void RegisterDisplaySelectableCollectionItemName()
	{
		Access.RegisterVclName("TSLDisplaySelectableCollectionItem", "Ixvotix.PlotLab.DisplaySelectableCollectionItem");
	}

	/// <summary>
	/// The second lookup runs only when the first returns zero, and it uses identical arguments. A
	/// nonzero first result returns at once. When both return zero, the method returns zero.
	/// </summary>
	internal static unsafe int GetDisplaySelectableCollectionItemFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : Access.VCL_GetFunction(ajd(), functionName);
	}

	internal static unsafe TSLOptionalDisplayCollectionItem.TLPCompRegisterClass__* RegisterOptionalDisplayCollectionItemClass(TSLOptionalDisplayCollectionItem.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLOptionalDisplayCollectionItem", "Ixvotix.PlotLab.OptionalDisplayCollectionItem");
		return registerClass;
	}

	internal static void RegisterOptionalDisplayCollectionItemName()
	{
		Access.RegisterVclName("TSLOptionalDisplayCollectionItem", "Ixvotix.PlotLab.OptionalDisplayCollectionItem");
	}

	/// <summary>
	/// Makes up to three identical lookups and stops at the first nonzero result. If all three
	/// return zero, so does the method. ajd() is called again for each lookup. The
	/// DisplayMarkerGroup, ScopeMarkerGroup, OptionalAxesDisplayCollectionItem and
	/// OptionalAxesCursorDisplayCollectionItem lookups fall back here, so this method is the last
	/// link of their chains.
	/// </summary>
	internal static unsafe int GetOptionalDisplayCollectionItemFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		if (function != 0)
			return function;
		function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : Access.VCL_GetFunction(ajd(), functionName);
	}

	internal static unsafe TSLOptionalDisplayCollection.TLPCompRegisterClass__* RegisterOptionalDisplayCollectionClass(TSLOptionalDisplayCollection.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLOptionalDisplayCollection", "Ixvotix.PlotLab.OptionalDisplayCollection");
		return registerClass;
	}

	internal static void RegisterOptionalDisplayCollectionName()
	{
		Access.RegisterVclName("TSLOptionalDisplayCollection", "Ixvotix.PlotLab.OptionalDisplayCollection");
	}

	internal static unsafe int GetOptionalDisplayCollectionFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : Access.VCL_GetFunction(ajd(), functionName);
	}

	internal static unsafe TSLDisplayMarkerPosition.TLPCompRegisterClass__* RegisterDisplayMarkerPositionClass(TSLDisplayMarkerPosition.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLDisplayMarkerPosition", "Ixvotix.PlotLab.DisplayMarkerPosition");
		return registerClass;
	}

	internal static void RegisterDisplayMarkerPositionName()
	{
		Access.RegisterVclName("TSLDisplayMarkerPosition", "Ixvotix.PlotLab.DisplayMarkerPosition");
	}

	/// <summary>
	/// When the direct lookup gives zero, the same functionName goes to bpi, and bpi's result is
	/// returned without further checks.
	/// </summary>
	internal static unsafe int GetDisplayMarkerPositionFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : bpi(functionName);
	}

	internal static unsafe TSLMarkerGroupLabel.TLPCompRegisterClass__* RegisterMarkerGroupLabelClass(TSLMarkerGroupLabel.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLMarkerGroupLabel", "Ixvotix.PlotLab.MarkerGroupLabel");
		return registerClass;
	}

	internal static void RegisterMarkerGroupLabelName()
	{
		Access.RegisterVclName("TSLMarkerGroupLabel", "Ixvotix.PlotLab.MarkerGroupLabel");
	}

	/// <summary>
	/// Same shape, with bpj as the fallback. GetDisplayLabelFunction shares this fallback, so both
	/// classes end in bpj.
	/// </summary>
	internal static unsafe int GetMarkerGroupLabelFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : bpj(functionName);
	}

	internal static unsafe TSLDisplayMarkerCrosshairLine.TLPCompRegisterClass__* RegisterDisplayMarkerCrosshairLineClass(TSLDisplayMarkerCrosshairLine.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLDisplayMarkerCrosshairLine", "Ixvotix.PlotLab.DisplayMarkerCrosshairLine");
		return registerClass;
	}

	internal static void RegisterDisplayMarkerCrosshairLineName()
	{
		Access.RegisterVclName("TSLDisplayMarkerCrosshairLine", "Ixvotix.PlotLab.DisplayMarkerCrosshairLine");
	}

	/// <summary>
	/// Same shape, with bpg as the fallback for a zero direct lookup.
	/// </summary>
	internal static unsafe int GetDisplayMarkerCrosshairLineFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : bpg(functionName);
	}

	internal static unsafe TSLDisplayMarkerCrosshairLines.TLPCompRegisterClass__* RegisterDisplayMarkerCrosshairLinesClass(TSLDisplayMarkerCrosshairLines.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLDisplayMarkerCrosshairLines", "Ixvotix.PlotLab.DisplayMarkerCrosshairLines");
		return registerClass;
	}

	internal static void RegisterDisplayMarkerCrosshairLinesName()
	{
		Access.RegisterVclName("TSLDisplayMarkerCrosshairLines", "Ixvotix.PlotLab.DisplayMarkerCrosshairLines");
	}

	/// <summary>
	/// One direct lookup with no retry and no fallback.
	/// </summary>
	internal static unsafe int GetDisplayMarkerCrosshairLinesFunction(sbyte* functionName)
	{
		return Access.VCL_GetFunction(ajd(), functionName);
	}

	internal static unsafe TSLDisplayMarkerGroup.TLPCompRegisterClass__* RegisterDisplayMarkerGroupClass(TSLDisplayMarkerGroup.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLDisplayMarkerGroup", "Ixvotix.PlotLab.DisplayMarkerGroup");
		return registerClass;
	}

	internal static void RegisterDisplayMarkerGroupName()
	{
		Access.RegisterVclName("TSLDisplayMarkerGroup", "Ixvotix.PlotLab.DisplayMarkerGroup");
	}

	/// <summary>
	/// A zero from the direct lookup continues into GetOptionalDisplayCollectionItemFunction. A
	/// name found nowhere therefore costs 1 + 3 = 4 lookups before zero is returned.
	/// </summary>
	internal static unsafe int GetDisplayMarkerGroupFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : GetOptionalDisplayCollectionItemFunction(functionName);
	}

	internal static unsafe TSLScopeMarkerGroup.TLPCompRegisterClass__* RegisterScopeMarkerGroupClass(TSLScopeMarkerGroup.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLScopeMarkerGroup", "Ixvotix.PlotLab.ScopeMarkerGroup");
		return registerClass;
	}

	internal static void RegisterScopeMarkerGroupName()
	{
		Access.RegisterVclName("TSLScopeMarkerGroup", "Ixvotix.PlotLab.ScopeMarkerGroup");
	}

	/// <summary>
	/// Two direct lookups come before the fallback to GetOptionalDisplayCollectionItemFunction. In
	/// the worst case 2 + 3 = 5 lookups run and zero is returned.
	/// </summary>
	internal static unsafe int GetScopeMarkerGroupFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		if (function != 0)
			return function;
		function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : GetOptionalDisplayCollectionItemFunction(functionName);
	}

	internal static unsafe TSLScopeMarkerGroups.TLPCompRegisterClass__* RegisterScopeMarkerGroupsClass(TSLScopeMarkerGroups.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLScopeMarkerGroups", "Ixvotix.PlotLab.ScopeMarkerGroups");
		return registerClass;
	}

	internal static void RegisterScopeMarkerGroupsName()
	{
		Access.RegisterVclName("TSLScopeMarkerGroups", "Ixvotix.PlotLab.ScopeMarkerGroups");
	}

	/// <summary>
	/// Up to three identical lookups, stopping at the first nonzero result, with no fallback to
	/// another class.
	/// </summary>
	internal static unsafe int GetScopeMarkerGroupsFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		if (function != 0)
			return function;
		function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : Access.VCL_GetFunction(ajd(), functionName);
	}

	internal static unsafe TSLDisplayZonePoint.TLPCompRegisterClass__* RegisterDisplayZonePointClass(TSLDisplayZonePoint.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLDisplayZonePoint", "Ixvotix.PlotLab.DisplayZonePoint");
		return registerClass;
	}

	internal static void RegisterDisplayZonePointName()
	{
		Access.RegisterVclName("TSLDisplayZonePoint", "Ixvotix.PlotLab.DisplayZonePoint");
	}

	/// <summary>
	/// One direct lookup, returned as it is.
	/// </summary>
	internal static unsafe int GetDisplayZonePointFunction(sbyte* functionName)
	{
		return Access.VCL_GetFunction(ajd(), functionName);
	}

	internal static unsafe TSLDisplayZonePoints.TLPCompRegisterClass__* RegisterDisplayZonePointsClass(TSLDisplayZonePoints.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLDisplayZonePoints", "Ixvotix.PlotLab.DisplayZonePoints");
		return registerClass;
	}

	internal static void RegisterDisplayZonePointsName()
	{
		Access.RegisterVclName("TSLDisplayZonePoints", "Ixvotix.PlotLab.DisplayZonePoints");
	}

	/// <summary>
	/// One direct lookup, returned as it is.
	/// </summary>
	internal static unsafe int GetDisplayZonePointsFunction(sbyte* functionName)
	{
		return Access.VCL_GetFunction(ajd(), functionName);
	}

	internal static unsafe TSLOptionalAxesDisplayCollectionItem.TLPCompRegisterClass__* RegisterOptionalAxesDisplayCollectionItemClass(TSLOptionalAxesDisplayCollectionItem.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLOptionalAxesDisplayCollectionItem", "Ixvotix.PlotLab.OptionalAxesDisplayCollectionItem");
		return registerClass;
	}

	internal static void RegisterOptionalAxesDisplayCollectionItemName()
	{
		Access.RegisterVclName("TSLOptionalAxesDisplayCollectionItem", "Ixvotix.PlotLab.OptionalAxesDisplayCollectionItem");
	}

	/// <summary>
	/// One direct lookup, then the three-lookup chain of GetOptionalDisplayCollectionItemFunction.
	/// Worst case is 1 + 3 = 4 lookups.
	/// </summary>
	internal static unsafe int GetOptionalAxesDisplayCollectionItemFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : GetOptionalDisplayCollectionItemFunction(functionName);
	}

	internal static unsafe TSLOptionalAxesCursorDisplayCollectionItem.TLPCompRegisterClass__* RegisterOptionalAxesCursorDisplayCollectionItemClass(TSLOptionalAxesCursorDisplayCollectionItem.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLOptionalAxesCursorDisplayCollectionItem", "Ixvotix.PlotLab.OptionalAxesCursorDisplayCollectionItem");
		return registerClass;
	}

	internal static void RegisterOptionalAxesCursorDisplayCollectionItemName()
	{
		Access.RegisterVclName("TSLOptionalAxesCursorDisplayCollectionItem", "Ixvotix.PlotLab.OptionalAxesCursorDisplayCollectionItem");
	}

	/// <summary>
	/// Two direct lookups, then the OptionalDisplayCollectionItem chain, for at most 5 lookups.
	/// BasicDisplayZone, DisplayZone and DisplayEllipticZone fall back to this method, which makes
	/// it the middle link of their chains.
	/// </summary>
	internal static unsafe int GetOptionalAxesCursorDisplayCollectionItemFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		if (function != 0)
			return function;
		function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : GetOptionalDisplayCollectionItemFunction(functionName);
	}

	internal static unsafe TSLBasicDisplayZone.TLPCompRegisterClass__* RegisterBasicDisplayZoneClass(TSLBasicDisplayZone.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLBasicDisplayZone", "Ixvotix.PlotLab.BasicDisplayZone");
		return registerClass;
	}

	internal static void RegisterBasicDisplayZoneName()
	{
		Access.RegisterVclName("TSLBasicDisplayZone", "Ixvotix.PlotLab.BasicDisplayZone");
	}

	/// <summary>
	/// A three-level chain. First comes one direct lookup. A zero moves to
	/// GetOptionalAxesCursorDisplayCollectionItemFunction, with two more lookups, and then to
	/// GetOptionalDisplayCollectionItemFunction, with up to three. When every call returns zero, 1
	/// + 2 + 3 = 6 lookups run. A nonzero result at any step is returned and the later steps are
	/// skipped.
	/// </summary>
	internal static unsafe int GetBasicDisplayZoneFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : GetOptionalAxesCursorDisplayCollectionItemFunction(functionName);
	}

	internal static unsafe TSLBasicDisplayZones.TLPCompRegisterClass__* RegisterBasicDisplayZonesClass(TSLBasicDisplayZones.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLBasicDisplayZones", "Ixvotix.PlotLab.BasicDisplayZones");
		return registerClass;
	}

	internal static void RegisterBasicDisplayZonesName()
	{
		Access.RegisterVclName("TSLBasicDisplayZones", "Ixvotix.PlotLab.BasicDisplayZones");
	}

	/// <summary>
	/// Up to three identical lookups, ending in zero when none succeeds. GetDisplayZonesFunction
	/// and GetDisplayEllipticZonesFunction fall back to this method.
	/// </summary>
	internal static unsafe int GetBasicDisplayZonesFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		if (function != 0)
			return function;
		function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : Access.VCL_GetFunction(ajd(), functionName);
	}

	internal static unsafe TSLDisplayZone.TLPCompRegisterClass__* RegisterDisplayZoneClass(TSLDisplayZone.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLDisplayZone", "Ixvotix.PlotLab.DisplayZone");
		return registerClass;
	}

	internal static void RegisterDisplayZoneName()
	{
		Access.RegisterVclName("TSLDisplayZone", "Ixvotix.PlotLab.DisplayZone");
	}

	/// <summary>
	/// Two direct lookups, then the OptionalAxesCursorDisplayCollectionItem chain. The worst case
	/// is 2 + 2 + 3 = 7 lookups before zero is returned.
	/// </summary>
	internal static unsafe int GetDisplayZoneFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		if (function != 0)
			return function;
		function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : GetOptionalAxesCursorDisplayCollectionItemFunction(functionName);
	}

	internal static unsafe TSLDisplayZones.TLPCompRegisterClass__* RegisterDisplayZonesClass(TSLDisplayZones.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLDisplayZones", "Ixvotix.PlotLab.DisplayZones");
		return registerClass;
	}

	internal static void RegisterDisplayZonesName()
	{
		Access.RegisterVclName("TSLDisplayZones", "Ixvotix.PlotLab.DisplayZones");
	}

	/// <summary>
	/// One direct lookup, then the three lookups of GetBasicDisplayZonesFunction, for at most 4
	/// calls.
	/// </summary>
	internal static unsafe int GetDisplayZonesFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : GetBasicDisplayZonesFunction(functionName);
	}

	internal static unsafe TSLDisplayElementPosition.TLPCompRegisterClass__* RegisterDisplayElementPositionClass(TSLDisplayElementPosition.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLDisplayElementPosition", "Ixvotix.PlotLab.DisplayElementPosition");
		return registerClass;
	}

	internal static void RegisterDisplayElementPositionName()
	{
		Access.RegisterVclName("TSLDisplayElementPosition", "Ixvotix.PlotLab.DisplayElementPosition");
	}

	/// <summary>
	/// One direct lookup with no fallback.
	/// </summary>
	internal static unsafe int GetDisplayElementPositionFunction(sbyte* functionName)
	{
		return Access.VCL_GetFunction(ajd(), functionName);
	}

	internal static unsafe TSLDisplayEllipticZone.TLPCompRegisterClass__* RegisterDisplayEllipticZoneClass(TSLDisplayEllipticZone.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLDisplayEllipticZone", "Ixvotix.PlotLab.DisplayEllipticZone");
		return registerClass;
	}

	internal static void RegisterDisplayEllipticZoneName()
	{
		Access.RegisterVclName("TSLDisplayEllipticZone", "Ixvotix.PlotLab.DisplayEllipticZone");
	}

	/// <summary>
	/// Same chain as GetDisplayZoneFunction: two direct lookups, then
	/// OptionalAxesCursorDisplayCollectionItem and OptionalDisplayCollectionItem, for at most 7
	/// lookups.
	/// </summary>
	internal static unsafe int GetDisplayEllipticZoneFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		if (function != 0)
			return function;
		function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : GetOptionalAxesCursorDisplayCollectionItemFunction(functionName);
	}

	internal static unsafe TSLDisplayEllipticZones.TLPCompRegisterClass__* RegisterDisplayEllipticZonesClass(TSLDisplayEllipticZones.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLDisplayEllipticZones", "Ixvotix.PlotLab.DisplayEllipticZones");
		return registerClass;
	}

	internal static void RegisterDisplayEllipticZonesName()
	{
		Access.RegisterVclName("TSLDisplayEllipticZones", "Ixvotix.PlotLab.DisplayEllipticZones");
	}

	/// <summary>
	/// Same fallback as GetDisplayZonesFunction. One direct lookup, then
	/// GetBasicDisplayZonesFunction, for at most 4 calls.
	/// </summary>
	internal static unsafe int GetDisplayEllipticZonesFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : GetBasicDisplayZonesFunction(functionName);
	}

	internal static unsafe TSLDisplayMarker.TLPCompRegisterClass__* RegisterDisplayMarkerClass(TSLDisplayMarker.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLDisplayMarker", "Ixvotix.PlotLab.DisplayMarker");
		return registerClass;
	}

	internal static void RegisterDisplayMarkerName()
	{
		Access.RegisterVclName("TSLDisplayMarker", "Ixvotix.PlotLab.DisplayMarker");
	}

	/// <summary>
	/// Up to three identical lookups with no cross-class fallback. GetScopeChannelMarkerFunction
	/// falls back here.
	/// </summary>
	internal static unsafe int GetDisplayMarkerFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		if (function != 0)
			return function;
		function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : Access.VCL_GetFunction(ajd(), functionName);
	}

	internal static unsafe TSLScopeChannelMarker.TLPCompRegisterClass__* RegisterScopeChannelMarkerClass(TSLScopeChannelMarker.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLScopeChannelMarker", "Ixvotix.PlotLab.ScopeChannelMarker");
		return registerClass;
	}

	internal static void RegisterScopeChannelMarkerName()
	{
		Access.RegisterVclName("TSLScopeChannelMarker", "Ixvotix.PlotLab.ScopeChannelMarker");
	}

	/// <summary>
	/// One direct lookup, then GetDisplayMarkerFunction's three. A name found nowhere costs 4
	/// lookups and returns zero.
	/// </summary>
	internal static unsafe int GetScopeChannelMarkerFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : GetDisplayMarkerFunction(functionName);
	}

	internal static unsafe TSLScopeChannelMarkers.TLPCompRegisterClass__* RegisterScopeChannelMarkersClass(TSLScopeChannelMarkers.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLScopeChannelMarkers", "Ixvotix.PlotLab.ScopeChannelMarkers");
		return registerClass;
	}

	internal static void RegisterScopeChannelMarkersName()
	{
		Access.RegisterVclName("TSLScopeChannelMarkers", "Ixvotix.PlotLab.ScopeChannelMarkers");
	}

	/// <summary>
	/// A second identical lookup runs only after a zero from the first.
	/// </summary>
	internal static unsafe int GetScopeChannelMarkersFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : Access.VCL_GetFunction(ajd(), functionName);
	}

	internal static unsafe TSLDisplayLabel.TLPCompRegisterClass__* RegisterDisplayLabelClass(TSLDisplayLabel.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLDisplayLabel", "Ixvotix.PlotLab.DisplayLabel");
		return registerClass;
	}

	internal static void RegisterDisplayLabelName()
	{
		Access.RegisterVclName("TSLDisplayLabel", "Ixvotix.PlotLab.DisplayLabel");
	}

	/// <summary>
	/// A zero from the direct lookup goes to bpj, the same fallback GetMarkerGroupLabelFunction
	/// uses. bpj's result is returned as it is.
	/// </summary>
	internal static unsafe int GetDisplayLabelFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : bpj(functionName);
	}

	internal static unsafe TSLDisplayElementChannelLink.TLPCompRegisterClass__* RegisterDisplayElementChannelLinkClass(TSLDisplayElementChannelLink.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLDisplayElementChannelLink", "Ixvotix.PlotLab.DisplayElementChannelLink");
		return registerClass;
	}

	internal static void RegisterDisplayElementChannelLinkName()
	{
		Access.RegisterVclName("TSLDisplayElementChannelLink", "Ixvotix.PlotLab.DisplayElementChannelLink");
	}

	/// <summary>
	/// Up to three identical lookups. GetDisplayCursorChannelLinkFunction falls back to this
	/// method.
	/// </summary>
	internal static unsafe int GetDisplayElementChannelLinkFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		if (function != 0)
			return function;
		function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : Access.VCL_GetFunction(ajd(), functionName);
	}

	internal static unsafe TSLDisplayCursorChannelLink.TLPCompRegisterClass__* RegisterDisplayCursorChannelLinkClass(TSLDisplayCursorChannelLink.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLDisplayCursorChannelLink", "Ixvotix.PlotLab.DisplayCursorChannelLink");
		return registerClass;
	}

	internal static void RegisterDisplayCursorChannelLinkName()
	{
		Access.RegisterVclName("TSLDisplayCursorChannelLink", "Ixvotix.PlotLab.DisplayCursorChannelLink");
	}

	/// <summary>
	/// One direct lookup, then GetDisplayElementChannelLinkFunction, for at most 1 + 3 = 4 lookups.
	/// </summary>
	internal static unsafe int GetDisplayCursorChannelLinkFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : GetDisplayElementChannelLinkFunction(functionName);
	}

	internal static unsafe TSLDisplayElementChannelLinks.TLPCompRegisterClass__* RegisterDisplayElementChannelLinksClass(TSLDisplayElementChannelLinks.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLDisplayElementChannelLinks", "Ixvotix.PlotLab.DisplayElementChannelLinks");
		return registerClass;
	}

	internal static void RegisterDisplayElementChannelLinksName()
	{
		Access.RegisterVclName("TSLDisplayElementChannelLinks", "Ixvotix.PlotLab.DisplayElementChannelLinks");
	}

	/// <summary>
	/// A second identical lookup runs only after a zero from the first, and its result is final.
	/// </summary>
	internal static unsafe int GetDisplayElementChannelLinksFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : Access.VCL_GetFunction(ajd(), functionName);
	}

	internal static unsafe TSLDisplayCursorChannelLinks.TLPCompRegisterClass__* RegisterDisplayCursorChannelLinksClass(TSLDisplayCursorChannelLinks.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLDisplayCursorChannelLinks", "Ixvotix.PlotLab.DisplayCursorChannelLinks");
		return registerClass;
	}

	internal static void RegisterDisplayCursorChannelLinksName()
	{
		Access.RegisterVclName("TSLDisplayCursorChannelLinks", "Ixvotix.PlotLab.DisplayCursorChannelLinks");
	}

	/// <summary>
	/// Up to three identical lookups, stopping at the first nonzero result, with no cross-class
	/// fallback.
	/// </summary>
	internal static unsafe int GetDisplayCursorChannelLinksFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		if (function != 0)
			return function;
		function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : Access.VCL_GetFunction(ajd(), functionName);
	}

	internal static unsafe TSLDisplayPersistent.TLPCompRegisterClass__* RegisterDisplayPersistentClass(TSLDisplayPersistent.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLDisplayPersistent", "Ixvotix.PlotLab.DisplayPersistent");
		return registerClass;
	}

	internal static void RegisterDisplayPersistentName()
	{
		Access.RegisterVclName("TSLDisplayPersistent", "Ixvotix.PlotLab.DisplayPersistent");
	}

	/// <summary>
	/// One direct lookup, returned unchanged.
	/// </summary>
	internal static unsafe int GetDisplayPersistentFunction(sbyte* functionName)
	{
		return Access.VCL_GetFunction(ajd(), functionName);
	}

	internal static unsafe TSLScopePoints.TLPCompRegisterClass__* RegisterScopePointsClass(TSLScopePoints.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLScopePoints", "Ixvotix.PlotLab.ScopePoints");
		return registerClass;
	}

	internal static void RegisterScopePointsName()
	{
		Access.RegisterVclName("TSLScopePoints", "Ixvotix.PlotLab.ScopePoints");
	}

	/// <summary>
	/// A second identical lookup runs only after a zero from the first.
	/// </summary>
	internal static unsafe int GetScopePointsFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : Access.VCL_GetFunction(ajd(), functionName);
	}

	internal static unsafe TSLScopeZonePoints.TLPCompRegisterClass__* RegisterScopeZonePointsClass(TSLScopeZonePoints.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLScopeZonePoints", "Ixvotix.PlotLab.ScopeZonePoints");
		return registerClass;
	}

	internal static void RegisterScopeZonePointsName()
	{
		Access.RegisterVclName("TSLScopeZonePoints", "Ixvotix.PlotLab.ScopeZonePoints");
	}

	/// <summary>
	/// Up to three identical lookups, ending in zero when none succeeds.
	/// </summary>
	internal static unsafe int GetScopeZonePointsFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		if (function != 0)
			return function;
		function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : Access.VCL_GetFunction(ajd(), functionName);
	}

	internal static unsafe TSLDisplayOptionalHighlighting.TLPCompRegisterClass__* RegisterDisplayOptionalHighlightingClass(TSLDisplayOptionalHighlighting.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLDisplayOptionalHighlighting", "Ixvotix.PlotLab.DisplayOptionalHighlighting");
		return registerClass;
	}

	internal static void RegisterDisplayOptionalHighlightingName()
	{
		Access.RegisterVclName("TSLDisplayOptionalHighlighting", "Ixvotix.PlotLab.DisplayOptionalHighlighting");
	}

	/// <summary>
	/// A second identical lookup runs only after a zero from the first.
	/// </summary>
	internal static unsafe int GetDisplayOptionalHighlightingFunction(sbyte* functionName)
	{
		int function = Access.VCL_GetFunction(ajd(), functionName);
		return function != 0 ? function : Access.VCL_GetFunction(ajd(), functionName);
	}

	internal static unsafe TSLChannelDataSnapshot.TLPCompRegisterClass__* RegisterChannelDataSnapshotClass(TSLChannelDataSnapshot.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLChannelDataSnapshot", "Ixvotix.PlotLab.ChannelDataSnapshot");
		return registerClass;
	}

	internal static void RegisterChannelDataSnapshotName()
	{
		Access.RegisterVclName("TSLChannelDataSnapshot", "Ixvotix.PlotLab.ChannelDataSnapshot");
	}

	/// <summary>
	/// One direct lookup with no retry and no fallback.
	/// </summary>
	internal static unsafe int GetChannelDataSnapshotFunction(sbyte* functionName)
	{
		return Access.VCL_GetFunction(ajd(), functionName);
	}

	/// <summary>
	/// Records the TSLZoneChannelDataSnapshot pairing and returns registerClass unchanged, like the
	/// other Register...Class methods.
	/// </summary>
	internal static unsafe TSLZoneChannelDataSnapshot.TLPCompRegisterClass__* RegisterZoneChannelDataSnapshotClass(TSLZoneChannelDataSnapshot.TLPCompRegisterClass__* registerClass)
	{
		Access.RegisterVclName("TSLZoneChannelDataSnapshot", "Ixvotix.PlotLab.ZoneChannelDataSnapshot");
		return registerClass;
	}
}
