/*
 * Declares the enumerations of mode, scale and shape options and a channel-draw callback delegate
 * for the PlotLab namespace, with no behavior of their own.
 */
namespace Ixvotix.PlotLab
{
	public enum ChannelShadeMode { Zero, Top, Bottom }	
	/// <summary>
	/// Handlers receive the raising object and a ChannelDrawEventArgs instance, and return nothing.
	/// </summary>
	public delegate void ChannelDrawEvent( object Sender, ChannelDrawEventArgs Args );

    /// <summary>
    /// Members take implicit int values from zero in declaration order, so inserting or reordering
    /// them changes the number behind each existing name.
    /// </summary>
    public enum DisplayAxisTicksMode { Auto, Axis, BufferSamples, Frequency, Intensity, Time, Manual }
    public enum DisplayCursorKind { Vertical, Horizontal, Both }
    public enum DisplayNavigateMode { Zoom, Pan }
    public enum DisplayZoomMode { Both, XAxis, YAxis }
    public enum MajorTicksMode { Auto, Custom, Override }
    public enum MaxAxisMode { Value, Offset, ResetMinimum }			
	public enum PrecisionMode { General, Scientific }
	public enum ScaleMode { Linear, Logarithmic, LogDecascale }
	public enum ScopeChannelLinkMode { Zone, Bar }
	public enum ScopeChannelMode { Line, Step, Bar, Point }
	public enum ScopePointsShape { Circle, Square, Diamond, Plus, Cross, Star }
	public enum ToolBarHostView { Display, DataView }
    public enum ViewAlign { Top, Bottom, Left, Right }
    public enum WaterfallMarkerMode { Relative, Absolute }


    public enum ZoomOperation { Undo, Redo, MousePan, MouseWheel, Zoom, ZoomOff }
}
