/*
 * Maps each native TSL component class name to a namespaced managed name and looks up functions
 * for those classes by name. Each component has three members: a Register method that records the
 * name pair and returns the class-registration pointer it was given, a Register...Name method that
 * records the same pair without a pointer, and a Find...Function method. Lookups call
 * Vcl.Native.Access.VCL_GetFunction with the value of ajd() and treat a nonzero result as found.
 * Many Find methods fall through to another Find method, ResolveFunction, bpi or bpj, so they form
 * chains that stop at the first nonzero result.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

internal partial class Module1
{
    /// <summary>
    /// Shared fallback for several Find methods. It tries VCL_GetFunction up to twice and, if both
    /// return zero, passes the same name pointer to LookupCustomColorDisplayViewFunction and
    /// returns that result unchanged, zero included. The pointer is never read here, so a null or
    /// unterminated name goes on unchanged to every callee.
    /// </summary>
    internal static unsafe int ResolveFunction(SByte* function_name)
    {
        // ajd() is evaluated again for each lookup, so each attempt uses whatever it returns at
        // that moment rather than a cached value.
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        // Zero is the only value treated as a miss. Any other result, negative ones included, ends
        // the search at once.
        if ( Result != 0 )
        	return Result;
        // This runs only when the first attempt returned zero, and it uses the same arguments as
        // before.
        Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        // This is the last resort for every chain that ends in ResolveFunction, for example
        // FindLegendView, FindDisplayTitle and FindOptionalAxis, so its return value becomes the
        // final answer of all of them.
        return LookupCustomColorDisplayViewFunction(function_name);
    }
    /// <summary>
    /// Records the native TSLBasicLegendGroup name against Ixvotix.PlotLab.BasicLegendGroup and
    /// returns r untouched. The caller gets back exactly the pointer it passed, null included, and
    /// can keep using it in its own registration sequence.
    /// </summary>
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLBasicLegendGroup.TLPCompRegisterClass__* RegisterBasicLegendGroup(Ixvotix.PlotLab.Native.Call.TSLBasicLegendGroup.TLPCompRegisterClass__* r)
    {
        // The two strings here must match those in RegisterBasicLegendGroupName, because both
        // methods register the same pair. If only one is edited, the stored mapping depends on
        // which method ran.
        Vcl.Native.Access.RegisterVclName("TSLBasicLegendGroup", "Ixvotix.PlotLab.BasicLegendGroup");
        return r;
    }

    /// <summary>
    /// Does the same registration as RegisterBasicLegendGroup, for callers that have no
    /// class-registration pointer to pass through.
    /// </summary>
    internal static void RegisterBasicLegendGroupName()
    {
        Vcl.Native.Access.RegisterVclName("TSLBasicLegendGroup", "Ixvotix.PlotLab.BasicLegendGroup");
    }

    /// <summary>
    /// Makes a single lookup with no fallback, so a zero from VCL_GetFunction goes straight back to
    /// the caller as the not-found result.
    /// </summary>
    internal static unsafe int FindBasicLegendGroupFunction(SByte* function_name)
    {
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    /// <summary>
    /// The pointer type is specific to TSLLegendGroup, as with every Register method here, so each
    /// Register method only accepts its own component's registration record.
    /// </summary>
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLLegendGroup.TLPCompRegisterClass__* RegisterLegendGroup(Ixvotix.PlotLab.Native.Call.TSLLegendGroup.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLLegendGroup", "Ixvotix.PlotLab.LegendGroup");
        return r;
    }

    internal static void RegisterLegendGroupName()
    {
        Vcl.Native.Access.RegisterVclName("TSLLegendGroup", "Ixvotix.PlotLab.LegendGroup");
    }

    /// <summary>
    /// Makes two attempts with identical arguments. A nonzero first result wins; otherwise the
    /// second attempt's value is returned, whether or not it is zero.
    /// </summary>
    internal static unsafe int FindLegendGroupFunction(SByte* function_name)
    {
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    /// <summary>
    /// Pairs the native TSLCustomLegendGroup name with its managed name and hands r back unchanged.
    /// </summary>
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLCustomLegendGroup.TLPCompRegisterClass__* RegisterCustomLegendGroup(Ixvotix.PlotLab.Native.Call.TSLCustomLegendGroup.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLCustomLegendGroup", "Ixvotix.PlotLab.CustomLegendGroup");
        return r;
    }

    internal static void RegisterCustomLegendGroupName()
    {
        Vcl.Native.Access.RegisterVclName("TSLCustomLegendGroup", "Ixvotix.PlotLab.CustomLegendGroup");
    }

    /// <summary>
    /// Makes up to three lookups in turn. For example, if the first two return 0 and the third
    /// returns 5, the method returns 5; if all three return 0, it returns 0.
    /// </summary>
    internal static unsafe int FindCustomLegendGroupFunction(SByte* function_name)
    {
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    /// <summary>
    /// In every pair here, the native name is the last segment of the managed name with a TSL
    /// prefix. When adding a component, keep the pair identical in both its Register methods.
    /// </summary>
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLCustomLegendItem.TLPCompRegisterClass__* RegisterCustomLegendItem(Ixvotix.PlotLab.Native.Call.TSLCustomLegendItem.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLCustomLegendItem", "Ixvotix.PlotLab.CustomLegendItem");
        return r;
    }

    internal static void RegisterCustomLegendItemName()
    {
        Vcl.Native.Access.RegisterVclName("TSLCustomLegendItem", "Ixvotix.PlotLab.CustomLegendItem");
    }

    internal static unsafe int FindCustomLegendItemFunction(SByte* function_name)
    {
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        // If the first lookup returned zero, this second attempt's value is the result, with no
        // further fallback.
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLCustomLegendItems.TLPCompRegisterClass__* RegisterCustomLegendItems(Ixvotix.PlotLab.Native.Call.TSLCustomLegendItems.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLCustomLegendItems", "Ixvotix.PlotLab.CustomLegendItems");
        return r;
    }

    internal static void RegisterCustomLegendItemsName()
    {
        Vcl.Native.Access.RegisterVclName("TSLCustomLegendItems", "Ixvotix.PlotLab.CustomLegendItems");
    }

    internal static unsafe int FindCustomLegendItemsFunction(SByte* function_name)
    {
        // Same two-step shape as FindCustomLegendItemFunction: the first nonzero result is
        // returned, else the second attempt's value.
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLLegendGroupCollectionItem.TLPCompRegisterClass__* RegisterLegendGroupCollectionItem(Ixvotix.PlotLab.Native.Call.TSLLegendGroupCollectionItem.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLLegendGroupCollectionItem", "Ixvotix.PlotLab.LegendGroupCollectionItem");
        return r;
    }

    internal static void RegisterLegendGroupCollectionItemName()
    {
        Vcl.Native.Access.RegisterVclName("TSLLegendGroupCollectionItem", "Ixvotix.PlotLab.LegendGroupCollectionItem");
    }

    /// <summary>
    /// Stops after one lookup, unlike FindLegendGroupFunction, which tries twice, so this class has
    /// no further fallback.
    /// </summary>
    internal static unsafe int FindLegendGroupCollectionItemFunction(SByte* function_name)
    {
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    /// <summary>
    /// Returns r unchanged after registering. The method neither reads nor writes through the
    /// pointer, so nothing here depends on whether r is null.
    /// </summary>
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLLegendGroupCollection.TLPCompRegisterClass__* RegisterLegendGroupCollection(Ixvotix.PlotLab.Native.Call.TSLLegendGroupCollection.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLLegendGroupCollection", "Ixvotix.PlotLab.LegendGroupCollection");
        return r;
    }

    internal static void RegisterLegendGroupCollectionName()
    {
        Vcl.Native.Access.RegisterVclName("TSLLegendGroupCollection", "Ixvotix.PlotLab.LegendGroupCollection");
    }

    internal static unsafe int FindLegendGroupCollectionFunction(SByte* function_name)
    {
        // Makes a single lookup, the same as the collection item class above.
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLLegendView.TLPCompRegisterClass__* RegisterLegendView(Ixvotix.PlotLab.Native.Call.TSLLegendView.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLLegendView", "Ixvotix.PlotLab.LegendView");
        return r;
    }

    internal static void RegisterLegendViewName()
    {
        Vcl.Native.Access.RegisterVclName("TSLLegendView", "Ixvotix.PlotLab.LegendView");
    }

    /// <summary>
    /// Makes one direct lookup and then calls ResolveFunction, so a miss costs up to three
    /// VCL_GetFunction calls before LookupCustomColorDisplayViewFunction is consulted.
    /// </summary>
    internal static unsafe int FindLegendViewFunction(SByte* function_name)
    {
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        // The result of ResolveFunction is returned without a check, so a zero from its last
        // fallback becomes this method's result.
        return ResolveFunction(function_name);
    }
    /// <summary>
    /// The scope legend view registers its own pair separately from TSLLegendView, even though its
    /// Find method shares the same ResolveFunction fallback.
    /// </summary>
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLScopeLegendView.TLPCompRegisterClass__* RegisterScopeLegendView(Ixvotix.PlotLab.Native.Call.TSLScopeLegendView.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLScopeLegendView", "Ixvotix.PlotLab.ScopeLegendView");
        return r;
    }

    internal static void RegisterScopeLegendViewName()
    {
        Vcl.Native.Access.RegisterVclName("TSLScopeLegendView", "Ixvotix.PlotLab.ScopeLegendView");
    }

    /// <summary>
    /// Makes two direct lookups and then calls ResolveFunction. In the worst case, four
    /// VCL_GetFunction calls and one LookupCustomColorDisplayViewFunction call run before a zero is
    /// returned.
    /// </summary>
    internal static unsafe int FindScopeLegendViewFunction(SByte* function_name)
    {
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        return ResolveFunction(function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLDisplayTitleLabel.TLPCompRegisterClass__* RegisterDisplayTitleLabel(Ixvotix.PlotLab.Native.Call.TSLDisplayTitleLabel.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLDisplayTitleLabel", "Ixvotix.PlotLab.DisplayTitleLabel");
        return r;
    }

    internal static void RegisterDisplayTitleLabelName()
    {
        Vcl.Native.Access.RegisterVclName("TSLDisplayTitleLabel", "Ixvotix.PlotLab.DisplayTitleLabel");
    }

    /// <summary>
    /// Starts with the same two attempts as FindScopeLegendViewFunction, but falls back to bpj
    /// instead of ResolveFunction. This path therefore never reaches
    /// LookupCustomColorDisplayViewFunction.
    /// </summary>
    internal static unsafe int FindDisplayTitleLabelFunction(SByte* function_name)
    {
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        // Whatever bpj returns is passed straight back with no zero check.
        return bpj(function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLDisplayTitle.TLPCompRegisterClass__* RegisterDisplayTitle(Ixvotix.PlotLab.Native.Call.TSLDisplayTitle.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLDisplayTitle", "Ixvotix.PlotLab.DisplayTitle");
        return r;
    }

    internal static void RegisterDisplayTitleName()
    {
        Vcl.Native.Access.RegisterVclName("TSLDisplayTitle", "Ixvotix.PlotLab.DisplayTitle");
    }

    /// <summary>
    /// Has the same shape as FindLegendViewFunction: one lookup, then ResolveFunction, so up to
    /// three VCL_GetFunction calls on a miss.
    /// </summary>
    internal static unsafe int FindDisplayTitleFunction(SByte* function_name)
    {
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        return ResolveFunction(function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLOptionalAxis.TLPCompRegisterClass__* RegisterOptionalAxis(Ixvotix.PlotLab.Native.Call.TSLOptionalAxis.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLOptionalAxis", "Ixvotix.PlotLab.OptionalAxis");
        return r;
    }

    internal static void RegisterOptionalAxisName()
    {
        Vcl.Native.Access.RegisterVclName("TSLOptionalAxis", "Ixvotix.PlotLab.OptionalAxis");
    }

    /// <summary>
    /// Makes one lookup and then calls ResolveFunction, so changes to ResolveFunction also affect
    /// optional-axis lookups.
    /// </summary>
    internal static unsafe int FindOptionalAxisFunction(SByte* function_name)
    {
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        return ResolveFunction(function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLMinorTicks.TLPCompRegisterClass__* RegisterMinorTicks(Ixvotix.PlotLab.Native.Call.TSLMinorTicks.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLMinorTicks", "Ixvotix.PlotLab.MinorTicks");
        return r;
    }

    internal static void RegisterMinorTicksName()
    {
        Vcl.Native.Access.RegisterVclName("TSLMinorTicks", "Ixvotix.PlotLab.MinorTicks");
    }

    /// <summary>
    /// Makes a single lookup with no fallback. A zero result is final.
    /// </summary>
    internal static unsafe int FindMinorTicksFunction(SByte* function_name)
    {
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLMajorTicksParam.TLPCompRegisterClass__* RegisterMajorTicksParam(Ixvotix.PlotLab.Native.Call.TSLMajorTicksParam.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLMajorTicksParam", "Ixvotix.PlotLab.MajorTicksParam");
        return r;
    }

    internal static void RegisterMajorTicksParamName()
    {
        Vcl.Native.Access.RegisterVclName("TSLMajorTicksParam", "Ixvotix.PlotLab.MajorTicksParam");
    }

    /// <summary>
    /// Makes a single lookup, like FindMinorTicksFunction.
    /// </summary>
    internal static unsafe int FindMajorTicksParamFunction(SByte* function_name)
    {
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLTicksStart.TLPCompRegisterClass__* RegisterTicksStart(Ixvotix.PlotLab.Native.Call.TSLTicksStart.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLTicksStart", "Ixvotix.PlotLab.TicksStart");
        return r;
    }

    internal static void RegisterTicksStartName()
    {
        Vcl.Native.Access.RegisterVclName("TSLTicksStart", "Ixvotix.PlotLab.TicksStart");
    }

    internal static unsafe int FindTicksStartFunction(SByte* function_name)
    {
        // Makes two attempts. If both return zero, the method returns zero.
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLMajorTicks.TLPCompRegisterClass__* RegisterMajorTicks(Ixvotix.PlotLab.Native.Call.TSLMajorTicks.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLMajorTicks", "Ixvotix.PlotLab.MajorTicks");
        return r;
    }

    internal static void RegisterMajorTicksName()
    {
        Vcl.Native.Access.RegisterVclName("TSLMajorTicks", "Ixvotix.PlotLab.MajorTicks");
    }

    internal static unsafe int FindMajorTicksFunction(SByte* function_name)
    {
        // Same two-step pattern as FindTicksStartFunction.
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    /// <summary>
    /// The tracking-axis pair registers the same way as every other component. Its Find method
    /// matters more, because the other axis lookups delegate to it.
    /// </summary>
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLTrackingOptionalAxis.TLPCompRegisterClass__* RegisterTrackingOptionalAxis(Ixvotix.PlotLab.Native.Call.TSLTrackingOptionalAxis.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLTrackingOptionalAxis", "Ixvotix.PlotLab.TrackingOptionalAxis");
        return r;
    }

    internal static void RegisterTrackingOptionalAxisName()
    {
        Vcl.Native.Access.RegisterVclName("TSLTrackingOptionalAxis", "Ixvotix.PlotLab.TrackingOptionalAxis");
    }

    /// <summary>
    /// Shared middle link for the axis chains: FindDisplayAxisFunction,
    /// FindBasicDisplayYAxisFunction and, through it, the Y-axis Find methods all end here. From
    /// this point a miss runs two lookups, then ResolveFunction's two, then
    /// LookupCustomColorDisplayViewFunction, for four VCL_GetFunction calls in total.
    /// </summary>
    internal static unsafe int FindTrackingOptionalAxisFunction(SByte* function_name)
    {
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        // Changing this fallback changes the result of every Find method that delegates here, not
        // just this class.
        return ResolveFunction(function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLDisplayToolBarButton.TLPCompRegisterClass__* RegisterDisplayToolBarButton(Ixvotix.PlotLab.Native.Call.TSLDisplayToolBarButton.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLDisplayToolBarButton", "Ixvotix.PlotLab.DisplayToolBarButton");
        return r;
    }

    internal static void RegisterDisplayToolBarButtonName()
    {
        Vcl.Native.Access.RegisterVclName("TSLDisplayToolBarButton", "Ixvotix.PlotLab.DisplayToolBarButton");
    }

    internal static unsafe int FindDisplayToolBarButtonFunction(SByte* function_name)
    {
        // Makes a single lookup with no fallback, so a zero here is returned as is.
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLBasicDisplayToolBar.TLPCompRegisterClass__* RegisterBasicDisplayToolBar(Ixvotix.PlotLab.Native.Call.TSLBasicDisplayToolBar.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLBasicDisplayToolBar", "Ixvotix.PlotLab.BasicDisplayToolBar");
        return r;
    }

    internal static void RegisterBasicDisplayToolBarName()
    {
        Vcl.Native.Access.RegisterVclName("TSLBasicDisplayToolBar", "Ixvotix.PlotLab.BasicDisplayToolBar");
    }

    internal static unsafe int FindBasicDisplayToolBarFunction(SByte* function_name)
    {
        // The first nonzero result wins; otherwise the second attempt decides.
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLAxisToolBarButtons.TLPCompRegisterClass__* RegisterAxisToolBarButtons(Ixvotix.PlotLab.Native.Call.TSLAxisToolBarButtons.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLAxisToolBarButtons", "Ixvotix.PlotLab.AxisToolBarButtons");
        return r;
    }

    internal static void RegisterAxisToolBarButtonsName()
    {
        Vcl.Native.Access.RegisterVclName("TSLAxisToolBarButtons", "Ixvotix.PlotLab.AxisToolBarButtons");
    }

    internal static unsafe int FindAxisToolBarButtonsFunction(SByte* function_name)
    {
        // Makes a single lookup, the same as FindDisplayToolBarButtonFunction.
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLAxisToolBar.TLPCompRegisterClass__* RegisterAxisToolBar(Ixvotix.PlotLab.Native.Call.TSLAxisToolBar.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLAxisToolBar", "Ixvotix.PlotLab.AxisToolBar");
        return r;
    }

    internal static void RegisterAxisToolBarName()
    {
        Vcl.Native.Access.RegisterVclName("TSLAxisToolBar", "Ixvotix.PlotLab.AxisToolBar");
    }

    internal static unsafe int FindAxisToolBarFunction(SByte* function_name)
    {
        // Makes three attempts in a row, the same pattern as FindCustomLegendGroupFunction, and
        // returns zero only if all three miss.
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLDisplayAxis.TLPCompRegisterClass__* RegisterDisplayAxis(Ixvotix.PlotLab.Native.Call.TSLDisplayAxis.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLDisplayAxis", "Ixvotix.PlotLab.DisplayAxis");
        return r;
    }

    internal static void RegisterDisplayAxisName()
    {
        Vcl.Native.Access.RegisterVclName("TSLDisplayAxis", "Ixvotix.PlotLab.DisplayAxis");
    }

    /// <summary>
    /// Adds one lookup in front of the tracking-axis chain. A full miss costs 1 + 2 + 2 = 5
    /// VCL_GetFunction calls and then one LookupCustomColorDisplayViewFunction call.
    /// </summary>
    internal static unsafe int FindDisplayAxisFunction(SByte* function_name)
    {
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        // Because this delegates instead of copying the lookups, this class's fallback order stays
        // the same as FindTrackingOptionalAxisFunction's.
        return FindTrackingOptionalAxisFunction(function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLBasicAxisValue.TLPCompRegisterClass__* RegisterBasicAxisValue(Ixvotix.PlotLab.Native.Call.TSLBasicAxisValue.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLBasicAxisValue", "Ixvotix.PlotLab.BasicAxisValue");
        return r;
    }

    internal static void RegisterBasicAxisValueName()
    {
        Vcl.Native.Access.RegisterVclName("TSLBasicAxisValue", "Ixvotix.PlotLab.BasicAxisValue");
    }

    internal static unsafe int FindBasicAxisValueFunction(SByte* function_name)
    {
        // Makes a single lookup. This value class has no fallback.
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLDisplayOptionalValue.TLPCompRegisterClass__* RegisterDisplayOptionalValue(Ixvotix.PlotLab.Native.Call.TSLDisplayOptionalValue.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLDisplayOptionalValue", "Ixvotix.PlotLab.DisplayOptionalValue");
        return r;
    }

    internal static void RegisterDisplayOptionalValueName()
    {
        Vcl.Native.Access.RegisterVclName("TSLDisplayOptionalValue", "Ixvotix.PlotLab.DisplayOptionalValue");
    }

    internal static unsafe int FindDisplayOptionalValueFunction(SByte* function_name)
    {
        // Makes two attempts. The second one's value is returned when the first is zero.
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLDisplayValueRange.TLPCompRegisterClass__* RegisterDisplayValueRange(Ixvotix.PlotLab.Native.Call.TSLDisplayValueRange.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLDisplayValueRange", "Ixvotix.PlotLab.DisplayValueRange");
        return r;
    }

    internal static void RegisterDisplayValueRangeName()
    {
        Vcl.Native.Access.RegisterVclName("TSLDisplayValueRange", "Ixvotix.PlotLab.DisplayValueRange");
    }

    internal static unsafe int FindDisplayValueRangeFunction(SByte* function_name)
    {
        // Makes a single lookup with no fallback.
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLBasicRangedAxisValue.TLPCompRegisterClass__* RegisterBasicRangedAxisValue(Ixvotix.PlotLab.Native.Call.TSLBasicRangedAxisValue.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLBasicRangedAxisValue", "Ixvotix.PlotLab.BasicRangedAxisValue");
        return r;
    }

    internal static void RegisterBasicRangedAxisValueName()
    {
        Vcl.Native.Access.RegisterVclName("TSLBasicRangedAxisValue", "Ixvotix.PlotLab.BasicRangedAxisValue");
    }

    internal static unsafe int FindBasicRangedAxisValueFunction(SByte* function_name)
    {
        // Makes two attempts, the same as FindDisplayOptionalValueFunction.
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLAxisValue.TLPCompRegisterClass__* RegisterAxisValue(Ixvotix.PlotLab.Native.Call.TSLAxisValue.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLAxisValue", "Ixvotix.PlotLab.AxisValue");
        return r;
    }

    internal static void RegisterAxisValueName()
    {
        Vcl.Native.Access.RegisterVclName("TSLAxisValue", "Ixvotix.PlotLab.AxisValue");
    }

    /// <summary>
    /// Ends after at most three lookups. FindMaxAxisValueFunction builds on this method, so adding
    /// a fallback here also changes that one.
    /// </summary>
    internal static unsafe int FindAxisValueFunction(SByte* function_name)
    {
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLMaxAxisValue.TLPCompRegisterClass__* RegisterMaxAxisValue(Ixvotix.PlotLab.Native.Call.TSLMaxAxisValue.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLMaxAxisValue", "Ixvotix.PlotLab.MaxAxisValue");
        return r;
    }

    internal static void RegisterMaxAxisValueName()
    {
        Vcl.Native.Access.RegisterVclName("TSLMaxAxisValue", "Ixvotix.PlotLab.MaxAxisValue");
    }

    /// <summary>
    /// Makes one lookup before calling FindAxisValueFunction, so up to four VCL_GetFunction calls
    /// run. If all four return 0, the method returns 0 and never reaches ResolveFunction.
    /// </summary>
    internal static unsafe int FindMaxAxisValueFunction(SByte* function_name)
    {
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        return FindAxisValueFunction(function_name);
    }
    /// <summary>
    /// Registers the basic Y-axis pair. The Find methods for the display, scope and additional Y
    /// axes build on its Find method.
    /// </summary>
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLBasicDisplayYAxis.TLPCompRegisterClass__* RegisterBasicDisplayYAxis(Ixvotix.PlotLab.Native.Call.TSLBasicDisplayYAxis.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLBasicDisplayYAxis", "Ixvotix.PlotLab.BasicDisplayYAxis");
        return r;
    }

    internal static void RegisterBasicDisplayYAxisName()
    {
        Vcl.Native.Access.RegisterVclName("TSLBasicDisplayYAxis", "Ixvotix.PlotLab.BasicDisplayYAxis");
    }

    /// <summary>
    /// Makes two lookups and then enters the tracking-axis chain. A complete miss runs 2 + 2 + 2 =
    /// 6 VCL_GetFunction calls before LookupCustomColorDisplayViewFunction decides the result.
    /// </summary>
    internal static unsafe int FindBasicDisplayYAxisFunction(SByte* function_name)
    {
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        return FindTrackingOptionalAxisFunction(function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLDisplayYAxis.TLPCompRegisterClass__* RegisterDisplayYAxis(Ixvotix.PlotLab.Native.Call.TSLDisplayYAxis.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLDisplayYAxis", "Ixvotix.PlotLab.DisplayYAxis");
        return r;
    }

    internal static void RegisterDisplayYAxisName()
    {
        Vcl.Native.Access.RegisterVclName("TSLDisplayYAxis", "Ixvotix.PlotLab.DisplayYAxis");
    }

    /// <summary>
    /// Adds one more lookup in front of FindBasicDisplayYAxisFunction, so a full miss costs 7
    /// calls. The first nonzero value anywhere in the chain is returned.
    /// </summary>
    internal static unsafe int FindDisplayYAxisFunction(SByte* function_name)
    {
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        return FindBasicDisplayYAxisFunction(function_name);
    }
    /// <summary>
    /// Registers the auto-scaling space pair. Its Find method makes a single lookup.
    /// </summary>
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLScopeAutoScalingSpace.TLPCompRegisterClass__* RegisterScopeAutoScalingSpace(Ixvotix.PlotLab.Native.Call.TSLScopeAutoScalingSpace.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLScopeAutoScalingSpace", "Ixvotix.PlotLab.ScopeAutoScalingSpace");
        return r;
    }

    internal static void RegisterScopeAutoScalingSpaceName()
    {
        Vcl.Native.Access.RegisterVclName("TSLScopeAutoScalingSpace", "Ixvotix.PlotLab.ScopeAutoScalingSpace");
    }

    internal static unsafe int FindScopeAutoScalingSpaceFunction(SByte* function_name)
    {
        // A zero here is final, because nothing follows this one lookup.
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLScopeAutoScaling.TLPCompRegisterClass__* RegisterScopeAutoScaling(Ixvotix.PlotLab.Native.Call.TSLScopeAutoScaling.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLScopeAutoScaling", "Ixvotix.PlotLab.ScopeAutoScaling");
        return r;
    }

    internal static void RegisterScopeAutoScalingName()
    {
        Vcl.Native.Access.RegisterVclName("TSLScopeAutoScaling", "Ixvotix.PlotLab.ScopeAutoScaling");
    }

    internal static unsafe int FindScopeAutoScalingFunction(SByte* function_name)
    {
        // Makes a single lookup, the same as FindScopeAutoScalingSpaceFunction.
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLDisplayAxisCursorSettings.TLPCompRegisterClass__* RegisterDisplayAxisCursorSettings(Ixvotix.PlotLab.Native.Call.TSLDisplayAxisCursorSettings.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLDisplayAxisCursorSettings", "Ixvotix.PlotLab.DisplayAxisCursorSettings");
        return r;
    }

    internal static void RegisterDisplayAxisCursorSettingsName()
    {
        Vcl.Native.Access.RegisterVclName("TSLDisplayAxisCursorSettings", "Ixvotix.PlotLab.DisplayAxisCursorSettings");
    }

    internal static unsafe int FindDisplayAxisCursorSettingsFunction(SByte* function_name)
    {
        // Makes two attempts. The second one's value, zero or not, is returned when the first
        // misses.
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLToolBarPosition.TLPCompRegisterClass__* RegisterToolBarPosition(Ixvotix.PlotLab.Native.Call.TSLToolBarPosition.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLToolBarPosition", "Ixvotix.PlotLab.ToolBarPosition");
        return r;
    }

    internal static void RegisterToolBarPositionName()
    {
        Vcl.Native.Access.RegisterVclName("TSLToolBarPosition", "Ixvotix.PlotLab.ToolBarPosition");
    }

    /// <summary>
    /// Makes one lookup and then calls bpi. bpi's result is returned unchecked, and this chain does
    /// not include ResolveFunction.
    /// </summary>
    internal static unsafe int FindToolBarPositionFunction(SByte* function_name)
    {
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        return bpi(function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLDisplayToolBarButtons.TLPCompRegisterClass__* RegisterDisplayToolBarButtons(Ixvotix.PlotLab.Native.Call.TSLDisplayToolBarButtons.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLDisplayToolBarButtons", "Ixvotix.PlotLab.DisplayToolBarButtons");
        return r;
    }

    internal static void RegisterDisplayToolBarButtonsName()
    {
        Vcl.Native.Access.RegisterVclName("TSLDisplayToolBarButtons", "Ixvotix.PlotLab.DisplayToolBarButtons");
    }

    internal static unsafe int FindDisplayToolBarButtonsFunction(SByte* function_name)
    {
        // Makes a single lookup with no fallback.
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLDisplayToolBar.TLPCompRegisterClass__* RegisterDisplayToolBar(Ixvotix.PlotLab.Native.Call.TSLDisplayToolBar.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLDisplayToolBar", "Ixvotix.PlotLab.DisplayToolBar");
        return r;
    }

    internal static void RegisterDisplayToolBarName()
    {
        Vcl.Native.Access.RegisterVclName("TSLDisplayToolBar", "Ixvotix.PlotLab.DisplayToolBar");
    }

    internal static unsafe int FindDisplayToolBarFunction(SByte* function_name)
    {
        // Makes three attempts in order, the same as FindAxisToolBarFunction, and returns zero
        // only when every attempt returns zero.
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLBasicScopeYAxis.TLPCompRegisterClass__* RegisterBasicScopeYAxis(Ixvotix.PlotLab.Native.Call.TSLBasicScopeYAxis.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLBasicScopeYAxis", "Ixvotix.PlotLab.BasicScopeYAxis");
        return r;
    }

    internal static void RegisterBasicScopeYAxisName()
    {
        Vcl.Native.Access.RegisterVclName("TSLBasicScopeYAxis", "Ixvotix.PlotLab.BasicScopeYAxis");
    }

    /// <summary>
    /// Makes two lookups before calling FindBasicDisplayYAxisFunction, so a full miss costs 2 + 6 =
    /// 8 VCL_GetFunction calls.
    /// </summary>
    internal static unsafe int FindBasicScopeYAxisFunction(SByte* function_name)
    {
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        return FindBasicDisplayYAxisFunction(function_name);
    }
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLAdditionalScopeYAxis.TLPCompRegisterClass__* RegisterAdditionalScopeYAxis(Ixvotix.PlotLab.Native.Call.TSLAdditionalScopeYAxis.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLAdditionalScopeYAxis", "Ixvotix.PlotLab.AdditionalScopeYAxis");
        return r;
    }

    internal static void RegisterAdditionalScopeYAxisName()
    {
        Vcl.Native.Access.RegisterVclName("TSLAdditionalScopeYAxis", "Ixvotix.PlotLab.AdditionalScopeYAxis");
    }

    /// <summary>
    /// The deepest chain here: its own lookup, then FindBasicScopeYAxisFunction's 2,
    /// FindBasicDisplayYAxisFunction's 2, FindTrackingOptionalAxisFunction's 2 and
    /// ResolveFunction's 2. That is 9 VCL_GetFunction calls before
    /// LookupCustomColorDisplayViewFunction, and a change to any of those methods changes this one
    /// too.
    /// </summary>
    internal static unsafe int FindAdditionalScopeYAxisFunction(SByte* function_name)
    {
        int Result = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
        if ( Result != 0 )
        	return Result;
        return FindBasicScopeYAxisFunction(function_name);
    }
    /// <summary>
    /// Follows the same pair pattern as every other component: native TSL name first, namespaced
    /// managed name second, and r returned unchanged.
    /// </summary>
    internal static unsafe Ixvotix.PlotLab.Native.Call.TSLScopeYAxesCollectionItem.TLPCompRegisterClass__* RegisterScopeYAxesCollectionItem(Ixvotix.PlotLab.Native.Call.TSLScopeYAxesCollectionItem.TLPCompRegisterClass__* r)
    {
        Vcl.Native.Access.RegisterVclName("TSLScopeYAxesCollectionItem", "Ixvotix.PlotLab.ScopeYAxesCollectionItem");
        return r;
    }

    internal static void RegisterScopeYAxesCollectionItemName()
    {
        Vcl.Native.Access.RegisterVclName("TSLScopeYAxesCollectionItem", "Ixvotix.PlotLab.ScopeYAxesCollectionItem");
    }

    /// <summary>
    /// Makes a single lookup with no fallback, like the other collection item classes, so zero
    /// comes back as the not-found result.
    /// </summary>
    internal static unsafe int FindScopeYAxesCollectionItemFunction(SByte* function_name)
    {
        return Vcl.Native.Access.VCL_GetFunction(ajd(), function_name);
    }
}
