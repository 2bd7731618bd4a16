// Declares the absent native half of Ixvotix.PlotLab: the native routines of the image that the
// managed code calls but that no managed file declares.
using System.Runtime.CompilerServices;
using System.Security;

internal partial class Module1
{
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal extern static int ajd();
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal extern static int ayg(int p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal unsafe extern static void bie(Ixvotix.PlotLab.Native.SLLevelDisplay._CALLBACK_CustomAxisLabelEvent_* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal unsafe extern static int LookupCustomColorDisplayViewFunction(sbyte* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal unsafe extern static int LookupDisplayChannelsFunction(sbyte* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal unsafe extern static int LookupDisplayPropertyFunction(sbyte* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal unsafe extern static void DestroyChannelClickEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_ChannelClickEvent_* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal unsafe extern static void DestroyChannelDrawEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_ChannelDrawEvent_* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal unsafe extern static void DestroyChartItemClickEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_ChartItemClickEvent_* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal unsafe extern static void DestroyCustomAxisLabelEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_CustomAxisLabelEvent_* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal unsafe extern static void DestroyCustomMouseLabelEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_CustomMouseLabelEvent_* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal unsafe extern static void DestroyCustomStepEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_CustomStepEvent_* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal unsafe extern static void DestroyDataToolTipEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_DataToolTipEvent_* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal unsafe extern static void DestroyEventHandlerCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_EventHandler_* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal unsafe extern static void DestroyKeyEventHandlerCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_KeyEventHandler_* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal unsafe extern static void DestroyKeyPressEventHandlerCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_KeyPressEventHandler_* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal unsafe extern static void DestroyMarkerClickEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_MarkerClickEvent_* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal unsafe extern static void DestroyMouseEventHandlerCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_MouseEventHandler_* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal unsafe extern static void DestroyMouseMoveEventHandlerCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_MouseMoveEventHandler_* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal unsafe extern static void DestroyOverChannelEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_OverChannelEvent_* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal unsafe extern static void DestroyPositionChangeEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_PositionChangeEvent_* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal unsafe extern static void DestroySampleDrawEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_SampleDrawEvent_* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal unsafe extern static void DestroyScopeMarkerDraggedEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_ScopeMarkerDraggedEvent_* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal unsafe extern static void DestroyToolBarButtonClickEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_ToolBarButtonClickEvent_* p0);
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)] [SuppressUnmanagedCodeSecurity] internal unsafe extern static void DestroyZoomChangedEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_ZoomChangedEvent_* p0);
}
