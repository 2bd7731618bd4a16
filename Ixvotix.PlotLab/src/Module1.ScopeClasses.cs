/*
 * Maps native VCL class names to managed PlotLab type names, resolves native functions by name,
 * and carries native event callbacks into managed delegates. Each Find…Function method calls
 * VCL_GetFunction first. On a zero result it falls back to another lookup or another Find method,
 * so a name walks a chain of methods until one gives a nonzero answer or the last step's result is
 * returned. Managed event objects are held by GCHandles whose value is stored as a 32-bit int in
 * the first four bytes of a native struct. AllocateHandle writes that slot, the Dispatch methods
 * read it to call the delegate, and FreeHandle releases the handle and zeroes the slot.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;

internal partial class Module1
{
    /// <summary>
    /// Registers the name pair for the Y-axes collection and returns the registration pointer it
    /// was given. r is neither read nor written here, so a null r comes back as null.
    /// </summary>
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLScopeYAxesCollection.TLPCompRegisterClass__ *RegisterScopeYAxesCollectionClass(Ixvotix.PlotLab.Native.Call.TSLScopeYAxesCollection.TLPCompRegisterClass__ *r)
    {
      // Pairs the native class name (first argument) with the managed type name (second argument).
      Vcl.Native.Access.RegisterVclName("TSLScopeYAxesCollection", "Ixvotix.PlotLab.ScopeYAxesCollection");
      return (r);
    }
    
    /// <summary>
    /// Registers the same pair as the method above, for callers that hold no registration pointer.
    /// Calling both registers the pair twice, and what a repeat does is decided inside
    /// RegisterVclName.
    /// </summary>
    internal unsafe static void RegisterScopeYAxesCollectionName()
    {
      Vcl.Native.Access.RegisterVclName("TSLScopeYAxesCollection", "Ixvotix.PlotLab.ScopeYAxesCollection");
    }
    
    /// <summary>
    /// Resolves a function from a pointer to its null-terminated name with a single lookup and no
    /// fallback. A zero result means not found and goes straight back to the caller.
    /// </summary>
    internal unsafe static int FindScopeYAxesCollectionFunction(sbyte *function_name)
    {
      // The ajd() call is made on every lookup, as in every Find method here.
      return (Vcl.Native.Access.VCL_GetFunction(ajd(), function_name));
    }
    
    /// <summary>
    /// The registration pointer passes through untouched, as with every Register…Class method in
    /// this class.
    /// </summary>
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLScopeYAxis.TLPCompRegisterClass__ *RegisterScopeYAxisClass(Ixvotix.PlotLab.Native.Call.TSLScopeYAxis.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLScopeYAxis", "Ixvotix.PlotLab.ScopeYAxis");
      return (r);
    }
    
    internal unsafe static void RegisterScopeYAxisName()
    {
      Vcl.Native.Access.RegisterVclName("TSLScopeYAxis", "Ixvotix.PlotLab.ScopeYAxis");
    }
    
    /// <summary>
    /// A nonzero result from VCL_GetFunction wins. Only a zero result falls through to
    /// FindBasicScopeYAxisFunction, and that method's result, zero included, becomes the answer.
    /// </summary>
    internal unsafe static int FindScopeYAxisFunction(sbyte *function_name)
    {
      int r;
      // The assignment inside the test keeps the result in r, so a hit is returned without calling
      // the lookup again.
      if ((r = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (r);
      return (FindBasicScopeYAxisFunction(function_name));
    }
    
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLBasicDisplayXAxis.TLPCompRegisterClass__ *RegisterBasicDisplayXAxisClass(Ixvotix.PlotLab.Native.Call.TSLBasicDisplayXAxis.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLBasicDisplayXAxis", "Ixvotix.PlotLab.BasicDisplayXAxis");
      return (r);
    }
    
    internal unsafe static void RegisterBasicDisplayXAxisName()
    {
      Vcl.Native.Access.RegisterVclName("TSLBasicDisplayXAxis", "Ixvotix.PlotLab.BasicDisplayXAxis");
    }
    
    /// <summary>
    /// Tries two lookups in turn and stops at the first nonzero result, then hands the name to
    /// FindTrackingOptionalAxisFunction. FindDisplayXAxisFunction and FindBasicScopeXAxisFunction
    /// both fall back here, so changes to this method affect every X-axis chain.
    /// </summary>
    internal unsafe static int FindBasicDisplayXAxisFunction(sbyte *function_name)
    {
      int r;
      int s;
      if ((r = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (r);
      if ((s = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (s);
      // Both lookups returned zero, so the answer is whatever FindTrackingOptionalAxisFunction
      // returns.
      return (FindTrackingOptionalAxisFunction(function_name));
    }
    
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLDisplayXAxis.TLPCompRegisterClass__ *RegisterDisplayXAxisClass(Ixvotix.PlotLab.Native.Call.TSLDisplayXAxis.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLDisplayXAxis", "Ixvotix.PlotLab.DisplayXAxis");
      return (r);
    }
    
    internal unsafe static void RegisterDisplayXAxisName()
    {
      Vcl.Native.Access.RegisterVclName("TSLDisplayXAxis", "Ixvotix.PlotLab.DisplayXAxis");
    }
    
    /// <summary>
    /// A name unknown here costs one lookup in this method and two in FindBasicDisplayXAxisFunction
    /// before FindTrackingOptionalAxisFunction decides.
    /// </summary>
    internal unsafe static int FindDisplayXAxisFunction(sbyte *function_name)
    {
      int r;
      if ((r = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (r);
      return (FindBasicDisplayXAxisFunction(function_name));
    }
    
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLScopeMaxSample.TLPCompRegisterClass__ *RegisterScopeMaxSampleClass(Ixvotix.PlotLab.Native.Call.TSLScopeMaxSample.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLScopeMaxSample", "Ixvotix.PlotLab.ScopeMaxSample");
      return (r);
    }
    
    internal unsafe static void RegisterScopeMaxSampleName()
    {
      Vcl.Native.Access.RegisterVclName("TSLScopeMaxSample", "Ixvotix.PlotLab.ScopeMaxSample");
    }
    
    /// <summary>
    /// Single lookup with no fallback; zero reaches the caller directly.
    /// </summary>
    internal unsafe static int FindScopeMaxSampleFunction(sbyte *function_name)
    {
      return (Vcl.Native.Access.VCL_GetFunction(ajd(), function_name));
    }
    
    /// <summary>
    /// Name registration only; the pointer is returned as given.
    /// </summary>
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLScopeXAxisUnitScale.TLPCompRegisterClass__ *RegisterScopeXAxisUnitScaleClass(Ixvotix.PlotLab.Native.Call.TSLScopeXAxisUnitScale.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLScopeXAxisUnitScale", "Ixvotix.PlotLab.ScopeXAxisUnitScale");
      return (r);
    }
    
    internal unsafe static void RegisterScopeXAxisUnitScaleName()
    {
      Vcl.Native.Access.RegisterVclName("TSLScopeXAxisUnitScale", "Ixvotix.PlotLab.ScopeXAxisUnitScale");
    }
    
    /// <summary>
    /// Like FindScopeMaxSampleFunction, this method makes one lookup and has no fallback chain.
    /// </summary>
    internal unsafe static int FindScopeXAxisUnitScaleFunction(sbyte *function_name)
    {
      return (Vcl.Native.Access.VCL_GetFunction(ajd(), function_name));
    }
    
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLBasicDisplayZoom.TLPCompRegisterClass__ *RegisterBasicDisplayZoomClass(Ixvotix.PlotLab.Native.Call.TSLBasicDisplayZoom.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLBasicDisplayZoom", "Ixvotix.PlotLab.BasicDisplayZoom");
      return (r);
    }
    
    internal unsafe static void RegisterBasicDisplayZoomName()
    {
      Vcl.Native.Access.RegisterVclName("TSLBasicDisplayZoom", "Ixvotix.PlotLab.BasicDisplayZoom");
    }
    
    /// <summary>
    /// Makes up to two lookups with no further fallback. The first nonzero result is returned;
    /// otherwise the second lookup's result, possibly zero, is returned unchecked.
    /// </summary>
    internal unsafe static int FindBasicDisplayZoomFunction(sbyte *function_name)
    {
      int r;
      if ((r = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (r);
      return (Vcl.Native.Access.VCL_GetFunction(ajd(), function_name));
    }
    
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLDisplayAxisZoom.TLPCompRegisterClass__ *RegisterDisplayAxisZoomClass(Ixvotix.PlotLab.Native.Call.TSLDisplayAxisZoom.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLDisplayAxisZoom", "Ixvotix.PlotLab.DisplayAxisZoom");
      return (r);
    }
    
    internal unsafe static void RegisterDisplayAxisZoomName()
    {
      Vcl.Native.Access.RegisterVclName("TSLDisplayAxisZoom", "Ixvotix.PlotLab.DisplayAxisZoom");
    }
    
    /// <summary>
    /// Makes up to three lookups and returns at the first nonzero one. The last result is returned
    /// unchecked, so zero means none of the lookups matched.
    /// </summary>
    internal unsafe static int FindDisplayAxisZoomFunction(sbyte *function_name)
    {
      int r;
      int s;
      if ((r = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (r);
      if ((s = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (s);
      return (Vcl.Native.Access.VCL_GetFunction(ajd(), function_name));
    }
    
    /// <summary>
    /// Registers the basic scope X-axis name pair and returns r unchanged.
    /// </summary>
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLBasicScopeXAxis.TLPCompRegisterClass__ *RegisterBasicScopeXAxisClass(Ixvotix.PlotLab.Native.Call.TSLBasicScopeXAxis.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLBasicScopeXAxis", "Ixvotix.PlotLab.BasicScopeXAxis");
      return (r);
    }
    
    internal unsafe static void RegisterBasicScopeXAxisName()
    {
      Vcl.Native.Access.RegisterVclName("TSLBasicScopeXAxis", "Ixvotix.PlotLab.BasicScopeXAxis");
    }
    
    /// <summary>
    /// Two lookups, then the basic display X-axis chain. FindScopeXAxisFunction and
    /// FindAdditionalScopeXAxisFunction both end up here, so changing this fallback changes both of
    /// them.
    /// </summary>
    internal unsafe static int FindBasicScopeXAxisFunction(sbyte *function_name)
    {
      int r;
      int s;
      if ((r = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (r);
      if ((s = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (s);
      return (FindBasicDisplayXAxisFunction(function_name));
    }
    
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLAdditionalScopeXAxis.TLPCompRegisterClass__ *RegisterAdditionalScopeXAxisClass(Ixvotix.PlotLab.Native.Call.TSLAdditionalScopeXAxis.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLAdditionalScopeXAxis", "Ixvotix.PlotLab.AdditionalScopeXAxis");
      return (r);
    }
    
    internal unsafe static void RegisterAdditionalScopeXAxisName()
    {
      Vcl.Native.Access.RegisterVclName("TSLAdditionalScopeXAxis", "Ixvotix.PlotLab.AdditionalScopeXAxis");
    }
    
    /// <summary>
    /// One lookup, then the same chain FindScopeXAxisFunction uses.
    /// </summary>
    internal unsafe static int FindAdditionalScopeXAxisFunction(sbyte *function_name)
    {
      int r;
      if ((r = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (r);
      return (FindBasicScopeXAxisFunction(function_name));
    }
    
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLScopeXAxesCollectionItem.TLPCompRegisterClass__ *RegisterScopeXAxesCollectionItemClass(Ixvotix.PlotLab.Native.Call.TSLScopeXAxesCollectionItem.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLScopeXAxesCollectionItem", "Ixvotix.PlotLab.ScopeXAxesCollectionItem");
      return (r);
    }
    
    internal unsafe static void RegisterScopeXAxesCollectionItemName()
    {
      Vcl.Native.Access.RegisterVclName("TSLScopeXAxesCollectionItem", "Ixvotix.PlotLab.ScopeXAxesCollectionItem");
    }
    
    /// <summary>
    /// Single lookup, no fallback.
    /// </summary>
    internal unsafe static int FindScopeXAxesCollectionItemFunction(sbyte *function_name)
    {
      return (Vcl.Native.Access.VCL_GetFunction(ajd(), function_name));
    }
    
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLScopeXAxesCollection.TLPCompRegisterClass__ *RegisterScopeXAxesCollectionClass(Ixvotix.PlotLab.Native.Call.TSLScopeXAxesCollection.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLScopeXAxesCollection", "Ixvotix.PlotLab.ScopeXAxesCollection");
      return (r);
    }
    
    internal unsafe static void RegisterScopeXAxesCollectionName()
    {
      Vcl.Native.Access.RegisterVclName("TSLScopeXAxesCollection", "Ixvotix.PlotLab.ScopeXAxesCollection");
    }
    
    /// <summary>
    /// Single lookup, no fallback; zero means not found.
    /// </summary>
    internal unsafe static int FindScopeXAxesCollectionFunction(sbyte *function_name)
    {
      return (Vcl.Native.Access.VCL_GetFunction(ajd(), function_name));
    }
    
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLScopeXAxis.TLPCompRegisterClass__ *RegisterScopeXAxisClass(Ixvotix.PlotLab.Native.Call.TSLScopeXAxis.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLScopeXAxis", "Ixvotix.PlotLab.ScopeXAxis");
      return (r);
    }
    
    internal unsafe static void RegisterScopeXAxisName()
    {
      Vcl.Native.Access.RegisterVclName("TSLScopeXAxis", "Ixvotix.PlotLab.ScopeXAxis");
    }
    
    /// <summary>
    /// Trace for a name found nowhere: one zero lookup here, two in FindBasicScopeXAxisFunction and
    /// two in FindBasicDisplayXAxisFunction. After those five zeros,
    /// FindTrackingOptionalAxisFunction gives the final answer.
    /// </summary>
    internal unsafe static int FindScopeXAxisFunction(sbyte *function_name)
    {
      int r;
      if ((r = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (r);
      return (FindBasicScopeXAxisFunction(function_name));
    }
    
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLScopeChannels.TLPCompRegisterClass__ *RegisterScopeChannelsClass(Ixvotix.PlotLab.Native.Call.TSLScopeChannels.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLScopeChannels", "Ixvotix.PlotLab.ScopeChannels");
      return (r);
    }
    
    internal unsafe static void RegisterScopeChannelsName()
    {
      Vcl.Native.Access.RegisterVclName("TSLScopeChannels", "Ixvotix.PlotLab.ScopeChannels");
    }
    
    /// <summary>
    /// A zero from the first lookup hands the name to LookupDisplayChannelsFunction, whose result
    /// is returned as is.
    /// </summary>
    internal unsafe static int FindScopeChannelsFunction(sbyte *function_name)
    {
      int r;
      if ((r = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (r);
      return (LookupDisplayChannelsFunction(function_name));
    }
    
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLDataDisplay.TLPCompRegisterClass__ *RegisterDataDisplayClass(Ixvotix.PlotLab.Native.Call.TSLDataDisplay.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLDataDisplay", "Ixvotix.PlotLab.DataDisplay");
      return (r);
    }
    
    internal unsafe static void RegisterDataDisplayName()
    {
      Vcl.Native.Access.RegisterVclName("TSLDataDisplay", "Ixvotix.PlotLab.DataDisplay");
    }
    
    /// <summary>
    /// On a zero result the name goes to bph, the same last step FindDataChartFunction ends with.
    /// </summary>
    internal unsafe static int FindDataDisplayFunction(sbyte *function_name)
    {
      int r;
      if ((r = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (r);
      return (bph(function_name));
    }
    
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLChannelMouseHitPoint.TLPCompRegisterClass__ *RegisterChannelMouseHitPointClass(Ixvotix.PlotLab.Native.Call.TSLChannelMouseHitPoint.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLChannelMouseHitPoint", "Ixvotix.PlotLab.ChannelMouseHitPoint");
      return (r);
    }
    
    internal unsafe static void RegisterChannelMouseHitPointName()
    {
      Vcl.Native.Access.RegisterVclName("TSLChannelMouseHitPoint", "Ixvotix.PlotLab.ChannelMouseHitPoint");
    }
    
    /// <summary>
    /// Up to three lookups in order; the third result is returned without a check.
    /// </summary>
    internal unsafe static int FindChannelMouseHitPointFunction(sbyte *function_name)
    {
      int r;
      int s;
      if ((r = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (r);
      if ((s = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (s);
      return (Vcl.Native.Access.VCL_GetFunction(ajd(), function_name));
    }
    
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLDisplayItemHighlighting.TLPCompRegisterClass__ *RegisterDisplayItemHighlightingClass(Ixvotix.PlotLab.Native.Call.TSLDisplayItemHighlighting.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLDisplayItemHighlighting", "Ixvotix.PlotLab.DisplayItemHighlighting");
      return (r);
    }
    
    internal unsafe static void RegisterDisplayItemHighlightingName()
    {
      Vcl.Native.Access.RegisterVclName("TSLDisplayItemHighlighting", "Ixvotix.PlotLab.DisplayItemHighlighting");
    }
    
    /// <summary>
    /// Two lookups; the second result is returned as is.
    /// </summary>
    internal unsafe static int FindDisplayItemHighlightingFunction(sbyte *function_name)
    {
      int r;
      if ((r = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (r);
      return (Vcl.Native.Access.VCL_GetFunction(ajd(), function_name));
    }
    
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLChannelItemHighlighting.TLPCompRegisterClass__ *RegisterChannelItemHighlightingClass(Ixvotix.PlotLab.Native.Call.TSLChannelItemHighlighting.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLChannelItemHighlighting", "Ixvotix.PlotLab.ChannelItemHighlighting");
      return (r);
    }
    
    internal unsafe static void RegisterChannelItemHighlightingName()
    {
      Vcl.Native.Access.RegisterVclName("TSLChannelItemHighlighting", "Ixvotix.PlotLab.ChannelItemHighlighting");
    }
    
    /// <summary>
    /// Same three-step pattern as FindChannelMouseHitPointFunction: the first nonzero result wins,
    /// and otherwise the last result is returned.
    /// </summary>
    internal unsafe static int FindChannelItemHighlightingFunction(sbyte *function_name)
    {
      int r;
      int s;
      if ((r = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (r);
      if ((s = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (s);
      return (Vcl.Native.Access.VCL_GetFunction(ajd(), function_name));
    }
    
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLDisplayHighlighting.TLPCompRegisterClass__ *RegisterDisplayHighlightingClass(Ixvotix.PlotLab.Native.Call.TSLDisplayHighlighting.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLDisplayHighlighting", "Ixvotix.PlotLab.DisplayHighlighting");
      return (r);
    }
    
    internal unsafe static void RegisterDisplayHighlightingName()
    {
      Vcl.Native.Access.RegisterVclName("TSLDisplayHighlighting", "Ixvotix.PlotLab.DisplayHighlighting");
    }
    
    /// <summary>
    /// Two lookups and no chain to another Find method.
    /// </summary>
    internal unsafe static int FindDisplayHighlightingFunction(sbyte *function_name)
    {
      int r;
      if ((r = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (r);
      return (Vcl.Native.Access.VCL_GetFunction(ajd(), function_name));
    }
    
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLDisplayZoom.TLPCompRegisterClass__ *RegisterDisplayZoomClass(Ixvotix.PlotLab.Native.Call.TSLDisplayZoom.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLDisplayZoom", "Ixvotix.PlotLab.DisplayZoom");
      return (r);
    }
    
    internal unsafe static void RegisterDisplayZoomName()
    {
      Vcl.Native.Access.RegisterVclName("TSLDisplayZoom", "Ixvotix.PlotLab.DisplayZoom");
    }
    
    /// <summary>
    /// Up to three lookups, stopping at the first nonzero result.
    /// </summary>
    internal unsafe static int FindDisplayZoomFunction(sbyte *function_name)
    {
      int r;
      int s;
      if ((r = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (r);
      if ((s = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (s);
      return (Vcl.Native.Access.VCL_GetFunction(ajd(), function_name));
    }
    
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLDisplayTrails.TLPCompRegisterClass__ *RegisterDisplayTrailsClass(Ixvotix.PlotLab.Native.Call.TSLDisplayTrails.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLDisplayTrails", "Ixvotix.PlotLab.DisplayTrails");
      return (r);
    }
    
    internal unsafe static void RegisterDisplayTrailsName()
    {
      Vcl.Native.Access.RegisterVclName("TSLDisplayTrails", "Ixvotix.PlotLab.DisplayTrails");
    }
    
    /// <summary>
    /// Two lookups; zero from both means not found.
    /// </summary>
    internal unsafe static int FindDisplayTrailsFunction(sbyte *function_name)
    {
      int r;
      if ((r = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (r);
      return (Vcl.Native.Access.VCL_GetFunction(ajd(), function_name));
    }
    
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLDataChart.TLPCompRegisterClass__ *RegisterDataChartClass(Ixvotix.PlotLab.Native.Call.TSLDataChart.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLDataChart", "Ixvotix.PlotLab.DataChart");
      return (r);
    }
    
    internal unsafe static void RegisterDataChartName()
    {
      Vcl.Native.Access.RegisterVclName("TSLDataChart", "Ixvotix.PlotLab.DataChart");
    }
    
    /// <summary>
    /// Two lookups, then bph. FindScopeFunction, FindScopeLayerFunction and
    /// FindExternalScopeElementFunction all fall back here, so bph is the last resort for each of
    /// them.
    /// </summary>
    internal unsafe static int FindDataChartFunction(sbyte *function_name)
    {
      int r;
      int s;
      if ((r = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (r);
      if ((s = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (s);
      // Reached only when both lookups above returned zero.
      return (bph(function_name));
    }
    
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLScope.TLPCompRegisterClass__ *RegisterScopeClass(Ixvotix.PlotLab.Native.Call.TSLScope.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLScope", "Ixvotix.PlotLab.Scope");
      return (r);
    }
    
    internal unsafe static void RegisterScopeName()
    {
      Vcl.Native.Access.RegisterVclName("TSLScope", "Ixvotix.PlotLab.Scope");
    }
    
    /// <summary>
    /// Example: a name unknown to the scope lookup costs one lookup here and two in
    /// FindDataChartFunction before bph decides.
    /// </summary>
    internal unsafe static int FindScopeFunction(sbyte *function_name)
    {
      int r;
      if ((r = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (r);
      return (FindDataChartFunction(function_name));
    }
    
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLScopeLayer.TLPCompRegisterClass__ *RegisterScopeLayerClass(Ixvotix.PlotLab.Native.Call.TSLScopeLayer.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLScopeLayer", "Ixvotix.PlotLab.ScopeLayer");
      return (r);
    }
    
    internal unsafe static void RegisterScopeLayerName()
    {
      Vcl.Native.Access.RegisterVclName("TSLScopeLayer", "Ixvotix.PlotLab.ScopeLayer");
    }
    
    /// <summary>
    /// Two lookups of its own, then the data chart chain.
    /// </summary>
    internal unsafe static int FindScopeLayerFunction(sbyte *function_name)
    {
      int r;
      int s;
      if ((r = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (r);
      if ((s = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (s);
      return (FindDataChartFunction(function_name));
    }
    
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLExternalScopeElement.TLPCompRegisterClass__ *RegisterExternalScopeElementClass(Ixvotix.PlotLab.Native.Call.TSLExternalScopeElement.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLExternalScopeElement", "Ixvotix.PlotLab.ExternalScopeElement");
      return (r);
    }
    
    internal unsafe static void RegisterExternalScopeElementName()
    {
      Vcl.Native.Access.RegisterVclName("TSLExternalScopeElement", "Ixvotix.PlotLab.ExternalScopeElement");
    }
    
    /// <summary>
    /// Two lookups, then the data chart chain. FindExternalScopeMatrixLayerFunction reaches the
    /// data chart chain only through this method.
    /// </summary>
    internal unsafe static int FindExternalScopeElementFunction(sbyte *function_name)
    {
      int r;
      int s;
      if ((r = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (r);
      if ((s = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (s);
      return (FindDataChartFunction(function_name));
    }
    
    internal unsafe static Ixvotix.PlotLab.Native.Call.TSLExternalScopeMatrixLayer.TLPCompRegisterClass__ *RegisterExternalScopeMatrixLayerClass(Ixvotix.PlotLab.Native.Call.TSLExternalScopeMatrixLayer.TLPCompRegisterClass__ *r)
    {
      Vcl.Native.Access.RegisterVclName("TSLExternalScopeMatrixLayer", "Ixvotix.PlotLab.ExternalScopeMatrixLayer");
      return (r);
    }
    
    internal unsafe static void RegisterExternalScopeMatrixLayerName()
    {
      Vcl.Native.Access.RegisterVclName("TSLExternalScopeMatrixLayer", "Ixvotix.PlotLab.ExternalScopeMatrixLayer");
    }
    
    /// <summary>
    /// A matrix-layer name found nowhere passes one lookup here, two in
    /// FindExternalScopeElementFunction and two in FindDataChartFunction. That makes five zero
    /// lookups before bph.
    /// </summary>
    internal unsafe static int FindExternalScopeMatrixLayerFunction(sbyte *function_name)
    {
      int r;
      if ((r = Vcl.Native.Access.VCL_GetFunction(ajd(), function_name)) != 0)
        return (r);
      return (FindExternalScopeElementFunction(function_name));
    }
    
    /// <summary>
    /// Tears down an event-handler callback struct. DestroyEventHandlerCallback runs first, then
    /// bit 0 of u decides whether the struct itself is also deleted. For example, u = 1 or 3
    /// deletes it, while u = 0 or 2 only destroys it. Every Release…Callback method in this class
    /// follows this same pattern.
    /// </summary>
    internal unsafe static void *ReleaseEventHandlerCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_EventHandler_ *t, uint u)
    {
      DestroyEventHandlerCallback((t));
      // Only the lowest bit of u is tested; all other bits are ignored.
      if (((u) & 1) != 0)
        delete(t);
      // t is returned exactly as passed in, whichever branch ran.
      return t;
    }
    
    /// <summary>
    /// Routes a native event into managed code. The first four bytes of the callback struct hold
    /// the value written by AllocateHandle. That value is turned back into a GCHandle, whose target
    /// must be an _EventHandlerBase_, and the target's Delegate is called with P1.
    /// </summary>
    internal unsafe static void DispatchEventHandler(Ixvotix.PlotLab.Native.SLScope._CALLBACK_EventHandler_ *r, int P1)
    {
      // Reads the slot as a 32-bit int. A slot zeroed by FreeHandle gives IntPtr.Zero, and the
      // conversion on the next line throws InvalidOperationException for it.
      System.IntPtr DataPointer = new System.IntPtr(*(int *)r);
      // The explicit conversion only reinterprets the stored value. No handle is allocated or
      // freed here, so the handle stays valid after the event is dispatched.
      System.Runtime.InteropServices.GCHandle a = (System.Runtime.InteropServices.GCHandle)DataPointer;
      ((Ixvotix.PlotLab.Native.SLScope._EventHandlerBase_)a.Target).Delegate(P1);
    }
    
    /// <summary>
    /// Destroys the mouse-event callback and deletes it only when bit 0 of u is set.
    /// </summary>
    internal unsafe static void *ReleaseMouseEventHandlerCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_MouseEventHandler_ *t, uint u)
    {
      DestroyMouseEventHandlerCallback((t));
      if (((u) & 1) != 0)
        delete(t);
      return t;
    }
    
    /// <summary>
    /// Uses the same routing as DispatchEventHandler and passes the five arguments through in
    /// order. If the handle's target is not a _MouseEventHandlerBase_, the cast throws
    /// InvalidCastException.
    /// </summary>
    internal unsafe static void DispatchMouseEventHandler(Ixvotix.PlotLab.Native.SLScope._CALLBACK_MouseEventHandler_ *r, int P1, int P2, byte P3, int P4, int P5)
    {
      System.IntPtr DataPointer = new System.IntPtr(*(int *)r);
      System.Runtime.InteropServices.GCHandle a = (System.Runtime.InteropServices.GCHandle)DataPointer;
      ((Ixvotix.PlotLab.Native.SLScope._MouseEventHandlerBase_)a.Target).Delegate(P1, P2, P3, P4, P5);
    }
    
    /// <summary>
    /// Marker-click release follows the destroy-then-maybe-delete pattern; for example, u = 1
    /// deletes and u = 0 does not.
    /// </summary>
    internal unsafe static void *ReleaseMarkerClickEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_MarkerClickEvent_ *t, uint u)
    {
      DestroyMarkerClickEventCallback((t));
      if (((u) & 1) != 0)
        delete(t);
      return t;
    }
    
    /// <summary>
    /// Destroys the marker-dragged callback, then deletes it if bit 0 of u is set.
    /// </summary>
    internal unsafe static void *ReleaseScopeMarkerDraggedEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_ScopeMarkerDraggedEvent_ *t, uint u)
    {
      DestroyScopeMarkerDraggedEventCallback((t));
      if (((u) & 1) != 0)
        delete(t);
      return t;
    }
    
    /// <summary>
    /// Reads the handle from the struct's first four bytes and calls the target's Delegate with the
    /// three integers in their native order.
    /// </summary>
    internal unsafe static void DispatchScopeMarkerDraggedEvent(Ixvotix.PlotLab.Native.SLScope._CALLBACK_ScopeMarkerDraggedEvent_ *r, int P1, int P2, int P3)
    {
      System.IntPtr DataPointer = new System.IntPtr(*(int *)r);
      System.Runtime.InteropServices.GCHandle a = (System.Runtime.InteropServices.GCHandle)DataPointer;
      ((Ixvotix.PlotLab.Native.SLScope._ScopeMarkerDraggedEventBase_)a.Target).Delegate(P1, P2, P3);
    }
    
    /// <summary>
    /// Toolbar-button release: destroy first, delete only for an odd u.
    /// </summary>
    internal unsafe static void *ReleaseToolBarButtonClickEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_ToolBarButtonClickEvent_ *t, uint u)
    {
      DestroyToolBarButtonClickEventCallback((t));
      if (((u) & 1) != 0)
        delete(t);
      return t;
    }
    
    /// <summary>
    /// Position-change release uses the same bit-0 rule.
    /// </summary>
    internal unsafe static void *ReleasePositionChangeEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_PositionChangeEvent_ *t, uint u)
    {
      DestroyPositionChangeEventCallback((t));
      if (((u) & 1) != 0)
        delete(t);
      return t;
    }
    
    /// <summary>
    /// Sample-draw release: the Destroy call always runs, and delete runs only when u &amp; 1 is
    /// nonzero.
    /// </summary>
    internal unsafe static void *ReleaseSampleDrawEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_SampleDrawEvent_ *t, uint u)
    {
      DestroySampleDrawEventCallback((t));
      if (((u) & 1) != 0)
        delete(t);
      return t;
    }
    
    /// <summary>
    /// Channel-draw release follows the same ordering as every Release method here.
    /// </summary>
    internal unsafe static void *ReleaseChannelDrawEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_ChannelDrawEvent_ *t, uint u)
    {
      DestroyChannelDrawEventCallback((t));
      if (((u) & 1) != 0)
        delete(t);
      return t;
    }
    
    /// <summary>
    /// P3 is a raw pointer passed to the delegate unchanged, so the delegate works on native memory
    /// directly with no copy made here. P5 is marshaled as a one-byte bool.
    /// </summary>
    internal unsafe static void DispatchChannelDrawEvent(Ixvotix.PlotLab.Native.SLScope._CALLBACK_ChannelDrawEvent_ *r, int P1, int P2, double *P3, int P4, [MarshalAs(UnmanagedType.U1)] bool P5)
    {
      System.IntPtr DataPointer = new System.IntPtr(*(int *)r);
      System.Runtime.InteropServices.GCHandle a = (System.Runtime.InteropServices.GCHandle)DataPointer;
      ((Ixvotix.PlotLab.Native.SLScope._ChannelDrawEventBase_)a.Target).Delegate(P1, P2, P3, P4, P5);
    }
    
    /// <summary>
    /// Chart-item-click release: destroy, then delete if bit 0 of u is set.
    /// </summary>
    internal unsafe static void *ReleaseChartItemClickEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_ChartItemClickEvent_ *t, uint u)
    {
      DestroyChartItemClickEventCallback((t));
      if (((u) & 1) != 0)
        delete(t);
      return t;
    }
    
    /// <summary>
    /// Custom-step release uses the same bit-0 rule.
    /// </summary>
    internal unsafe static void *ReleaseCustomStepEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_CustomStepEvent_ *t, uint u)
    {
      DestroyCustomStepEventCallback((t));
      if (((u) & 1) != 0)
        delete(t);
      return t;
    }
    
    /// <summary>
    /// Custom-axis-label release: destroy first, delete only for an odd u.
    /// </summary>
    internal unsafe static void *ReleaseCustomAxisLabelEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_CustomAxisLabelEvent_ *t, uint u)
    {
      DestroyCustomAxisLabelEventCallback((t));
      if (((u) & 1) != 0)
        delete(t);
      return t;
    }
    
    /// <summary>
    /// The label arrives as a pointer to a char pointer. new string(*P3) copies the null-terminated
    /// UTF-16 text, so the delegate gets a managed copy and nothing it does is written back to *P3.
    /// A null *P3 yields an empty string.
    /// </summary>
    internal unsafe static void DispatchCustomAxisLabelEvent(Ixvotix.PlotLab.Native.SLScope._CALLBACK_CustomAxisLabelEvent_ *r, int P1, double P2, char **P3)
    {
      System.IntPtr DataPointer = new System.IntPtr(*(int *)r);
      System.Runtime.InteropServices.GCHandle a = (System.Runtime.InteropServices.GCHandle)DataPointer;
      ((Ixvotix.PlotLab.Native.SLScope._CustomAxisLabelEventBase_)a.Target).Delegate(P1, P2, new string(*P3));
    }
    
    /// <summary>
    /// Channel-click release follows the same destroy-then-maybe-delete order.
    /// </summary>
    internal unsafe static void *ReleaseChannelClickEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_ChannelClickEvent_ *t, uint u)
    {
      DestroyChannelClickEventCallback((t));
      if (((u) & 1) != 0)
        delete(t);
      return t;
    }
    
    /// <summary>
    /// Zoom-changed release: the Destroy call runs first for every u.
    /// </summary>
    internal unsafe static void *ReleaseZoomChangedEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_ZoomChangedEvent_ *t, uint u)
    {
      DestroyZoomChangedEventCallback((t));
      if (((u) & 1) != 0)
        delete(t);
      return t;
    }
    
    /// <summary>
    /// Data-tooltip release: delete runs only when bit 0 of u is set.
    /// </summary>
    internal unsafe static void *ReleaseDataToolTipEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_DataToolTipEvent_ *t, uint u)
    {
      DestroyDataToolTipEventCallback((t));
      if (((u) & 1) != 0)
        delete(t);
      return t;
    }
    
    /// <summary>
    /// Key-event release uses the same bit-0 rule.
    /// </summary>
    internal unsafe static void *ReleaseKeyEventHandlerCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_KeyEventHandler_ *t, uint u)
    {
      DestroyKeyEventHandlerCallback((t));
      if (((u) & 1) != 0)
        delete(t);
      return t;
    }
    
    /// <summary>
    /// Key-press release: destroy, then delete for an odd u.
    /// </summary>
    internal unsafe static void *ReleaseKeyPressEventHandlerCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_KeyPressEventHandler_ *t, uint u)
    {
      DestroyKeyPressEventHandlerCallback((t));
      if (((u) & 1) != 0)
        delete(t);
      return t;
    }
    
    /// <summary>
    /// Mouse-move release follows the shared pattern.
    /// </summary>
    internal unsafe static void *ReleaseMouseMoveEventHandlerCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_MouseMoveEventHandler_ *t, uint u)
    {
      DestroyMouseMoveEventHandlerCallback((t));
      if (((u) & 1) != 0)
        delete(t);
      return t;
    }
    
    /// <summary>
    /// Passes its four arguments through in order to the _MouseMoveEventHandlerBase_ target. A
    /// target of another type makes the cast throw InvalidCastException.
    /// </summary>
    internal unsafe static void DispatchMouseMoveEventHandler(Ixvotix.PlotLab.Native.SLScope._CALLBACK_MouseMoveEventHandler_ *r, int P1, byte P2, int P3, int P4)
    {
      System.IntPtr DataPointer = new System.IntPtr(*(int *)r);
      System.Runtime.InteropServices.GCHandle a = (System.Runtime.InteropServices.GCHandle)DataPointer;
      ((Ixvotix.PlotLab.Native.SLScope._MouseMoveEventHandlerBase_)a.Target).Delegate(P1, P2, P3, P4);
    }
    
    /// <summary>
    /// Over-channel release: destroy, then delete if u &amp; 1 is nonzero.
    /// </summary>
    internal unsafe static void *ReleaseOverChannelEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_OverChannelEvent_ *t, uint u)
    {
      DestroyOverChannelEventCallback((t));
      if (((u) & 1) != 0)
        delete(t);
      return t;
    }
    
    /// <summary>
    /// Custom-mouse-label release follows the shared pattern.
    /// </summary>
    internal unsafe static void *ReleaseCustomMouseLabelEventCallback(Ixvotix.PlotLab.Native.SLScope._CALLBACK_CustomMouseLabelEvent_ *t, uint u)
    {
      DestroyCustomMouseLabelEventCallback((t));
      if (((u) & 1) != 0)
        delete(t);
      return t;
    }
    
    /// <summary>
    /// Both doubles pass through unchanged. The label is copied from the null-terminated text at
    /// *P4, so the delegate cannot change the native buffer through the string it receives.
    /// </summary>
    internal unsafe static void DispatchCustomMouseLabelEvent(Ixvotix.PlotLab.Native.SLScope._CALLBACK_CustomMouseLabelEvent_ *r, int P1, double P2, double P3, char **P4)
    {
      System.IntPtr DataPointer = new System.IntPtr(*(int *)r);
      System.Runtime.InteropServices.GCHandle a = (System.Runtime.InteropServices.GCHandle)DataPointer;
      ((Ixvotix.PlotLab.Native.SLScope._CustomMouseLabelEventBase_)a.Target).Delegate(P1, P2, P3, new string(*P4));
    }
    
    /// <summary>
    /// Creates a normal GCHandle for P2, which keeps P2 from being collected until FreeHandle runs.
    /// The handle's value is stored as a 32-bit int in the first four bytes of r, and the same r is
    /// returned. The Dispatch methods read that slot later.
    /// </summary>
    internal unsafe static ManagedHandle *AllocateHandle(ManagedHandle *r, Ixvotix.PlotLab.Native.SLScope._EventHandlerBase_ P2)
    {
      System.IntPtr DataPointer;
      // GCHandle.Alloc with no type argument makes a normal handle, so P2 is kept alive but not
      // pinned.
      DataPointer = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(P2);
      *(int *)(r) = DataPointer.ToInt32();
      return (r);
    }
    
    /// <summary>
    /// Gives Result its own new GCHandle to the same target as r. The target is read from r's
    /// handle and allocated again, so two independent handles then exist, and each needs its own
    /// FreeHandle call. r is left unchanged.
    /// </summary>
    [SpecialName]
    internal unsafe static ManagedHandle *AllocateHandle(ManagedHandle *Result, ManagedHandle *r)
    {
      System.IntPtr DataPointer = new System.IntPtr(*(int *)r);
      System.Runtime.InteropServices.GCHandle a = (System.Runtime.InteropServices.GCHandle)DataPointer;
      System.IntPtr b;
      // Allocating a new handle instead of copying r's value means freeing one slot leaves the
      // other usable.
      b = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(a.Target);
      *(int *)(Result) = b.ToInt32();
      return (Result);
    }
    
    /// <summary>
    /// Releases the handle stored in r and then zeroes the slot, so a later read of that slot fails
    /// at the GCHandle conversion. Call it once per allocation; freeing an already zeroed slot
    /// throws InvalidOperationException.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough, SecurityCritical]
    internal unsafe static void FreeHandle(ManagedHandle *r)
    {
      System.IntPtr DataPointer = new System.IntPtr(*(int *)r);
      System.Runtime.InteropServices.GCHandle a = (System.Runtime.InteropServices.GCHandle)DataPointer;
      // Free runs before the slot is cleared; if it throws, the slot keeps its old value.
      a.Free();
      *(int *)(r) = 0;
    }
    
    /// <summary>
    /// Returns the target of r's handle, cast to _EventHandlerBase_, without freeing the handle. A
    /// target of another type throws InvalidCastException, and a zeroed slot throws at the
    /// conversion.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal unsafe static Ixvotix.PlotLab.Native.SLScope._EventHandlerBase_ GetHandleTarget(ManagedHandle *r)
    {
      System.IntPtr DataPointer = new System.IntPtr(*(int *)r);
      System.Runtime.InteropServices.GCHandle a = (System.Runtime.InteropServices.GCHandle)DataPointer;
      return (Ixvotix.PlotLab.Native.SLScope._EventHandlerBase_)(a.Target);
    }
}
