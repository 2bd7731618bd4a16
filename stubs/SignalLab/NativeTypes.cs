// Declares the absent native half of Ixvotix.SignalLab: the C++ structs, callback thunk records
// and registrar containers that the managed code reaches only through pointers.

public struct TSLVCSimpleRealBuffer { }
public struct TSLVCSimpleIntegerBuffer { }
public struct TSLVCSimpleComplexBuffer { }
public struct TSLVCSimpleBlockBuffer { }
public struct TSLVCSimpleRealMatrixBuffer { }
public struct TSLVCMemoryBuffer { }
public struct TSLExposedRealBuffer { }
public struct TSLExposedIntegerBuffer { }
public struct TSLExposedComplexBuffer { }
public struct TSLExposedBlockBuffer { }
public struct TSLExposedRealMatrix { }
public struct TAnsiString { }
public struct HDC__ { }
public struct HICON__ { }
public struct HWND__ { }
public struct MGUID { }
public struct WaveFormatEx { }
// Handle slots: a GCHandle value in the first four bytes.
public struct ft { public int h; }
public struct fu { public int h; }
public struct fv { public int h; }
public struct fw { public int h; }
public struct fx { public int h; }
public struct fy { public int h; }
public struct ic { public int h; }
public struct id { public int h; }
public struct dl { public int h; }
public struct kh { public int h; }
public struct mp { public int h; }
public struct mq { public int h; }
public struct na { public int h; }
public struct nb { public int h; }
public struct nm { public int h; }
public struct nn { public int h; }
public struct nx { public int h; }
public struct ny { public int h; }
public struct oj { public int h; }
public struct pd { public int h; }
public struct pe { public int h; }
public struct rt { public int h; }
public struct ru { public int h; }
public struct rv { public int h; }
public struct rw { public int h; }
public struct rx { public int h; }
public struct Object__ { public int h; }
public struct ProcessBlockNotify__ { public int h; }
public struct ProcessRealNotify__ { public int h; }
public struct ProcessRealMatrixNotify__ { public int h; }
public struct Ixvotix__SignalLab__BlockBufferGenEvent__ { public int h; }
public struct Ixvotix__SignalLab__RealBufferGenEvent__ { public int h; }
public struct EventData__ { public int h; }
public struct TNameMapDestroy__ { public int h; }
public struct HandleSlot { public int h; }
public enum DESIGN_NOTIFY { }
public enum EVCL_PIN_ACTION { }
public enum EVCL_PINLIST_ACTION { }
public enum EVCL_COLLECTION_ACTION { }
public enum PIN_TYPE { }

namespace Vcl { public struct TFormItem { } public struct TCursorItem { } public struct TUnicodeString { } }
namespace Vcl.Native { public struct TItemReff { } public struct TNatCollectionSynchronizer { } public struct VclInternalDesignerProxy { } }
namespace OpenWire.Native { public struct TNatPinSynchronizer { } public struct TNatPinListSynchronizer { } public struct TNatDispatcherSynchronizer { } }
namespace OpenWire.Proxy { public struct TNativeAssemblyScope { } }
namespace Ixvotix.SignalLab.Native.LPControl { public struct _CALLBACK_EventHandler_ { } }
namespace Ixvotix.SignalLab.Native.SLBasicGenericComplex { public struct _CALLBACK_EventHandler_ { } public struct _CALLBACK_StartNotify_ { } }
namespace Ixvotix.SignalLab.Native.SLBasicGenericFilter { public struct _CALLBACK_EventHandler_ { } public struct _CALLBACK_StartNotify_ { } }
namespace Ixvotix.SignalLab.Native.SLBasicGenericReal { public struct _CALLBACK_EventHandler_ { } public struct _CALLBACK_StartNotify_ { } }
namespace Ixvotix.SignalLab.Native.SLBasicGenericRealMatrix { public struct _CALLBACK_EventHandler_ { } }
namespace Ixvotix.SignalLab.Native.SLCommonGen { public struct _CALLBACK_EventHandler_ { } public struct _CALLBACK_StartNotify_ { } }
namespace Ixvotix.SignalLab.Native.SLBasicGenericInt { public struct _CALLBACK_EventHandler_ { } public struct _CALLBACK_StartNotify_ { } }
namespace Ixvotix.SignalLab.Native.ULBasicControl { public struct _CALLBACK_EventHandler_ { } public struct _CALLBACK_KeyEventHandler_ { } public struct _CALLBACK_KeyPressEventHandler_ { } public struct _CALLBACK_MouseEventHandler_ { } public struct _CALLBACK_MouseMoveEventHandler_ { } }
namespace Ixvotix.SignalLab.Native.SLGenericGen { public struct _CALLBACK_GenerateEvent_ { } }
namespace Ixvotix.SignalLab.Native.SLGenericRealGen { public struct _CALLBACK_GenerateEvent_ { } }
namespace Ixvotix.SignalLab.Native.SLGenericReal { public struct _CALLBACK_ProcessDataEvent_ { } }
namespace Ixvotix.SignalLab.Native.SLGenericFilter { public struct _CALLBACK_ProcessDataEvent_ { } }
namespace Ixvotix.SignalLab.Native.SLGenericRealMatrix { public struct _CALLBACK_ProcessDataEvent_ { } }

namespace Ixvotix.SignalLab.Native.Call
{
	public static class TILRotation { public struct TLPCompRegisterClass__ { } }
	public static class TLPAngularAnalogComponentElements { public struct TLPCompRegisterClass__ { } }
	public static class TLPBasicMatrixElement { public struct TLPCompRegisterClass__ { } }
	public static class TLPClockComponentElements { public struct TLPCompRegisterClass__ { } }
	public static class TLPComponentElement { public struct TLPCompRegisterClass__ { } }
	public static class TLPComponentElements { public struct TLPCompRegisterClass__ { } }
	public static class TLPControlDrawLayer { public struct TLPCompRegisterClass__ { } }
	public static class TLPControlProperty { public struct TLPCompRegisterClass__ { } }
	public static class TLPCustomControl { public struct TLPCompRegisterClass__ { } }
	public static class TLPDrawComponentElement { public struct TLPCompRegisterClass__ { } }
	public static class TLPDrawLayer { public struct TLPCompRegisterClass__ { } }
	public static class TLPDrawLayers { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPBasicColorItems { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPBasicFont { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPBlend { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPBlendShape { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPBlends { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPBrush { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPBrushFont { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPCenterColor { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPCenterPoint { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPColorItem { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPColorItems { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPColors { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPCustomDash { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPDashStyle { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPFont { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPGradient { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPHatch { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPImage { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPInterpolationColors { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPOptionalMultiPen { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPOptionalPen { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPOptionalText { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPPen { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPPenCollection { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPPenCollectionItem { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPPenCompound { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPPoint { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPPoints { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPSimpleBrushFont { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPSimpleFont { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPSingleArray { public struct TLPCompRegisterClass__ { } }
	public static class TLPGPSize { public struct TLPCompRegisterClass__ { } }
	public static class TLPGaugeComponentElements { public struct TLPCompRegisterClass__ { } }
	public static class TLPLayerCollection { public struct TLPCompRegisterClass__ { } }
	public static class TLPLayerCollectionItem { public struct TLPCompRegisterClass__ { } }
	public static class TLPLinearAnalogComponentElements { public struct TLPCompRegisterClass__ { } }
	public static class TLPMatrixComponentElements { public struct TLPCompRegisterClass__ { } }
	public static class TLPOptionalPenProperty { public struct TLPCompRegisterClass__ { } }
	public static class TLPTransparentControl { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicCommonFilter { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicCommonGen { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicGenericComplex { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicGenericFilter { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicGenericInt { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicGenericReal { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicGenericRealMatrix { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicOptionalLabel { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicStartGenericComplex { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicStartGenericFilter { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicStartGenericInt { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicStartGenericReal { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicThreadedEnableFilter { public struct TLPCompRegisterClass__ { } }
	public static class TSLBasicThreadedFilter { public struct TLPCompRegisterClass__ { } }
	public static class TSLCommonBaseRealGen { public struct TLPCompRegisterClass__ { } }
	public static class TSLCommonBinaryFilter { public struct TLPCompRegisterClass__ { } }
	public static class TSLCommonBlockGen { public struct TLPCompRegisterClass__ { } }
	public static class TSLCommonBufferGen { public struct TLPCompRegisterClass__ { } }
	public static class TSLCommonComplexFilter { public struct TLPCompRegisterClass__ { } }
	public static class TSLCommonComplexGen { public struct TLPCompRegisterClass__ { } }
	public static class TSLCommonFilter { public struct TLPCompRegisterClass__ { } }
	public static class TSLCommonGen { public struct TLPCompRegisterClass__ { } }
	public static class TSLCommonIntGen { public struct TLPCompRegisterClass__ { } }
	public static class TSLCommonIntegerFilter { public struct TLPCompRegisterClass__ { } }
	public static class TSLCommonRealFilter { public struct TLPCompRegisterClass__ { } }
	public static class TSLCommonRealGen { public struct TLPCompRegisterClass__ { } }
	public static class TSLCommonRealMatrixFilter { public struct TLPCompRegisterClass__ { } }
	public static class TSLCommonTapsFilter { public struct TLPCompRegisterClass__ { } }
	public static class TSLComplexMultiInput { public struct TLPCompRegisterClass__ { } }
	public static class TSLComponentItem { public struct TLPCompRegisterClass__ { } }
	public static class TSLCoordinateOffset { public struct TLPCompRegisterClass__ { } }
	public static class TSLCustomControlItem { public struct TLPCompRegisterClass__ { } }
	public static class TSLDelayValue { public struct TLPCompRegisterClass__ { } }
	public static class TSLFilterFrequencyResponse { public struct TLPCompRegisterClass__ { } }
	public static class TSLGenericRealMatrix { public struct TLPCompRegisterClass__ { } }
	public static class TSLMultiInput { public struct TLPCompRegisterClass__ { } }
	public static class TSLOffset { public struct TLPCompRegisterClass__ { } }
	public static class TSLOptionalLabel { public struct TLPCompRegisterClass__ { } }
	public static class TSLRealMultiInput { public struct TLPCompRegisterClass__ { } }
	public static class TSLThreading { public struct TLPCompRegisterClass__ { } }
	public static class TSLThreadingQueue { public struct TLPCompRegisterClass__ { } }
	public static class TULBasicColorControl { public struct TLPCompRegisterClass__ { } }
	public static class TULBasicColorItems { public struct TLPCompRegisterClass__ { } }
	public static class TULBasicControl { public struct TLPCompRegisterClass__ { } }
	public static class TULBasicControlBorder { public struct TLPCompRegisterClass__ { } }
	public static class TULBasicControlProperty { public struct TLPCompRegisterClass__ { } }
	public static class TULCaption { public struct TLPCompRegisterClass__ { } }
	public static class TULCaptionCollection { public struct TLPCompRegisterClass__ { } }
	public static class TULCaptionCollectionItem { public struct TLPCompRegisterClass__ { } }
	public static class TULColorItem { public struct TLPCompRegisterClass__ { } }
	public static class TULColorItems { public struct TLPCompRegisterClass__ { } }
	public static class TULControlBackground { public struct TLPCompRegisterClass__ { } }
	public static class TULControlBevel { public struct TLPCompRegisterClass__ { } }
	public static class TULControlBorder { public struct TLPCompRegisterClass__ { } }
	public static class TULControlElement { public struct TLPCompRegisterClass__ { } }
	public static class TULControlFont { public struct TLPCompRegisterClass__ { } }
	public static class TULControlInnerBevel { public struct TLPCompRegisterClass__ { } }
	public static class TULControlText { public struct TLPCompRegisterClass__ { } }
	public static class TULElement2DSize { public struct TLPCompRegisterClass__ { } }
	public static class TULElementOffsetSize { public struct TLPCompRegisterClass__ { } }
	public static class TULElementOffsets { public struct TLPCompRegisterClass__ { } }
	public static class TULElementSize { public struct TLPCompRegisterClass__ { } }
	public static class TULOptionalInstrumentProperty { public struct TLPCompRegisterClass__ { } }
	public static class TULProportionalControlBorder { public struct TLPCompRegisterClass__ { } }
	public static class TULRectControlBorder { public struct TLPCompRegisterClass__ { } }
	public static class TULVerticalCaption { public struct TLPCompRegisterClass__ { } }
	public static class TVLBasicBitmap { public struct TLPCompRegisterClass__ { } }
}

// Namespaces the native half filled; the managed files import them.
namespace Vcl.Core { }
namespace Vcl.Controls { }
namespace Vcl.Dbreg { }
namespace Vcl.Editors { }
namespace Vcl.Buttons { }
