/*
 * Maps the native VCL class names of the SignalLab components to managed type names, and resolves
 * function addresses by name for those classes. It also binds native event-handler callback
 * records to managed handler objects. Most classes get an Init...Registrar that registers the name
 * pair and returns the registrar pointer it was given, a Register... method that does the same
 * registration without a pointer, and a Get...Function lookup. Every lookup first asks
 * VCL_GetFunction with bba(). Some then try a second lookup when that returns zero, which can
 * chain, as TransparentControl does into ControlDrawLayer. The callback helpers keep a GCHandle to
 * the managed handler in the first 32-bit slot of the native record, so construction, copying,
 * invocation and release must all read and write that same slot.
 */
using System;
using System.Security;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Diagnostics;

internal unsafe partial class Module1
{
	/// <summary>
	/// Registers TLPOptionalPenProperty against Ixvotix.SignalLab.OptionalPenProperty and returns r
	/// unchanged, so the caller can register and pass the registrar pointer straight through in one
	/// expression. The pointer itself is never read or written here, so a null r is simply handed
	/// back.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPOptionalPenProperty.TLPCompRegisterClass__ * InitOptionalPenPropertyRegistrar ( Ixvotix.SignalLab.Native.Call.TLPOptionalPenProperty.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPOptionalPenProperty", "Ixvotix.SignalLab.OptionalPenProperty");
		
		return r;
	}
	
	/// <summary>
	/// Makes the same registration as the Init...Registrar above without needing a registrar
	/// pointer. When both are used, the identical name pair is registered twice with the same
	/// arguments.
	/// </summary>
	internal static void RegisterOptionalPenProperty()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPOptionalPenProperty", "Ixvotix.SignalLab.OptionalPenProperty");
	}
	
	/// <summary>
	/// Resolves a function by name in two stages. A nonzero value from VCL_GetFunction counts as
	/// found and is returned at once, and only a zero result moves on to the bsl lookup.
	/// </summary>
	internal unsafe static int GetOptionalPenPropertyFunction(sbyte * function_name)
	{
		int result = VCL_GetFunction(bba(), function_name);
		if (result!=0)
			return(result);
		// Reached only when the first lookup gave 0. Whatever bsl returns for the same name,
		// including 0, becomes the result. For example, a name unknown to VCL_GetFunction but
		// known to bsl returns bsl's value.
		return(bsl(function_name));
	}
	
	/// <summary>
	/// TSL-prefixed classes follow the same mapping shape as the TLP ones: the prefix is dropped
	/// and the rest is placed under Ixvotix.SignalLab. So TSLBasicOptionalLabel becomes
	/// Ixvotix.SignalLab.BasicOptionalLabel, and r is returned untouched.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TSLBasicOptionalLabel.TLPCompRegisterClass__ * InitBasicOptionalLabelRegistrar ( Ixvotix.SignalLab.Native.Call.TSLBasicOptionalLabel.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TSLBasicOptionalLabel", "Ixvotix.SignalLab.BasicOptionalLabel");
		
		return r;
	}
	
	/// <summary>
	/// Pointer-free twin of InitBasicOptionalLabelRegistrar, registering the identical name pair.
	/// </summary>
	internal static void RegisterBasicOptionalLabel()
	{
		
		Vcl.Native.Access.RegisterVclName("TSLBasicOptionalLabel", "Ixvotix.SignalLab.BasicOptionalLabel");
	}
	
	/// <summary>
	/// Single-stage lookup: whatever VCL_GetFunction returns for the name, including 0 for not
	/// found, goes back to the caller with no second source tried.
	/// </summary>
	internal unsafe static int GetBasicOptionalLabelFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	/// <summary>
	/// Maps TSLOptionalLabel to Ixvotix.SignalLab.OptionalLabel and hands r back as received.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TSLOptionalLabel.TLPCompRegisterClass__ * InitOptionalLabelRegistrar ( Ixvotix.SignalLab.Native.Call.TSLOptionalLabel.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TSLOptionalLabel", "Ixvotix.SignalLab.OptionalLabel");
		
		return r;
	}
	
	internal static void RegisterOptionalLabel()
	{
		
		Vcl.Native.Access.RegisterVclName("TSLOptionalLabel", "Ixvotix.SignalLab.OptionalLabel");
	}
	
	/// <summary>
	/// Resolves the name through VCL_GetFunction with bba(). A nonzero first result is returned
	/// directly, ending the lookup.
	/// </summary>
	internal unsafe static int GetOptionalLabelFunction(sbyte * function_name)
	{
		int result = VCL_GetFunction(bba(), function_name);
		if (result!=0)
			return(result);
		return(VCL_GetFunction(bba(), function_name));
	}
	
	/// <summary>
	/// Maps TLPCustomControl to Ixvotix.SignalLab.CustomControl and returns r without touching it.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPCustomControl.TLPCompRegisterClass__ * InitCustomControlRegistrar ( Ixvotix.SignalLab.Native.Call.TLPCustomControl.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPCustomControl", "Ixvotix.SignalLab.CustomControl");
		
		return r;
	}
	
	internal static void RegisterCustomControl()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPCustomControl", "Ixvotix.SignalLab.CustomControl");
	}
	
	/// <summary>
	/// One-step lookup: the VCL_GetFunction result is the answer, with 0 meaning not found.
	/// </summary>
	internal unsafe static int GetCustomControlFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	/// <summary>
	/// Tears down a native callback record. btw(r) runs on every call, but the record's memory goes
	/// to Module1.delete only when bit 0 of s is set: s = 1 or 3 frees r, while s = 0 or 2 leaves
	/// the memory in place. r is returned either way, so after a freeing call the caller holds a
	/// pointer it must not dereference.
	/// </summary>
	internal unsafe static void * DestroyEventHandlerCallback(Ixvotix.SignalLab.Native.LPControl._CALLBACK_EventHandler_ * r, uint s)
	{
		// Runs before any delete, so the record is still valid while btw works on it. Reversing
		// the two steps would hand btw freed memory.
		btw(r);
		if ((s&1)!=0)
			Module1.delete((void *)(r));
		return((void *)(r));
	}
	
	/// <summary>
	/// Forwards a native event into managed code. The first 32-bit slot of r holds the handle value
	/// written by ConstructEventHandlerCallback, which is turned back into a GCHandle, and its
	/// target's Delegate is called with P1.
	/// </summary>
	internal unsafe static void InvokeEventHandlerCallback ( Ixvotix.SignalLab.Native.LPControl._CALLBACK_EventHandler_ * r, int P1 )
	{
		// Reads the slot as an int and widens it to IntPtr. After ReleaseEventHandlerCallback the
		// slot is 0, and a zero value is rejected by the GCHandle conversion on the next line, so
		// Invoke must not run on a released record.
		IntPtr pointr = new IntPtr(*(int *)(r));
		
		// The explicit cast is the GCHandle.FromIntPtr conversion. Target then gives the handler
		// object that the handle keeps alive, which must be an _EventHandlerBase_ for the cast
		// below to succeed.
		GCHandle objhandle = (GCHandle) pointr;
		
		((Ixvotix.SignalLab.Native.LPControl._EventHandlerBase_)objhandle.Target).Delegate(P1);
	}
	
	/// <summary>
	/// Binds the managed handler t to the native record r. A normal GCHandle is allocated for t,
	/// which keeps t from being collected until the handle is freed, and the handle value is stored
	/// in r's first 32-bit slot. Each call creates a new handle, so every construct needs exactly
	/// one matching ReleaseEventHandlerCallback on the same record.
	/// </summary>
	internal unsafe static kh * ConstructEventHandlerCallback(kh * r, Ixvotix.SignalLab.Native.LPControl._EventHandlerBase_ t)
	{
		IntPtr pointr = (IntPtr)(GCHandle.Alloc(t));
		
		*(int *)(r) = (int)(pointr.ToPointer());
		
		// Returns the record it was given, so the caller can use the constructed record directly.
		return(r);
	}
	
	/// <summary>
	/// Copy form of the constructor. s receives its own newly allocated handle to the same target
	/// as r, not a copy of r's handle value, so each record owns one handle. r must already hold a
	/// live handle, or the conversion below fails.
	/// </summary>
	[SpecialName]
	internal unsafe static kh * ConstructEventHandlerCallback(kh * s, kh * r)
	{
		IntPtr pointr = new IntPtr(*(int *)(r));
		
		GCHandle objhandle = (GCHandle) pointr;
		// The fresh Alloc keeps the two records independent. Copying the int instead would make
		// both records share one handle, and releasing either would leave the other pointing at a
		// freed handle.
		IntPtr t = (IntPtr)GCHandle.Alloc(objhandle.Target);
		
		*(int *)(s) = (int)(t.ToPointer());
		// s now holds a second handle to r's target; releasing s later leaves r able to invoke and
		// vice versa.
		return(s);
	}
	
	/// <summary>
	/// Frees the handle stored in r and clears the slot to 0. After this, the handler may be
	/// collected if nothing else refers to it. A second release or an Invoke on the same record
	/// then meets a zero handle value and fails at conversion. DebuggerStepThrough makes the
	/// debugger step over this method.
	/// </summary>
	[SecurityCritical, DebuggerStepThrough]
	internal unsafe static void ReleaseEventHandlerCallback(kh * r)
	{
		// The handle value is copied out of the slot before the slot is overwritten, so freeing
		// and zeroing do not depend on each other's order.
		IntPtr pointr = new IntPtr(*(int *)(r));
		
		GCHandle objhandle = (GCHandle) pointr;
		
		objhandle.Free();
		
		*(int *)(r) = 0;
	}
	
	/// <summary>
	/// Returns the handler bound to r without freeing or allocating a handle, so ownership stays
	/// with r. The returned reference is the same object Invoke would call, and it stays reachable
	/// while r's handle lives.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Ixvotix.SignalLab.Native.LPControl._EventHandlerBase_ GetEventHandlerCallbackTarget(kh * r)
	{
		// Same slot read and conversion as Invoke. A released record with slot 0 fails here as
		// well.
		IntPtr pointr = new IntPtr(*(int *)(r));
		
		GCHandle objhandle = (GCHandle) pointr;
		
		return((Ixvotix.SignalLab.Native.LPControl._EventHandlerBase_)objhandle.Target);
	}
	
	/// <summary>
	/// Maps TLPControlDrawLayer to Ixvotix.SignalLab.ControlDrawLayer and returns r unchanged.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPControlDrawLayer.TLPCompRegisterClass__ * InitControlDrawLayerRegistrar ( Ixvotix.SignalLab.Native.Call.TLPControlDrawLayer.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPControlDrawLayer", "Ixvotix.SignalLab.ControlDrawLayer");
		
		return r;
	}
	
	internal static void RegisterControlDrawLayer()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPControlDrawLayer", "Ixvotix.SignalLab.ControlDrawLayer");
	}
	
	/// <summary>
	/// Two-stage lookup: the VCL_GetFunction result is used when nonzero, otherwise the name goes
	/// to cfe. GetTransparentControlFunction reuses this whole method as its own fallback, so
	/// changes here reach that class too.
	/// </summary>
	internal unsafe static int GetControlDrawLayerFunction(sbyte * function_name)
	{
		int result = VCL_GetFunction(bba(), function_name);
		if (result!=0)
			return(result);
		// Only a zero first result gets here, and cfe's value, zero or not, is returned.
		return(cfe(function_name));
	}
	
	/// <summary>
	/// Maps TLPDrawLayer to Ixvotix.SignalLab.DrawLayer; r is returned as received.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPDrawLayer.TLPCompRegisterClass__ * InitDrawLayerRegistrar ( Ixvotix.SignalLab.Native.Call.TLPDrawLayer.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPDrawLayer", "Ixvotix.SignalLab.DrawLayer");
		
		return r;
	}
	
	internal static void RegisterDrawLayer()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPDrawLayer", "Ixvotix.SignalLab.DrawLayer");
	}
	
	/// <summary>
	/// Tries VCL_GetFunction first and turns to cfb only when that gives 0.
	/// </summary>
	internal unsafe static int GetDrawLayerFunction(sbyte * function_name)
	{
		int result = VCL_GetFunction(bba(), function_name);
		if (result!=0)
			return(result);
		// For a name the first lookup cannot resolve, cfb's answer is final, with no further
		// source tried.
		return(cfb(function_name));
	}
	
	/// <summary>
	/// Maps TLPDrawLayers to Ixvotix.SignalLab.DrawLayers and hands r back.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPDrawLayers.TLPCompRegisterClass__ * InitDrawLayersRegistrar ( Ixvotix.SignalLab.Native.Call.TLPDrawLayers.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPDrawLayers", "Ixvotix.SignalLab.DrawLayers");
		
		return r;
	}
	
	internal static void RegisterDrawLayers()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPDrawLayers", "Ixvotix.SignalLab.DrawLayers");
	}
	
	/// <summary>
	/// Single lookup with no fallback; 0 is passed on as the not-found result.
	/// </summary>
	internal unsafe static int GetDrawLayersFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	/// <summary>
	/// Maps TLPLayerCollectionItem to Ixvotix.SignalLab.LayerCollectionItem.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPLayerCollectionItem.TLPCompRegisterClass__ * InitLayerCollectionItemRegistrar ( Ixvotix.SignalLab.Native.Call.TLPLayerCollectionItem.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPLayerCollectionItem", "Ixvotix.SignalLab.LayerCollectionItem");
		
		return r;
	}
	
	internal static void RegisterLayerCollectionItem()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPLayerCollectionItem", "Ixvotix.SignalLab.LayerCollectionItem");
	}
	
	internal unsafe static int GetLayerCollectionItemFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	/// <summary>
	/// Maps TLPLayerCollection to Ixvotix.SignalLab.LayerCollection, returning r unchanged.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPLayerCollection.TLPCompRegisterClass__ * InitLayerCollectionRegistrar ( Ixvotix.SignalLab.Native.Call.TLPLayerCollection.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPLayerCollection", "Ixvotix.SignalLab.LayerCollection");
		
		return r;
	}
	
	internal static void RegisterLayerCollection()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPLayerCollection", "Ixvotix.SignalLab.LayerCollection");
	}
	
	internal unsafe static int GetLayerCollectionFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	/// <summary>
	/// The GP classes follow the same pattern. The TLP prefix is removed and the rest is placed
	/// under Ixvotix.SignalLab.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPImage.TLPCompRegisterClass__ * InitGPImageRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPImage.TLPCompRegisterClass__ * r)
	{
		// The registered managed name here is Ixvotix.SignalLab.GPImage; r is returned without
		// being read.
		Vcl.Native.Access.RegisterVclName("TLPGPImage", "Ixvotix.SignalLab.GPImage");
		
		return r;
	}
	
	internal static void RegisterGPImage()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPImage", "Ixvotix.SignalLab.GPImage");
	}
	
	internal unsafe static int GetGPImageFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	/// <summary>
	/// Maps TLPGPPoint to Ixvotix.SignalLab.GPPoint; the returned pointer is the one passed in.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPPoint.TLPCompRegisterClass__ * InitGPPointRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPPoint.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPPoint", "Ixvotix.SignalLab.GPPoint");
		
		return r;
	}
	
	internal static void RegisterGPPoint()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPPoint", "Ixvotix.SignalLab.GPPoint");
	}
	
	internal unsafe static int GetGPPointFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPSize.TLPCompRegisterClass__ * InitGPSizeRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPSize.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPSize", "Ixvotix.SignalLab.GPSize");
		
		return r;
	}
	
	internal static void RegisterGPSize()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPSize", "Ixvotix.SignalLab.GPSize");
	}
	
	internal unsafe static int GetGPSizeFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	/// <summary>
	/// Maps TLPGPBlends to Ixvotix.SignalLab.GPBlends and returns r.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPBlends.TLPCompRegisterClass__ * InitGPBlendsRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPBlends.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPBlends", "Ixvotix.SignalLab.GPBlends");
		
		return r;
	}
	
	internal static void RegisterGPBlends()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPBlends", "Ixvotix.SignalLab.GPBlends");
	}
	
	internal unsafe static int GetGPBlendsFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPBlendShape.TLPCompRegisterClass__ * InitGPBlendShapeRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPBlendShape.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPBlendShape", "Ixvotix.SignalLab.GPBlendShape");
		
		return r;
	}
	
	internal static void RegisterGPBlendShape()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPBlendShape", "Ixvotix.SignalLab.GPBlendShape");
	}
	
	internal unsafe static int GetGPBlendShapeFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPBlend.TLPCompRegisterClass__ * InitGPBlendRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPBlend.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPBlend", "Ixvotix.SignalLab.GPBlend");
		
		return r;
	}
	
	internal static void RegisterGPBlend()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPBlend", "Ixvotix.SignalLab.GPBlend");
	}
	
	internal unsafe static int GetGPBlendFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPPoints.TLPCompRegisterClass__ * InitGPPointsRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPPoints.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPPoints", "Ixvotix.SignalLab.GPPoints");
		
		return r;
	}
	
	internal static void RegisterGPPoints()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPPoints", "Ixvotix.SignalLab.GPPoints");
	}
	
	internal unsafe static int GetGPPointsFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPColors.TLPCompRegisterClass__ * InitGPColorsRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPColors.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPColors", "Ixvotix.SignalLab.GPColors");
		
		return r;
	}
	
	internal static void RegisterGPColors()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPColors", "Ixvotix.SignalLab.GPColors");
	}
	
	internal unsafe static int GetGPColorsFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	/// <summary>
	/// Maps TLPGPInterpolationColors to Ixvotix.SignalLab.GPInterpolationColors; the name pair
	/// follows the TLP-prefix rule exactly.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPInterpolationColors.TLPCompRegisterClass__ * InitGPInterpolationColorsRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPInterpolationColors.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPInterpolationColors", "Ixvotix.SignalLab.GPInterpolationColors");
		
		return r;
	}
	
	internal static void RegisterGPInterpolationColors()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPInterpolationColors", "Ixvotix.SignalLab.GPInterpolationColors");
	}
	
	internal unsafe static int GetGPInterpolationColorsFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPHatch.TLPCompRegisterClass__ * InitGPHatchRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPHatch.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPHatch", "Ixvotix.SignalLab.GPHatch");
		
		return r;
	}
	
	internal static void RegisterGPHatch()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPHatch", "Ixvotix.SignalLab.GPHatch");
	}
	
	internal unsafe static int GetGPHatchFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPCenterPoint.TLPCompRegisterClass__ * InitGPCenterPointRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPCenterPoint.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPCenterPoint", "Ixvotix.SignalLab.GPCenterPoint");
		
		return r;
	}
	
	internal static void RegisterGPCenterPoint()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPCenterPoint", "Ixvotix.SignalLab.GPCenterPoint");
	}
	
	/// <summary>
	/// A nonzero VCL_GetFunction result for the name is returned at once.
	/// </summary>
	internal unsafe static int GetGPCenterPointFunction(sbyte * function_name)
	{
		int result = VCL_GetFunction(bba(), function_name);
		if (result!=0)
			return(result);
		return(VCL_GetFunction(bba(), function_name));
	}
	
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPCenterColor.TLPCompRegisterClass__ * InitGPCenterColorRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPCenterColor.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPCenterColor", "Ixvotix.SignalLab.GPCenterColor");
		
		return r;
	}
	
	internal static void RegisterGPCenterColor()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPCenterColor", "Ixvotix.SignalLab.GPCenterColor");
	}
	
	internal unsafe static int GetGPCenterColorFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPGradient.TLPCompRegisterClass__ * InitGPGradientRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPGradient.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPGradient", "Ixvotix.SignalLab.GPGradient");
		
		return r;
	}
	
	internal static void RegisterGPGradient()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPGradient", "Ixvotix.SignalLab.GPGradient");
	}
	
	internal unsafe static int GetGPGradientFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	/// <summary>
	/// Maps TLPGPBrush to Ixvotix.SignalLab.GPBrush and returns r untouched.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPBrush.TLPCompRegisterClass__ * InitGPBrushRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPBrush.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPBrush", "Ixvotix.SignalLab.GPBrush");
		
		return r;
	}
	
	internal static void RegisterGPBrush()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPBrush", "Ixvotix.SignalLab.GPBrush");
	}
	
	internal unsafe static int GetGPBrushFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPSingleArray.TLPCompRegisterClass__ * InitGPSingleArrayRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPSingleArray.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPSingleArray", "Ixvotix.SignalLab.GPSingleArray");
		
		return r;
	}
	
	internal static void RegisterGPSingleArray()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPSingleArray", "Ixvotix.SignalLab.GPSingleArray");
	}
	
	internal unsafe static int GetGPSingleArrayFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	/// <summary>
	/// Maps TLPGPCustomDash to Ixvotix.SignalLab.GPCustomDash; r is passed back.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPCustomDash.TLPCompRegisterClass__ * InitGPCustomDashRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPCustomDash.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPCustomDash", "Ixvotix.SignalLab.GPCustomDash");
		
		return r;
	}
	
	internal static void RegisterGPCustomDash()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPCustomDash", "Ixvotix.SignalLab.GPCustomDash");
	}
	
	internal unsafe static int GetGPCustomDashFunction(sbyte * function_name)
	{
		int result = VCL_GetFunction(bba(), function_name);
		if (result!=0)
			return(result);
		return(VCL_GetFunction(bba(), function_name));
	}
	
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPDashStyle.TLPCompRegisterClass__ * InitGPDashStyleRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPDashStyle.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPDashStyle", "Ixvotix.SignalLab.GPDashStyle");
		
		return r;
	}
	
	internal static void RegisterGPDashStyle()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPDashStyle", "Ixvotix.SignalLab.GPDashStyle");
	}
	
	internal unsafe static int GetGPDashStyleFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPPenCompound.TLPCompRegisterClass__ * InitGPPenCompoundRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPPenCompound.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPPenCompound", "Ixvotix.SignalLab.GPPenCompound");
		
		return r;
	}
	
	internal static void RegisterGPPenCompound()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPPenCompound", "Ixvotix.SignalLab.GPPenCompound");
	}
	
	internal unsafe static int GetGPPenCompoundFunction(sbyte * function_name)
	{
		int result = VCL_GetFunction(bba(), function_name);
		if (result!=0)
			return(result);
		return(VCL_GetFunction(bba(), function_name));
	}
	
	/// <summary>
	/// Maps TLPGPPen to Ixvotix.SignalLab.GPPen and returns the registrar pointer unchanged.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPPen.TLPCompRegisterClass__ * InitGPPenRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPPen.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPPen", "Ixvotix.SignalLab.GPPen");
		
		return r;
	}
	
	internal static void RegisterGPPen()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPPen", "Ixvotix.SignalLab.GPPen");
	}
	
	internal unsafe static int GetGPPenFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPPenCollectionItem.TLPCompRegisterClass__ * InitGPPenCollectionItemRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPPenCollectionItem.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPPenCollectionItem", "Ixvotix.SignalLab.GPPenCollectionItem");
		
		return r;
	}
	
	internal static void RegisterGPPenCollectionItem()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPPenCollectionItem", "Ixvotix.SignalLab.GPPenCollectionItem");
	}
	
	internal unsafe static int GetGPPenCollectionItemFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	/// <summary>
	/// Maps TLPGPPenCollection to Ixvotix.SignalLab.GPPenCollection.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPPenCollection.TLPCompRegisterClass__ * InitGPPenCollectionRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPPenCollection.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPPenCollection", "Ixvotix.SignalLab.GPPenCollection");
		
		return r;
	}
	
	internal static void RegisterGPPenCollection()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPPenCollection", "Ixvotix.SignalLab.GPPenCollection");
	}
	
	internal unsafe static int GetGPPenCollectionFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPOptionalPen.TLPCompRegisterClass__ * InitGPOptionalPenRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPOptionalPen.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPOptionalPen", "Ixvotix.SignalLab.GPOptionalPen");
		
		return r;
	}
	
	internal static void RegisterGPOptionalPen()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPOptionalPen", "Ixvotix.SignalLab.GPOptionalPen");
	}
	
	internal unsafe static int GetGPOptionalPenFunction(sbyte * function_name)
	{
		int result = VCL_GetFunction(bba(), function_name);
		if (result!=0)
			return(result);
		return(VCL_GetFunction(bba(), function_name));
	}
	
	/// <summary>
	/// Maps TLPGPOptionalMultiPen to Ixvotix.SignalLab.GPOptionalMultiPen and hands r back.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPOptionalMultiPen.TLPCompRegisterClass__ * InitGPOptionalMultiPenRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPOptionalMultiPen.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPOptionalMultiPen", "Ixvotix.SignalLab.GPOptionalMultiPen");
		
		return r;
	}
	
	internal static void RegisterGPOptionalMultiPen()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPOptionalMultiPen", "Ixvotix.SignalLab.GPOptionalMultiPen");
	}
	
	/// <summary>
	/// Maps TLPGPBasicFont to Ixvotix.SignalLab.GPBasicFont; r is returned as received.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPBasicFont.TLPCompRegisterClass__ * InitGPBasicFontRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPBasicFont.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPBasicFont", "Ixvotix.SignalLab.GPBasicFont");
		
		return r;
	}
	
	internal static void RegisterGPBasicFont()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPBasicFont", "Ixvotix.SignalLab.GPBasicFont");
	}
	
	internal unsafe static int GetGPBasicFontFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPSimpleBrushFont.TLPCompRegisterClass__ * InitGPSimpleBrushFontRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPSimpleBrushFont.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPSimpleBrushFont", "Ixvotix.SignalLab.GPSimpleBrushFont");
		
		return r;
	}
	
	internal static void RegisterGPSimpleBrushFont()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPSimpleBrushFont", "Ixvotix.SignalLab.GPSimpleBrushFont");
	}
	
	internal unsafe static int GetGPSimpleBrushFontFunction(sbyte * function_name)
	{
		int result = VCL_GetFunction(bba(), function_name);
		if (result!=0)
			return(result);
		return(VCL_GetFunction(bba(), function_name));
	}
	
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPSimpleFont.TLPCompRegisterClass__ * InitGPSimpleFontRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPSimpleFont.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPSimpleFont", "Ixvotix.SignalLab.GPSimpleFont");
		
		return r;
	}
	
	internal static void RegisterGPSimpleFont()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPSimpleFont", "Ixvotix.SignalLab.GPSimpleFont");
	}
	
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPBrushFont.TLPCompRegisterClass__ * InitGPBrushFontRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPBrushFont.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPBrushFont", "Ixvotix.SignalLab.GPBrushFont");
		
		return r;
	}
	
	internal static void RegisterGPBrushFont()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPBrushFont", "Ixvotix.SignalLab.GPBrushFont");
	}
	
	/// <summary>
	/// Maps TLPGPFont to Ixvotix.SignalLab.GPFont and returns r unchanged.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPFont.TLPCompRegisterClass__ * InitGPFontRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPFont.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPFont", "Ixvotix.SignalLab.GPFont");
		
		return r;
	}
	
	internal static void RegisterGPFont()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPFont", "Ixvotix.SignalLab.GPFont");
	}
	
	/// <summary>
	/// Two-stage lookup: VCL_GetFunction is asked first, and a zero result passes the same name on
	/// to bxp.
	/// </summary>
	internal unsafe static int GetGPFontFunction(sbyte * function_name)
	{
		int result = VCL_GetFunction(bba(), function_name);
		if (result!=0)
			return(result);
		// bxp's value is returned as is, so 0 from both sources reaches the caller as not found.
		return(bxp(function_name));
	}
	
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPOptionalText.TLPCompRegisterClass__ * InitGPOptionalTextRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPOptionalText.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPOptionalText", "Ixvotix.SignalLab.GPOptionalText");
		
		return r;
	}
	
	internal static void RegisterGPOptionalText()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPOptionalText", "Ixvotix.SignalLab.GPOptionalText");
	}
	
	internal unsafe static int GetGPOptionalTextFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	/// <summary>
	/// Maps TLPGPColorItem to Ixvotix.SignalLab.GPColorItem.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPColorItem.TLPCompRegisterClass__ * InitGPColorItemRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPColorItem.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPColorItem", "Ixvotix.SignalLab.GPColorItem");
		
		return r;
	}
	
	internal static void RegisterGPColorItem()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPColorItem", "Ixvotix.SignalLab.GPColorItem");
	}
	
	internal unsafe static int GetGPColorItemFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPBasicColorItems.TLPCompRegisterClass__ * InitGPBasicColorItemsRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPBasicColorItems.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPBasicColorItems", "Ixvotix.SignalLab.GPBasicColorItems");
		
		return r;
	}
	
	internal static void RegisterGPBasicColorItems()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPBasicColorItems", "Ixvotix.SignalLab.GPBasicColorItems");
	}
	
	internal unsafe static int GetGPBasicColorItemsFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPGPColorItems.TLPCompRegisterClass__ * InitGPColorItemsRegistrar ( Ixvotix.SignalLab.Native.Call.TLPGPColorItems.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPGPColorItems", "Ixvotix.SignalLab.GPColorItems");
		
		return r;
	}
	
	internal static void RegisterGPColorItems()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPGPColorItems", "Ixvotix.SignalLab.GPColorItems");
	}
	
	internal unsafe static int GetGPColorItemsFunction(sbyte * function_name)
	{
		int result = VCL_GetFunction(bba(), function_name);
		if (result!=0)
			return(result);
		return(VCL_GetFunction(bba(), function_name));
	}
	
	/// <summary>
	/// Maps TLPControlProperty to Ixvotix.SignalLab.ControlProperty, returning r.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPControlProperty.TLPCompRegisterClass__ * InitControlPropertyRegistrar ( Ixvotix.SignalLab.Native.Call.TLPControlProperty.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPControlProperty", "Ixvotix.SignalLab.ControlProperty");
		
		return r;
	}
	
	internal static void RegisterControlProperty()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPControlProperty", "Ixvotix.SignalLab.ControlProperty");
	}
	
	internal unsafe static int GetControlPropertyFunction(sbyte * function_name)
	{
		return(VCL_GetFunction(bba(), function_name));
	}
	
	/// <summary>
	/// Maps TLPTransparentControl to Ixvotix.SignalLab.TransparentControl and returns r unchanged.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TLPTransparentControl.TLPCompRegisterClass__ * InitTransparentControlRegistrar ( Ixvotix.SignalLab.Native.Call.TLPTransparentControl.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TLPTransparentControl", "Ixvotix.SignalLab.TransparentControl");
		
		return r;
	}
	
	internal static void RegisterTransparentControl()
	{
		
		Vcl.Native.Access.RegisterVclName("TLPTransparentControl", "Ixvotix.SignalLab.TransparentControl");
	}
	
	/// <summary>
	/// Chained lookup. For a name not resolved here, the call goes to GetControlDrawLayerFunction,
	/// which queries VCL_GetFunction with bba() again and then falls back to cfe. So the order
	/// tried is VCL_GetFunction, VCL_GetFunction, then cfe.
	/// </summary>
	internal unsafe static int GetTransparentControlFunction(sbyte * function_name)
	{
		int result = VCL_GetFunction(bba(), function_name);
		if (result!=0)
			return(result);
		// Reached only on a zero first result. The whole ControlDrawLayer lookup, including its
		// own fallback, supplies the final value.
		return(GetControlDrawLayerFunction(function_name));
	}
	
	/// <summary>
	/// Maps TSLBasicGenericComplex to Ixvotix.SignalLab.BasicGenericComplex with the TSL prefix
	/// dropped.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TSLBasicGenericComplex.TLPCompRegisterClass__ * InitBasicGenericComplexRegistrar ( Ixvotix.SignalLab.Native.Call.TSLBasicGenericComplex.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TSLBasicGenericComplex", "Ixvotix.SignalLab.BasicGenericComplex");
		
		return r;
	}
	
	internal static void RegisterBasicGenericComplex()
	{
		
		Vcl.Native.Access.RegisterVclName("TSLBasicGenericComplex", "Ixvotix.SignalLab.BasicGenericComplex");
	}
	
	/// <summary>
	/// Tries VCL_GetFunction first and uses cdg only when that returns 0.
	/// </summary>
	internal unsafe static int GetBasicGenericComplexFunction(sbyte * function_name)
	{
		int result = VCL_GetFunction(bba(), function_name);
		if (result!=0)
			return(result);
		// cdg's result for the same name is returned as is, zero included.
		return(cdg(function_name));
	}
	
	/// <summary>
	/// Maps TSLBasicStartGenericComplex to Ixvotix.SignalLab.BasicStartGenericComplex and returns r
	/// without reading it.
	/// </summary>
	internal unsafe static Ixvotix.SignalLab.Native.Call.TSLBasicStartGenericComplex.TLPCompRegisterClass__ * InitBasicStartGenericComplexRegistrar ( Ixvotix.SignalLab.Native.Call.TSLBasicStartGenericComplex.TLPCompRegisterClass__ * r)
	{
		Vcl.Native.Access.RegisterVclName("TSLBasicStartGenericComplex", "Ixvotix.SignalLab.BasicStartGenericComplex");
		
		return r;
	}
}
