/*
 * Registers native VCL class names against managed SignalLab type names, and resolves exported
 * functions by name through a chain of lookups that fall back from one resolver to the next. It
 * also bridges native callback structs to managed event handlers: each struct keeps a GCHandle in
 * its first four bytes, which gets allocated, copied, freed and read through here and dereferenced
 * when the native side fires an event. The rest are module lifetime helpers: predicates over the
 * native load-reason fields, resets of static state fields, and throwers for module load failures.
 * Helpers that take a pointer return the same pointer, so calls can be chained.
 */
using System;

using System.Reflection.Emit;
using System.Runtime.CompilerServices;

using System.Runtime.InteropServices;

using System.Security;
using System.Security.Permissions;

using Microsoft.VisualC;

internal partial class Module1
{
	/// <summary>
	/// Maps the native class name to its managed counterpart and hands the instance pointer back
	/// unchanged, so the call can wrap a constructor result.
	/// </summary>
	internal static unsafe global::Ixvotix.SignalLab.Native.Call.TULElementSize.TLPCompRegisterClass__ *chq(global::Ixvotix.SignalLab.Native.Call.TULElementSize.TLPCompRegisterClass__ *instance)
	{
		Vcl.Native.Access.RegisterVclName("TULElementSize", "Ixvotix.SignalLab.ElementSize");
		return instance;
	}

	/// <summary>
	/// Performs the same name registration as the pointer-taking overload but needs no instance, so
	/// it can run before any object exists.
	/// </summary>
	internal static void chr()
	{
		Vcl.Native.Access.RegisterVclName("TULElementSize", "Ixvotix.SignalLab.ElementSize");
	}

	/// <summary>
	/// Resolves a function address by name: a nonzero result from VCL_GetFunction is returned at
	/// once. If both attempts give zero, the name goes to byk, and whatever byk returns, including
	/// zero, becomes the result.
	/// </summary>
	internal static unsafe int chs(sbyte *function_name)
	{
		int address;
		// A nonzero address means found; zero is the only "not found" signal this chain checks.
		if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else
		{
			// Last resort; the result is not checked here, so a zero from byk reaches the caller
			// as is.
			return global::Module1.byk(function_name);
		}
	}

	/// <summary>
	/// Registers the offset-size element class name; the instance passes through untouched.
	/// </summary>
	internal static unsafe global::Ixvotix.SignalLab.Native.Call.TULElementOffsetSize.TLPCompRegisterClass__ *cht(global::Ixvotix.SignalLab.Native.Call.TULElementOffsetSize.TLPCompRegisterClass__ *instance)
	{
		Vcl.Native.Access.RegisterVclName("TULElementOffsetSize", "Ixvotix.SignalLab.ElementOffsetSize");
		return instance;
	}

	/// <summary>
	/// Instance-free registration of the same name mapping.
	/// </summary>
	internal static void chu()
	{
		Vcl.Native.Access.RegisterVclName("TULElementOffsetSize", "Ixvotix.SignalLab.ElementOffsetSize");
	}

	/// <summary>
	/// One direct lookup, then falls back to chs, which tries again and finally byk. The effective
	/// search order is direct lookup, then chs's attempts, then byk.
	/// </summary>
	internal static unsafe int chv(sbyte *function_name)
	{
		int address;
		if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else
		{
			return global::Module1.chs(function_name);
		}
	}

	/// <summary>
	/// Registers the 2D size element class name and returns the given pointer.
	/// </summary>
	internal static unsafe global::Ixvotix.SignalLab.Native.Call.TULElement2DSize.TLPCompRegisterClass__ *chw(global::Ixvotix.SignalLab.Native.Call.TULElement2DSize.TLPCompRegisterClass__ *instance)
	{
		Vcl.Native.Access.RegisterVclName("TULElement2DSize", "Ixvotix.SignalLab.Element2DSize");
		return instance;
	}

	/// <summary>
	/// Same mapping as the overload above, without an instance.
	/// </summary>
	internal static void chx()
	{
		Vcl.Native.Access.RegisterVclName("TULElement2DSize", "Ixvotix.SignalLab.Element2DSize");
	}

	/// <summary>
	/// Same two-attempt-then-byk resolution as chs, used for the 2D size element.
	/// </summary>
	internal static unsafe int chy(sbyte *function_name)
	{
		int address;
		if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else
		{
			return global::Module1.byk(function_name);
		}
	}

	/// <summary>
	/// Registers the control font class name and returns the instance.
	/// </summary>
	internal static unsafe global::Ixvotix.SignalLab.Native.Call.TULControlFont.TLPCompRegisterClass__ *chz(global::Ixvotix.SignalLab.Native.Call.TULControlFont.TLPCompRegisterClass__ *instance)
	{
		Vcl.Native.Access.RegisterVclName("TULControlFont", "Ixvotix.SignalLab.ControlFont");
		return instance;
	}

	/// <summary>
	/// Instance-free variant of the font registration.
	/// </summary>
	internal static void cia()
	{
		Vcl.Native.Access.RegisterVclName("TULControlFont", "Ixvotix.SignalLab.ControlFont");
	}

	/// <summary>
	/// Falls back to bxp instead of byk when the direct lookup gives zero, so font functions take a
	/// different resolution chain.
	/// </summary>
	internal static unsafe int cib(sbyte *function_name)
	{
		int address;
		if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else
		{
			return global::Module1.bxp(function_name);
		}
	}

	/// <summary>
	/// Registers the control text class name; returns the pointer unchanged.
	/// </summary>
	internal static unsafe global::Ixvotix.SignalLab.Native.Call.TULControlText.TLPCompRegisterClass__ *cic(global::Ixvotix.SignalLab.Native.Call.TULControlText.TLPCompRegisterClass__ *instance)
	{
		Vcl.Native.Access.RegisterVclName("TULControlText", "Ixvotix.SignalLab.ControlText");
		return instance;
	}

	/// <summary>
	/// Registers the text class name without an instance.
	/// </summary>
	internal static void cid()
	{
		Vcl.Native.Access.RegisterVclName("TULControlText", "Ixvotix.SignalLab.ControlText");
	}

	/// <summary>
	/// Two direct lookups and then byk; ciq and cit reuse this as their fallback, so changing it
	/// affects caption lookups too.
	/// </summary>
	internal static unsafe int cie(sbyte *function_name)
	{
		int address;
		if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else
		{
			return global::Module1.byk(function_name);
		}
	}

	/// <summary>
	/// Registers the element offsets class name, passing the instance through.
	/// </summary>
	internal static unsafe global::Ixvotix.SignalLab.Native.Call.TULElementOffsets.TLPCompRegisterClass__ *cif(global::Ixvotix.SignalLab.Native.Call.TULElementOffsets.TLPCompRegisterClass__ *instance)
	{
		Vcl.Native.Access.RegisterVclName("TULElementOffsets", "Ixvotix.SignalLab.ElementOffsets");
		return instance;
	}

	/// <summary>
	/// Instance-free form of the offsets registration.
	/// </summary>
	internal static void cig()
	{
		Vcl.Native.Access.RegisterVclName("TULElementOffsets", "Ixvotix.SignalLab.ElementOffsets");
	}

	/// <summary>
	/// Same resolution pattern as cie, ending at byk.
	/// </summary>
	internal static unsafe int cih(sbyte *function_name)
	{
		int address;
		if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else
		{
			return global::Module1.byk(function_name);
		}
	}

	/// <summary>
	/// Registers the basic matrix element class name and returns the instance.
	/// </summary>
	internal static unsafe global::Ixvotix.SignalLab.Native.Call.TLPBasicMatrixElement.TLPCompRegisterClass__ *cii(global::Ixvotix.SignalLab.Native.Call.TLPBasicMatrixElement.TLPCompRegisterClass__ *instance)
	{
		Vcl.Native.Access.RegisterVclName("TLPBasicMatrixElement", "Ixvotix.SignalLab.BasicMatrixElement");
		return instance;
	}

	/// <summary>
	/// Same mapping with no instance required.
	/// </summary>
	internal static void cij()
	{
		Vcl.Native.Access.RegisterVclName("TLPBasicMatrixElement", "Ixvotix.SignalLab.BasicMatrixElement");
	}

	/// <summary>
	/// Single direct lookup with cfh as fallback, which gives matrix elements a separate chain from
	/// the byk-based ones.
	/// </summary>
	internal static unsafe int cik(sbyte *function_name)
	{
		int address;
		if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else
		{
			return global::Module1.cfh(function_name);
		}
	}

	/// <summary>
	/// Registers the caption collection item class name; instance returned as given.
	/// </summary>
	internal static unsafe global::Ixvotix.SignalLab.Native.Call.TULCaptionCollectionItem.TLPCompRegisterClass__ *cil(global::Ixvotix.SignalLab.Native.Call.TULCaptionCollectionItem.TLPCompRegisterClass__ *instance)
	{
		Vcl.Native.Access.RegisterVclName("TULCaptionCollectionItem", "Ixvotix.SignalLab.CaptionCollectionItem");
		return instance;
	}

	/// <summary>
	/// Registers the collection item name without an instance.
	/// </summary>
	internal static void cim()
	{
		Vcl.Native.Access.RegisterVclName("TULCaptionCollectionItem", "Ixvotix.SignalLab.CaptionCollectionItem");
	}

	/// <summary>
	/// No fallback at all: a name that VCL_GetFunction cannot resolve yields zero straight to the
	/// caller.
	/// </summary>
	internal static unsafe int cin(sbyte *function_name)
	{
		return global::Module1.VCL_GetFunction(global::Module1.bba(), function_name);
	}

	/// <summary>
	/// Registers the caption class name and returns the instance.
	/// </summary>
	internal static unsafe global::Ixvotix.SignalLab.Native.Call.TULCaption.TLPCompRegisterClass__ *cio(global::Ixvotix.SignalLab.Native.Call.TULCaption.TLPCompRegisterClass__ *instance)
	{
		Vcl.Native.Access.RegisterVclName("TULCaption", "Ixvotix.SignalLab.Caption");
		return instance;
	}

	/// <summary>
	/// Instance-free registration for captions.
	/// </summary>
	internal static void cip()
	{
		Vcl.Native.Access.RegisterVclName("TULCaption", "Ixvotix.SignalLab.Caption");
	}

	/// <summary>
	/// Direct lookup first, then the control-text resolver cie, so caption functions can be
	/// resolved through the text chain.
	/// </summary>
	internal static unsafe int ciq(sbyte *function_name)
	{
		int address;
		if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else
		{
			return global::Module1.cie(function_name);
		}
	}

	/// <summary>
	/// Registers the vertical caption class name and returns the pointer.
	/// </summary>
	internal static unsafe global::Ixvotix.SignalLab.Native.Call.TULVerticalCaption.TLPCompRegisterClass__ *cir(global::Ixvotix.SignalLab.Native.Call.TULVerticalCaption.TLPCompRegisterClass__ *instance)
	{
		Vcl.Native.Access.RegisterVclName("TULVerticalCaption", "Ixvotix.SignalLab.VerticalCaption");
		return instance;
	}

	/// <summary>
	/// Same registration without an instance.
	/// </summary>
	internal static void cis()
	{
		Vcl.Native.Access.RegisterVclName("TULVerticalCaption", "Ixvotix.SignalLab.VerticalCaption");
	}

	/// <summary>
	/// Two direct attempts, then cie; the full chain can call VCL_GetFunction four times before
	/// reaching byk.
	/// </summary>
	internal static unsafe int cit(sbyte *function_name)
	{
		int address;
		if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else
		{
			return global::Module1.cie(function_name);
		}
	}

	/// <summary>
	/// Registers the caption collection class name and returns the instance.
	/// </summary>
	internal static unsafe global::Ixvotix.SignalLab.Native.Call.TULCaptionCollection.TLPCompRegisterClass__ *ciu(global::Ixvotix.SignalLab.Native.Call.TULCaptionCollection.TLPCompRegisterClass__ *instance)
	{
		Vcl.Native.Access.RegisterVclName("TULCaptionCollection", "Ixvotix.SignalLab.CaptionCollection");
		return instance;
	}

	/// <summary>
	/// Instance-free caption collection registration.
	/// </summary>
	internal static void civ()
	{
		Vcl.Native.Access.RegisterVclName("TULCaptionCollection", "Ixvotix.SignalLab.CaptionCollection");
	}

	/// <summary>
	/// Like cin, returns the direct lookup result with no fallback, so zero means unresolved.
	/// </summary>
	internal static unsafe int ciw(sbyte *function_name)
	{
		return global::Module1.VCL_GetFunction(global::Module1.bba(), function_name);
	}

	/// <summary>
	/// Registers the control element class name; pointer passes through.
	/// </summary>
	internal static unsafe global::Ixvotix.SignalLab.Native.Call.TULControlElement.TLPCompRegisterClass__ *cix(global::Ixvotix.SignalLab.Native.Call.TULControlElement.TLPCompRegisterClass__ *instance)
	{
		Vcl.Native.Access.RegisterVclName("TULControlElement", "Ixvotix.SignalLab.ControlElement");
		return instance;
	}

	/// <summary>
	/// Registers the control element name with no instance.
	/// </summary>
	internal static void ciy()
	{
		Vcl.Native.Access.RegisterVclName("TULControlElement", "Ixvotix.SignalLab.ControlElement");
	}

	/// <summary>
	/// Standard two-attempt lookup ending in byk.
	/// </summary>
	internal static unsafe int ciz(sbyte *function_name)
	{
		int address;
		if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else
		{
			return global::Module1.byk(function_name);
		}
	}

	/// <summary>
	/// Registers the rotation class name and returns the instance.
	/// </summary>
	internal static unsafe global::Ixvotix.SignalLab.Native.Call.TILRotation.TLPCompRegisterClass__ *cja(global::Ixvotix.SignalLab.Native.Call.TILRotation.TLPCompRegisterClass__ *instance)
	{
		Vcl.Native.Access.RegisterVclName("TILRotation", "Ixvotix.SignalLab.Rotation");
		return instance;
	}

	/// <summary>
	/// Instance-free rotation registration.
	/// </summary>
	internal static void cjb()
	{
		Vcl.Native.Access.RegisterVclName("TILRotation", "Ixvotix.SignalLab.Rotation");
	}

	/// <summary>
	/// Same byk-terminated chain as the other element resolvers.
	/// </summary>
	internal static unsafe int cjc(sbyte *function_name)
	{
		int address;
		if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else
		{
			return global::Module1.byk(function_name);
		}
	}

	/// <summary>
	/// Registers the control bevel class name, returning the instance.
	/// </summary>
	internal static unsafe global::Ixvotix.SignalLab.Native.Call.TULControlBevel.TLPCompRegisterClass__ *cjd(global::Ixvotix.SignalLab.Native.Call.TULControlBevel.TLPCompRegisterClass__ *instance)
	{
		Vcl.Native.Access.RegisterVclName("TULControlBevel", "Ixvotix.SignalLab.ControlBevel");
		return instance;
	}

	/// <summary>
	/// Registers the bevel name without an instance.
	/// </summary>
	internal static void cje()
	{
		Vcl.Native.Access.RegisterVclName("TULControlBevel", "Ixvotix.SignalLab.ControlBevel");
	}

	/// <summary>
	/// Resolver for bevel functions; cji falls back to it, so inner-bevel lookups pass through here
	/// too.
	/// </summary>
	internal static unsafe int cjf(sbyte *function_name)
	{
		int address;
		if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else
		{
			return global::Module1.byk(function_name);
		}
	}

	/// <summary>
	/// Registers the inner bevel class name and returns the pointer.
	/// </summary>
	internal static unsafe global::Ixvotix.SignalLab.Native.Call.TULControlInnerBevel.TLPCompRegisterClass__ *cjg(global::Ixvotix.SignalLab.Native.Call.TULControlInnerBevel.TLPCompRegisterClass__ *instance)
	{
		Vcl.Native.Access.RegisterVclName("TULControlInnerBevel", "Ixvotix.SignalLab.ControlInnerBevel");
		return instance;
	}

	/// <summary>
	/// Instance-free inner bevel registration.
	/// </summary>
	internal static void cjh()
	{
		Vcl.Native.Access.RegisterVclName("TULControlInnerBevel", "Ixvotix.SignalLab.ControlInnerBevel");
	}

	/// <summary>
	/// One direct lookup, then the bevel resolver cjf, then byk through cjf.
	/// </summary>
	internal static unsafe int cji(sbyte *function_name)
	{
		int address;
		if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else
		{
			return global::Module1.cjf(function_name);
		}
	}

	/// <summary>
	/// Registers the basic border class name and returns the instance.
	/// </summary>
	internal static unsafe global::Ixvotix.SignalLab.Native.Call.TULBasicControlBorder.TLPCompRegisterClass__ *cjj(global::Ixvotix.SignalLab.Native.Call.TULBasicControlBorder.TLPCompRegisterClass__ *instance)
	{
		Vcl.Native.Access.RegisterVclName("TULBasicControlBorder", "Ixvotix.SignalLab.BasicControlBorder");
		return instance;
	}

	/// <summary>
	/// Same mapping without an instance.
	/// </summary>
	internal static void cjk()
	{
		Vcl.Native.Access.RegisterVclName("TULBasicControlBorder", "Ixvotix.SignalLab.BasicControlBorder");
	}

	/// <summary>
	/// Shared fallback for the three border resolvers below; any change here alters all of their
	/// results.
	/// </summary>
	internal static unsafe int cjl(sbyte *function_name)
	{
		int address;
		if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else
		{
			return global::Module1.byk(function_name);
		}
	}

	/// <summary>
	/// Registers the control border class name; instance returned unchanged.
	/// </summary>
	internal static unsafe global::Ixvotix.SignalLab.Native.Call.TULControlBorder.TLPCompRegisterClass__ *cjm(global::Ixvotix.SignalLab.Native.Call.TULControlBorder.TLPCompRegisterClass__ *instance)
	{
		Vcl.Native.Access.RegisterVclName("TULControlBorder", "Ixvotix.SignalLab.ControlBorder");
		return instance;
	}

	/// <summary>
	/// Instance-free control border registration.
	/// </summary>
	internal static void cjn()
	{
		Vcl.Native.Access.RegisterVclName("TULControlBorder", "Ixvotix.SignalLab.ControlBorder");
	}

	/// <summary>
	/// Direct lookup, then the basic-border resolver cjl.
	/// </summary>
	internal static unsafe int cjo(sbyte *function_name)
	{
		int address;
		if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else
		{
			return global::Module1.cjl(function_name);
		}
	}

	/// <summary>
	/// Registers the proportional border class name and returns the pointer.
	/// </summary>
	internal static unsafe global::Ixvotix.SignalLab.Native.Call.TULProportionalControlBorder.TLPCompRegisterClass__ *cjp(global::Ixvotix.SignalLab.Native.Call.TULProportionalControlBorder.TLPCompRegisterClass__ *instance)
	{
		Vcl.Native.Access.RegisterVclName("TULProportionalControlBorder", "Ixvotix.SignalLab.ProportionalControlBorder");
		return instance;
	}

	/// <summary>
	/// Registers the proportional border name with no instance.
	/// </summary>
	internal static void cjq()
	{
		Vcl.Native.Access.RegisterVclName("TULProportionalControlBorder", "Ixvotix.SignalLab.ProportionalControlBorder");
	}

	/// <summary>
	/// Two direct attempts before handing the name to cjl.
	/// </summary>
	internal static unsafe int cjr(sbyte *function_name)
	{
		int address;
		if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else
		{
			return global::Module1.cjl(function_name);
		}
	}

	/// <summary>
	/// Registers the rect border class name and returns the instance.
	/// </summary>
	internal static unsafe global::Ixvotix.SignalLab.Native.Call.TULRectControlBorder.TLPCompRegisterClass__ *cjs(global::Ixvotix.SignalLab.Native.Call.TULRectControlBorder.TLPCompRegisterClass__ *instance)
	{
		Vcl.Native.Access.RegisterVclName("TULRectControlBorder", "Ixvotix.SignalLab.RectControlBorder");
		return instance;
	}

	/// <summary>
	/// Instance-free rect border registration.
	/// </summary>
	internal static void cjt()
	{
		Vcl.Native.Access.RegisterVclName("TULRectControlBorder", "Ixvotix.SignalLab.RectControlBorder");
	}

	/// <summary>
	/// Same as cjr: two direct lookups, then cjl.
	/// </summary>
	internal static unsafe int cju(sbyte *function_name)
	{
		int address;
		if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else
		{
			return global::Module1.cjl(function_name);
		}
	}

	/// <summary>
	/// Registers the optional instrument property class name and returns the instance.
	/// </summary>
	internal static unsafe global::Ixvotix.SignalLab.Native.Call.TULOptionalInstrumentProperty.TLPCompRegisterClass__ *cjv(global::Ixvotix.SignalLab.Native.Call.TULOptionalInstrumentProperty.TLPCompRegisterClass__ *instance)
	{
		Vcl.Native.Access.RegisterVclName("TULOptionalInstrumentProperty", "Ixvotix.SignalLab.OptionalInstrumentProperty");
		return instance;
	}

	/// <summary>
	/// Same registration without an instance.
	/// </summary>
	internal static void cjw()
	{
		Vcl.Native.Access.RegisterVclName("TULOptionalInstrumentProperty", "Ixvotix.SignalLab.OptionalInstrumentProperty");
	}

	/// <summary>
	/// Standard two-attempt lookup ending in byk.
	/// </summary>
	internal static unsafe int cjx(sbyte *function_name)
	{
		int address;
		if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else if ((address = global::Module1.VCL_GetFunction(global::Module1.bba(), function_name)) != 0)
		{
			return address;
		}
		else
		{
			return global::Module1.byk(function_name);
		}
	}

	/// <summary>
	/// Tears down a key-event callback struct through cka. Bit 0 of flags decides whether the
	/// struct's memory is also freed. Example: flags 1 frees it, flags 0 only runs cka, leaving the
	/// storage to its owner. The pointer is returned in both cases, so with bit 0 set it no longer
	/// points at valid memory.
	/// </summary>
	internal static unsafe void *cjz(global::Ixvotix.SignalLab.Native.ULBasicControl._CALLBACK_KeyEventHandler_ *callback, uint flags)
	{
		global::Module1.cka(callback);
		if ((flags & 1U) != 0U)
		{
			global::Module1.delete(callback);
		}
		return callback;
	}

	/// <summary>
	/// Same teardown pattern for key-press callbacks, with cke as the cleanup step and bit 0 of
	/// flags selecting deletion.
	/// </summary>
	internal static unsafe void *ckd(global::Ixvotix.SignalLab.Native.ULBasicControl._CALLBACK_KeyPressEventHandler_ *callback, uint flags)
	{
		global::Module1.cke(callback);
		if ((flags & 1U) != 0U)
		{
			global::Module1.delete(callback);
		}
		return callback;
	}

	/// <summary>
	/// Teardown for plain event callbacks: cki runs first, then the memory is deleted only when
	/// flags has bit 0 set.
	/// </summary>
	internal static unsafe void *ckh(global::Ixvotix.SignalLab.Native.ULBasicControl._CALLBACK_EventHandler_ *callback, uint flags)
	{
		global::Module1.cki(callback);
		if ((flags & 1U) != 0U)
		{
			global::Module1.delete(callback);
		}
		return callback;
	}

	/// <summary>
	/// Dispatches a native event to managed code: the first four bytes of the callback struct are
	/// read as a GCHandle, its Target is cast to the event handler base, and Delegate receives P1.
	/// The handle must still be allocated, so this must not run after ckz has freed it.
	/// </summary>
	internal static unsafe void ckj(global::Ixvotix.SignalLab.Native.ULBasicControl._CALLBACK_EventHandler_ *callback, int P1)
	{
		((global::Ixvotix.SignalLab.Native.ULBasicControl._EventHandlerBase_)((global::System.Runtime.InteropServices.GCHandle)(global::System.IntPtr)(*(Int32 *)callback)).Target).Delegate(P1);
	}

	/// <summary>
	/// Teardown for mouse-event callbacks using ckm; bit 0 of flags selects freeing the struct.
	/// </summary>
	internal static unsafe void *ckl(global::Ixvotix.SignalLab.Native.ULBasicControl._CALLBACK_MouseEventHandler_ *callback, uint flags)
	{
		global::Module1.ckm(callback);
		if ((flags & 1U) != 0U)
		{
			global::Module1.delete(callback);
		}
		return callback;
	}

	/// <summary>
	/// Mouse dispatch: recovers the handler from the GCHandle in the struct's first four bytes and
	/// forwards all five arguments in their original order.
	/// </summary>
	internal static unsafe void ckn(global::Ixvotix.SignalLab.Native.ULBasicControl._CALLBACK_MouseEventHandler_ *callback, int P1, int P2, byte P3, int P4, int P5)
	{
		((global::Ixvotix.SignalLab.Native.ULBasicControl._MouseEventHandlerBase_)((global::System.Runtime.InteropServices.GCHandle)(global::System.IntPtr)(*(Int32 *)callback)).Target).Delegate(P1, P2, P3, P4, P5);
	}

	/// <summary>
	/// Teardown for mouse-move callbacks, ckq first and deletion only when bit 0 of flags is set.
	/// </summary>
	internal static unsafe void *ckp(global::Ixvotix.SignalLab.Native.ULBasicControl._CALLBACK_MouseMoveEventHandler_ *callback, uint flags)
	{
		global::Module1.ckq(callback);
		if ((flags & 1U) != 0U)
		{
			global::Module1.delete(callback);
		}
		return callback;
	}

	/// <summary>
	/// Mouse-move dispatch, forwarding the four arguments through the handle stored at the start of
	/// the struct.
	/// </summary>
	internal static unsafe void ckr(global::Ixvotix.SignalLab.Native.ULBasicControl._CALLBACK_MouseMoveEventHandler_ *callback, int P1, byte P2, int P3, int P4)
	{
		((global::Ixvotix.SignalLab.Native.ULBasicControl._MouseMoveEventHandlerBase_)((global::System.Runtime.InteropServices.GCHandle)(global::System.IntPtr)(*(Int32 *)callback)).Target).Delegate(P1, P2, P3, P4);
	}

	/// <summary>
	/// Pins a key handler for native use by allocating a GCHandle to it and storing the handle as a
	/// 32-bit value in the first four bytes of root. Until ckt frees it, that handle keeps the
	/// handler from being collected.
	/// </summary>
	internal static unsafe global::rt *cks(global::rt *root, global::Ixvotix.SignalLab.Native.ULBasicControl._KeyEventHandlerBase_ target)
	{
		System.IntPtr handle = (IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(target);
		*(Int32 *)root = (Int32)handle.ToPointer();
		return root;
	}

	/// <summary>
	/// Copy form: allocates a second, independent handle to the same target instead of sharing the
	/// source's handle. Each copy must therefore be freed on its own, and freeing one leaves the
	/// other usable.
	/// </summary>
	[SpecialName]
	internal static unsafe global::rt *cks(global::rt *destination, global::rt *source)
	{
		System.IntPtr handle = (IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(((global::System.Runtime.InteropServices.GCHandle)(global::System.IntPtr)(*(Int32 *)source)).Target);
		*(Int32 *)destination = (Int32)handle.ToPointer();
		return destination;
	}

	/// <summary>
	/// Releases the handle in root and zeroes the slot, so a later read sees zero rather than a
	/// freed handle value. It must run once per allocation made by either cks overload.
	/// </summary>
	[SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough()]
	internal static unsafe void ckt(global::rt *root)
	{
		((global::System.Runtime.InteropServices.GCHandle)(global::System.IntPtr)(*(Int32 *)root)).Free();
		*(Int32 *)root = 0;
	}

	/// <summary>
	/// Returns the key handler held by root's handle; the handle must be allocated and not yet
	/// freed by ckt.
	/// </summary>
	[global::System.Security.SecuritySafeCritical]
	internal static unsafe global::Ixvotix.SignalLab.Native.ULBasicControl._KeyEventHandlerBase_ cku(global::rt *root)
	{
		return (global::Ixvotix.SignalLab.Native.ULBasicControl._KeyEventHandlerBase_)((global::System.Runtime.InteropServices.GCHandle)(global::System.IntPtr)(*(Int32 *)root)).Target;
	}

	/// <summary>
	/// Stores a new GCHandle to the key-press handler in root's first four bytes, keeping the
	/// handler alive until ckw.
	/// </summary>
	internal static unsafe global::ru *ckv(global::ru *root, global::Ixvotix.SignalLab.Native.ULBasicControl._KeyPressEventHandlerBase_ target)
	{
		System.IntPtr handle = (IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(target);
		*(Int32 *)root = (Int32)handle.ToPointer();
		return root;
	}

	/// <summary>
	/// Copies by allocating a fresh handle to the source's target, so destination and source each
	/// own a handle.
	/// </summary>
	[SpecialName]
	internal static unsafe global::ru *ckv(global::ru *destination, global::ru *source)
	{
		System.IntPtr handle = (IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(((global::System.Runtime.InteropServices.GCHandle)(global::System.IntPtr)(*(Int32 *)source)).Target);
		*(Int32 *)destination = (Int32)handle.ToPointer();
		return destination;
	}

	/// <summary>
	/// Frees root's key-press handle and clears the slot to zero.
	/// </summary>
	[SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough()]
	internal static unsafe void ckw(global::ru *root)
	{
		((global::System.Runtime.InteropServices.GCHandle)(global::System.IntPtr)(*(Int32 *)root)).Free();
		*(Int32 *)root = 0;
	}

	/// <summary>
	/// Reads the key-press handler back through root's handle.
	/// </summary>
	[global::System.Security.SecuritySafeCritical]
	internal static unsafe global::Ixvotix.SignalLab.Native.ULBasicControl._KeyPressEventHandlerBase_ ckx(global::ru *root)
	{
		return (global::Ixvotix.SignalLab.Native.ULBasicControl._KeyPressEventHandlerBase_)((global::System.Runtime.InteropServices.GCHandle)(global::System.IntPtr)(*(Int32 *)root)).Target;
	}

	/// <summary>
	/// Allocates the handle for a plain event handler. ckj later dereferences it the same way,
	/// through the first four bytes.
	/// </summary>
	internal static unsafe global::rv *cky(global::rv *root, global::Ixvotix.SignalLab.Native.ULBasicControl._EventHandlerBase_ target)
	{
		System.IntPtr handle = (IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(target);
		*(Int32 *)root = (Int32)handle.ToPointer();
		return root;
	}

	/// <summary>
	/// Gives destination its own handle to the same event handler as source.
	/// </summary>
	[SpecialName]
	internal static unsafe global::rv *cky(global::rv *destination, global::rv *source)
	{
		System.IntPtr handle = (IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(((global::System.Runtime.InteropServices.GCHandle)(global::System.IntPtr)(*(Int32 *)source)).Target);
		*(Int32 *)destination = (Int32)handle.ToPointer();
		return destination;
	}

	/// <summary>
	/// Frees the event handler handle and zeroes the slot; ckj must not run on this root
	/// afterwards.
	/// </summary>
	[SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough()]
	internal static unsafe void ckz(global::rv *root)
	{
		((global::System.Runtime.InteropServices.GCHandle)(global::System.IntPtr)(*(Int32 *)root)).Free();
		*(Int32 *)root = 0;
	}

	/// <summary>
	/// Recovers the plain event handler from root.
	/// </summary>
	[global::System.Security.SecuritySafeCritical]
	internal static unsafe global::Ixvotix.SignalLab.Native.ULBasicControl._EventHandlerBase_ cla(global::rv *root)
	{
		return (global::Ixvotix.SignalLab.Native.ULBasicControl._EventHandlerBase_)((global::System.Runtime.InteropServices.GCHandle)(global::System.IntPtr)(*(Int32 *)root)).Target;
	}

	/// <summary>
	/// Pins a mouse handler behind a new GCHandle stored at the start of root.
	/// </summary>
	internal static unsafe global::rw *clb(global::rw *root, global::Ixvotix.SignalLab.Native.ULBasicControl._MouseEventHandlerBase_ target)
	{
		System.IntPtr handle = (IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(target);
		*(Int32 *)root = (Int32)handle.ToPointer();
		return root;
	}

	/// <summary>
	/// Copy with a separately allocated handle to the source's mouse handler.
	/// </summary>
	[SpecialName]
	internal static unsafe global::rw *clb(global::rw *destination, global::rw *source)
	{
		System.IntPtr handle = (IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(((global::System.Runtime.InteropServices.GCHandle)(global::System.IntPtr)(*(Int32 *)source)).Target);
		*(Int32 *)destination = (Int32)handle.ToPointer();
		return destination;
	}

	/// <summary>
	/// Releases the mouse handler handle and zeroes root.
	/// </summary>
	[SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough()]
	internal static unsafe void clc(global::rw *root)
	{
		((global::System.Runtime.InteropServices.GCHandle)(global::System.IntPtr)(*(Int32 *)root)).Free();
		*(Int32 *)root = 0;
	}

	/// <summary>
	/// Returns the mouse handler that root's handle refers to.
	/// </summary>
	[global::System.Security.SecuritySafeCritical]
	internal static unsafe global::Ixvotix.SignalLab.Native.ULBasicControl._MouseEventHandlerBase_ cld(global::rw *root)
	{
		return (global::Ixvotix.SignalLab.Native.ULBasicControl._MouseEventHandlerBase_)((global::System.Runtime.InteropServices.GCHandle)(global::System.IntPtr)(*(Int32 *)root)).Target;
	}

	/// <summary>
	/// Pins a mouse-move handler behind a new GCHandle written into root.
	/// </summary>
	internal static unsafe global::rx *cle(global::rx *root, global::Ixvotix.SignalLab.Native.ULBasicControl._MouseMoveEventHandlerBase_ target)
	{
		System.IntPtr handle = (IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(target);
		*(Int32 *)root = (Int32)handle.ToPointer();
		return root;
	}

	/// <summary>
	/// Copies a mouse-move root by allocating a new handle to the same target.
	/// </summary>
	[SpecialName]
	internal static unsafe global::rx *cle(global::rx *destination, global::rx *source)
	{
		System.IntPtr handle = (IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(((global::System.Runtime.InteropServices.GCHandle)(global::System.IntPtr)(*(Int32 *)source)).Target);
		*(Int32 *)destination = (Int32)handle.ToPointer();
		return destination;
	}

	/// <summary>
	/// Frees the mouse-move handle and resets the slot to zero.
	/// </summary>
	[SecurityCritical]
	[System.Diagnostics.DebuggerStepThrough()]
	internal static unsafe void clf(global::rx *root)
	{
		((global::System.Runtime.InteropServices.GCHandle)(global::System.IntPtr)(*(Int32 *)root)).Free();
		*(Int32 *)root = 0;
	}

	/// <summary>
	/// Returns the mouse-move handler through root's handle.
	/// </summary>
	[global::System.Security.SecuritySafeCritical]
	internal static unsafe global::Ixvotix.SignalLab.Native.ULBasicControl._MouseMoveEventHandlerBase_ clg(global::rx *root)
	{
		return (global::Ixvotix.SignalLab.Native.ULBasicControl._MouseMoveEventHandlerBase_)((global::System.Runtime.InteropServices.GCHandle)(global::System.IntPtr)(*(Int32 *)root)).Target;
	}

	/// <summary>
	/// Registers the basic bitmap class name and returns the instance.
	/// </summary>
	internal static unsafe global::Ixvotix.SignalLab.Native.Call.TVLBasicBitmap.TLPCompRegisterClass__ *clh(global::Ixvotix.SignalLab.Native.Call.TVLBasicBitmap.TLPCompRegisterClass__ *instance)
	{
		Vcl.Native.Access.RegisterVclName("TVLBasicBitmap", "Ixvotix.SignalLab.BasicBitmap");
		return instance;
	}

	/// <summary>
	/// Instance-free bitmap registration.
	/// </summary>
	internal static void cli()
	{
		Vcl.Native.Access.RegisterVclName("TVLBasicBitmap", "Ixvotix.SignalLab.BasicBitmap");
	}

	/// <summary>
	/// Direct lookup only; unresolved names return zero with no fallback.
	/// </summary>
	internal static unsafe int clj(sbyte *function_name)
	{
		return global::Module1.VCL_GetFunction(global::Module1.bba(), function_name);
	}

	/// <summary>
	/// True once the DLL-main reason field has moved off uint.MaxValue, the value treated as
	/// "unset" throughout these checks.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool clk()
	{
		return global::Module1.__native_dllmain_reason != uint.MaxValue;
	}

	/// <summary>
	/// True only when the recorded DLL-main reason equals 1.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool cll()
	{
		return global::Module1.__native_dllmain_reason == 1U;
	}

	/// <summary>
	/// True only when the recorded DLL-main reason equals 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool clm()
	{
		return global::Module1.__native_dllmain_reason == 0U;
	}

	/// <summary>
	/// True once the vcclrit reason field is no longer uint.MaxValue.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool cln()
	{
		return global::Module1.__native_vcclrit_reason != uint.MaxValue;
	}

	/// <summary>
	/// True if the DLL-main reason is unset, if any vcclrit reason is recorded, or if the DLL-main
	/// reason is some value other than 1 or 0. Example: dllmain 1 with vcclrit unset gives false;
	/// dllmain 2 gives true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool clo()
	{
		return global::Module1.__native_dllmain_reason == uint.MaxValue || global::Module1.__native_vcclrit_reason != uint.MaxValue || (global::Module1.__native_dllmain_reason != 1U && global::Module1.__native_dllmain_reason != 0U);
	}

	/// <summary>
	/// Always throws, wrapping both the primary failure and the later nested one so neither is
	/// lost.
	/// </summary>
	internal static void clp(global::System.Exception innerException, global::System.Exception nestedException)
	{
		throw new global::b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	/// <summary>
	/// Always throws a module load exception carrying only the message.
	/// </summary>
	internal static void clq(string errorMessage)
	{
		throw new global::b.ModuleLoadException(errorMessage);
	}

	/// <summary>
	/// Always throws, keeping the original exception as the inner cause.
	/// </summary>
	internal static void clq(string errorMessage, global::System.Exception innerException)
	{
		throw new global::b.ModuleLoadException(errorMessage, innerException);
	}

	/// <summary>
	/// Queues handler to run when the module is uninitialized.
	/// </summary>
	internal static void clr(global::System.EventHandler handler)
	{
		global::CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// Builds a managed Guid from a native GUID in memory: a 32-bit field at offset 0, 16-bit
	/// fields at offsets 4 and 6, then the eight single bytes at offsets 8 through 15, each passed
	/// to the constructor in that order.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe global::System.Guid cls(_GUID *guid)
	{
		global::System.Guid result = new global::System.Guid((UInt32)(*(Int32 *)guid), *(UInt16 *)((byte *)guid + 4), *(UInt16 *)((byte *)guid + 6), *((byte *)guid + 8), *((byte *)guid + 9), *((byte *)guid + 10), *((byte *)guid + 11), *((byte *)guid + 12), *((byte *)guid + 13), *((byte *)guid + 14), *((byte *)guid + 15));
		return result;
	}

	/// <summary>
	/// Ignores cookie and always returns 0.
	/// </summary>
	[SecuritySafeCritical]
	internal static unsafe int clv(void *cookie)
	{
		global::System.GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// True when clw holds and atp is unset, or when clx holds, atr is unset and the native startup
	/// state is 0. Either branch alone is enough.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	[SecuritySafeCritical]
	internal static bool cly()
	{
		return (global::Module1.clw() && !global::Module1.atp) || (global::Module1.clx() && !global::Module1.atr && (int)global::Module1.__native_startup_state == 0);
	}

	/// <summary>
	/// Exposes the atq flag as a marshaled one-byte boolean.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool clz()
	{
		return global::Module1.atq;
	}

	/// <summary>
	/// Resets ath to zero.
	/// </summary>
	internal static void cmb()
	{
		global::Module1.ath = 0;
	}

	/// <summary>
	/// Resets asx to zero.
	/// </summary>
	internal static void cmc()
	{
		global::Module1.asx = 0;
	}

	/// <summary>
	/// Clears the atc flag.
	/// </summary>
	internal static void cmd()
	{
		global::Module1.atc = false;
	}

	/// <summary>
	/// Resets atk to the zero-valued progress state.
	/// </summary>
	internal static void cme()
	{
		global::Module1.atk = (b.Progress.State)(0);
	}

	/// <summary>
	/// Resets atf to the zero-valued progress state.
	/// </summary>
	internal static void cmf()
	{
		global::Module1.atf = (b.Progress.State)(0);
	}

	/// <summary>
	/// Resets atn to the zero-valued progress state.
	/// </summary>
	internal static void cmg()
	{
		global::Module1.atn = (b.Progress.State)(0);
	}

	/// <summary>
	/// Resets ata to the zero-valued progress state.
	/// </summary>
	internal static void cmh()
	{
		global::Module1.ata = (b.Progress.State)(0);
	}

	/// <summary>
	/// Passes the default-appdomain failure message to cmz along with the language support object,
	/// then runs cma; the order keeps the message set before cma runs.
	/// </summary>
	[SecurityCritical]
	internal static unsafe void cmj(global::b.LanguageSupport *languageSupport)
	{
		global::Module1.cmz((global::tb *)languageSupport, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		global::Module1.cma();
	}

	/// <summary>
	/// Passes the unload-registration failure message to cmz first, then registers cms so it runs
	/// at module uninitialization.
	/// </summary>
	[System.Diagnostics.DebuggerStepThrough()]
	[SecurityCritical]
	internal static unsafe void cmn(global::b.LanguageSupport *languageSupport)
	{
		global::Module1.cmz((global::tb *)languageSupport, "The C++ module failed to load during registration for the unload events.\n");
		global::CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(new global::System.EventHandler(global::Module1.cms));
	}

	/// <summary>
	/// Invokes the native app-exit callback.
	/// </summary>
	[SecurityCritical]
	internal static void cmp()
	{
		global::Module1._app_exit_callback();
	}
}
