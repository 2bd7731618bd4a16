// Declares the absent native half of Ixvotix.PlotLab: the C++ structs, callback thunk records
// and registrar containers that the managed code reaches only through pointers.

public struct HBITMAP__ { }
public struct NullHandleSlot { public int h; }
internal struct _EXCEPTION_POINTERS { }

namespace Ixvotix.SignalLab.VclStruct { public struct TSLRealVCInterfaceProxy { } public struct TSLIntegerVCInterfaceProxy { } }
namespace b.Progress { internal enum State { } }
namespace Ixvotix.PlotLab.Native.SLLevelDisplay { public struct _CALLBACK_CustomAxisLabelEvent_ { } }

namespace Ixvotix.PlotLab.Native.SLScope
{
	public struct _CALLBACK_ChannelClickEvent_ { }
	public struct _CALLBACK_ChannelDrawEvent_ { }
	public struct _CALLBACK_ChartItemClickEvent_ { }
	public struct _CALLBACK_CustomAxisLabelEvent_ { }
	public struct _CALLBACK_CustomMouseLabelEvent_ { }
	public struct _CALLBACK_CustomStepEvent_ { }
	public struct _CALLBACK_DataToolTipEvent_ { }
	public struct _CALLBACK_EventHandler_ { }
	public struct _CALLBACK_KeyEventHandler_ { }
	public struct _CALLBACK_KeyPressEventHandler_ { }
	public struct _CALLBACK_MarkerClickEvent_ { }
	public struct _CALLBACK_MouseEventHandler_ { }
	public struct _CALLBACK_MouseMoveEventHandler_ { }
	public struct _CALLBACK_OverChannelEvent_ { }
	public struct _CALLBACK_PositionChangeEvent_ { }
	public struct _CALLBACK_SampleDrawEvent_ { }
	public struct _CALLBACK_ScopeMarkerDraggedEvent_ { }
	public struct _CALLBACK_ToolBarButtonClickEvent_ { }
	public struct _CALLBACK_ZoomChangedEvent_ { }
}

namespace Ixvotix.PlotLab.Native.Call
{
	public static class TSLAdditionalScopeXAxis { public struct TLPCompRegisterClass__ { } }
	public static class TSLAdditionalScopeYAxis { public struct TLPCompRegisterClass__ { } }
	public static class TSLAxisToolBar { public struct TLPCompRegisterClass__ { } }
	public static class TSLAxisToolBarButtons { public struct TLPCompRegisterClass__ { } }
	public static class TSLAxisValue { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicAxisValue { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicDisplayToolBar { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicDisplayXAxis { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicDisplayYAxis { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicDisplayZone { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicDisplayZones { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicDisplayZoom { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicLegendGroup { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicRangedAxisValue { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicScopeXAxis { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicScopeYAxis { public struct TLPCompRegisterClass__ { } }
	public static class TSLChannelDataSnapshot { public struct TLPCompRegisterClass__ { } }
	public static class TSLChannelItemHighlighting { public struct TLPCompRegisterClass__ { } }
	public static class TSLChannelMouseHitPoint { public struct TLPCompRegisterClass__ { } }
	public static class TSLCustomLegendGroup { public struct TLPCompRegisterClass__ { } }
	public static class TSLCustomLegendItem { public struct TLPCompRegisterClass__ { } }
	public static class TSLCustomLegendItems { public struct TLPCompRegisterClass__ { } }
	public static class TSLDataChart { public struct TLPCompRegisterClass__ { } }
	public static class TSLDataDisplay { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayAxis { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayAxisCursorSettings { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayAxisZoom { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayCollection { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayCollectionItem { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayCursorChannelLink { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayCursorChannelLinks { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayElementChannelLink { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayElementChannelLinks { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayElementPosition { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayEllipticZone { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayEllipticZones { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayHighlighting { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayItemHighlighting { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayLabel { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayMarker { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayMarkerCrosshairLine { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayMarkerCrosshairLines { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayMarkerGroup { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayMarkerPosition { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayOptionalHighlighting { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayOptionalValue { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayPersistent { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplaySelectableCollectionItem { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayTitle { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayTitleLabel { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayToolBar { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayToolBarButton { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayToolBarButtons { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayTrails { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayValueRange { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayXAxis { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayYAxis { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayZone { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayZonePoint { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayZonePoints { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayZones { public struct TLPCompRegisterClass__ { } }
	public static class TSLDisplayZoom { public struct TLPCompRegisterClass__ { } }
	public static class TSLExternalScopeElement { public struct TLPCompRegisterClass__ { } }
	public static class TSLExternalScopeMatrixLayer { public struct TLPCompRegisterClass__ { } }
	public static class TSLLegendGroup { public struct TLPCompRegisterClass__ { } }
	public static class TSLLegendGroupCollection { public struct TLPCompRegisterClass__ { } }
	public static class TSLLegendGroupCollectionItem { public struct TLPCompRegisterClass__ { } }
	public static class TSLLegendView { public struct TLPCompRegisterClass__ { } }
	public static class TSLMajorTicks { public struct TLPCompRegisterClass__ { } }
	public static class TSLMajorTicksParam { public struct TLPCompRegisterClass__ { } }
	public static class TSLMarkerGroupLabel { public struct TLPCompRegisterClass__ { } }
	public static class TSLMaxAxisValue { public struct TLPCompRegisterClass__ { } }
	public static class TSLMinorTicks { public struct TLPCompRegisterClass__ { } }
	public static class TSLOptionalAxesCursorDisplayCollectionItem { public struct TLPCompRegisterClass__ { } }
	public static class TSLOptionalAxesDisplayCollectionItem { public struct TLPCompRegisterClass__ { } }
	public static class TSLOptionalAxis { public struct TLPCompRegisterClass__ { } }
	public static class TSLOptionalDisplayCollection { public struct TLPCompRegisterClass__ { } }
	public static class TSLOptionalDisplayCollectionItem { public struct TLPCompRegisterClass__ { } }
	public static class TSLScope { public struct TLPCompRegisterClass__ { } }
	public static class TSLScopeAutoScaling { public struct TLPCompRegisterClass__ { } }
	public static class TSLScopeAutoScalingSpace { public struct TLPCompRegisterClass__ { } }
	public static class TSLScopeChannelMarker { public struct TLPCompRegisterClass__ { } }
	public static class TSLScopeChannelMarkers { public struct TLPCompRegisterClass__ { } }
	public static class TSLScopeChannels { public struct TLPCompRegisterClass__ { } }
	public static class TSLScopeLayer { public struct TLPCompRegisterClass__ { } }
	public static class TSLScopeLegendView { public struct TLPCompRegisterClass__ { } }
	public static class TSLScopeMarkerGroup { public struct TLPCompRegisterClass__ { } }
	public static class TSLScopeMarkerGroups { public struct TLPCompRegisterClass__ { } }
	public static class TSLScopeMaxSample { public struct TLPCompRegisterClass__ { } }
	public static class TSLScopePoints { public struct TLPCompRegisterClass__ { } }
	public static class TSLScopeXAxesCollection { public struct TLPCompRegisterClass__ { } }
	public static class TSLScopeXAxesCollectionItem { public struct TLPCompRegisterClass__ { } }
	public static class TSLScopeXAxis { public struct TLPCompRegisterClass__ { } }
	public static class TSLScopeXAxisUnitScale { public struct TLPCompRegisterClass__ { } }
	public static class TSLScopeYAxesCollection { public struct TLPCompRegisterClass__ { } }
	public static class TSLScopeYAxesCollectionItem { public struct TLPCompRegisterClass__ { } }
	public static class TSLScopeYAxis { public struct TLPCompRegisterClass__ { } }
	public static class TSLScopeZonePoints { public struct TLPCompRegisterClass__ { } }
	public static class TSLTicksStart { public struct TLPCompRegisterClass__ { } }
	public static class TSLToolBarPosition { public struct TLPCompRegisterClass__ { } }
	public static class TSLTrackingOptionalAxis { public struct TLPCompRegisterClass__ { } }
	public static class TSLWaterfallMarker { public struct TLPCompRegisterClass__ { } }
	public static class TSLWaterfallMarkerGroupLine { public struct TLPCompRegisterClass__ { } }
	public static class TSLWaterfallMarkerPosition { public struct TLPCompRegisterClass__ { } }
	public static class TSLWaterfallMarkers { public struct TLPCompRegisterClass__ { } }
	public static class TSLZoneChannelDataSnapshot { public struct TLPCompRegisterClass__ { } }
}
