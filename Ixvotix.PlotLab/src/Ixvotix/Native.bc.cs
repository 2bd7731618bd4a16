/*
 * Exposes a native plotting and level-display library to .NET through static forwarding methods.
 * Each waterfall, axis, data and view class takes an int Instance handle and passes it, with the
 * other arguments, straight to a matching Module1 entry point, returning any result unchanged.
 * None of these classes holds state of its own, so the handle is the only link between calls. The
 * SLLevelDisplay namespace adds an abstract, disposable base for a custom axis label event; it
 * owns a native dispatcher pointer and releases it on ClearReff or Dispose. A four-byte slot
 * struct at the end keeps a GCHandle as a 32-bit int, so a managed object reference can sit in
 * memory as a plain integer.
 */
using System;
using System.Runtime.InteropServices;
using Vcl.Native;

namespace Ixvotix
{
  namespace PlotLab
  {
    namespace Native
    {
      /// <summary>
      /// This class, like the other empty classes in this file, declares no members of its own.
      /// </summary>
      public class TSLWaterfallMarkerPosition
      {
      };
      public class TSLWaterfallMarker
      {
      };
      public class TSLWaterfallMarkers
      {
      };
      public class TSLWaterfallMarkerGroupLine
      {
      };
      public class TSLWaterfallMarkerGroup
      {
      };
      public class TSLWaterfallMarkerGroups
      {
        /// <summary>
        /// Takes just the instance handle; there is no return value or status to check afterward.
        /// </summary>
        public static void ClearAllMarkers(
          int Instance)
        {
          Module1.bpk(
            Instance);
        }
      };
      public class TSLBasicWaterfallData
      {
        /// <summary>
        /// The pointer is passed on unchanged, with no length and no null check.
        /// </summary>
        public static unsafe void DeleteIntDataArray(
          int Instance,
          double*  AData)
        {
          Module1.bpn(
            Instance,
            AData);
        }
        /// <summary>
        /// Buffer overloads hand over the buffer's interface proxy: GetInterfaceProxy returns an
        /// IntPtr, ToPointer makes it a raw pointer, and the cast gives it the proxy struct type
        /// that this bpo overload takes. A null ABuffer throws NullReferenceException before any
        /// native call is made.
        /// </summary>
        public static unsafe void AddData(
          int Instance,
          Ixvotix.SignalLab.IntegerBuffer ABuffer)
        {
          Module1.bpo(
            Instance,
            ((Ixvotix.SignalLab.VclStruct.TSLIntegerVCInterfaceProxy*)(ABuffer.GetInterfaceProxy().ToPointer())));
        }
        /// <summary>
        /// Same path as the integer overload, but the proxy is cast to the real-valued proxy type,
        /// which selects a different bpo overload.
        /// </summary>
        public static unsafe void AddData(
          int Instance,
          Ixvotix.SignalLab.RealBuffer ABuffer)
        {
          Module1.bpo(
            Instance,
            ((Ixvotix.SignalLab.VclStruct.TSLRealVCInterfaceProxy*)(ABuffer.GetInterfaceProxy().ToPointer())));
        }
        /// <summary>
        /// Raw-pointer overloads pass the pointer and ASize straight through with no bounds or null
        /// check, so the caller must keep the memory valid, and fixed if it is managed, until the
        /// call returns.
        /// </summary>
        public static unsafe void AddData(
          int Instance,
          double*  ABuffer,
          int ASize)
        {
          Module1.bpo(
            Instance,
            ABuffer,
            ASize);
        }
        /// <summary>
        /// The pointer's element type alone selects which bpo overload runs; float, int, uint,
        /// short and ushort data are not converted here.
        /// </summary>
        public static unsafe void AddData(
          int Instance,
          float*  ABuffer,
          int ASize)
        {
          Module1.bpo(
            Instance,
            ABuffer,
            ASize);
        }
        public static unsafe void AddData(
          int Instance,
          int*  ABuffer,
          int ASize)
        {
          Module1.bpo(
            Instance,
            ABuffer,
            ASize);
        }
        public static unsafe void AddData(
          int Instance,
          uint*  ABuffer,
          int ASize)
        {
          Module1.bpo(
            Instance,
            ABuffer,
            ASize);
        }
        public static unsafe void AddData(
          int Instance,
          short*  ABuffer,
          int ASize)
        {
          Module1.bpo(
            Instance,
            ABuffer,
            ASize);
        }
        public static unsafe void AddData(
          int Instance,
          ushort*  ABuffer,
          int ASize)
        {
          Module1.bpo(
            Instance,
            ABuffer,
            ASize);
        }
        /// <summary>
        /// SetData overloads follow the AddData pattern but add AIndex, an unsigned position passed
        /// unchecked; a negative int cast to uint arrives as a large value, for example -1 becomes
        /// 4294967295.
        /// </summary>
        public static unsafe void SetData(
          int Instance,
          uint AIndex,
          Ixvotix.SignalLab.IntegerBuffer ABuffer)
        {
          Module1.bpp(
            Instance,
            AIndex,
            ((Ixvotix.SignalLab.VclStruct.TSLIntegerVCInterfaceProxy*)(ABuffer.GetInterfaceProxy().ToPointer())));
        }
        public static unsafe void SetData(
          int Instance,
          uint AIndex,
          Ixvotix.SignalLab.RealBuffer ABuffer)
        {
          Module1.bpp(
            Instance,
            AIndex,
            ((Ixvotix.SignalLab.VclStruct.TSLRealVCInterfaceProxy*)(ABuffer.GetInterfaceProxy().ToPointer())));
        }
        /// <summary>
        /// As with AddData, the pointer and ASize go through unchecked, so the memory must stay
        /// valid for the whole call.
        /// </summary>
        public static unsafe void SetData(
          int Instance,
          uint AIndex,
          double*  ABuffer,
          int ASize)
        {
          Module1.bpp(
            Instance,
            AIndex,
            ABuffer,
            ASize);
        }
        public static unsafe void SetData(
          int Instance,
          uint AIndex,
          float*  ABuffer,
          int ASize)
        {
          Module1.bpp(
            Instance,
            AIndex,
            ABuffer,
            ASize);
        }
        public static unsafe void SetData(
          int Instance,
          uint AIndex,
          int*  ABuffer,
          int ASize)
        {
          Module1.bpp(
            Instance,
            AIndex,
            ABuffer,
            ASize);
        }
        public static unsafe void SetData(
          int Instance,
          uint AIndex,
          uint*  ABuffer,
          int ASize)
        {
          Module1.bpp(
            Instance,
            AIndex,
            ABuffer,
            ASize);
        }
        public static unsafe void SetData(
          int Instance,
          uint AIndex,
          short*  ABuffer,
          int ASize)
        {
          Module1.bpp(
            Instance,
            AIndex,
            ABuffer,
            ASize);
        }
        public static unsafe void SetData(
          int Instance,
          uint AIndex,
          ushort*  ABuffer,
          int ASize)
        {
          Module1.bpp(
            Instance,
            AIndex,
            ABuffer,
            ASize);
        }
        /// <summary>
        /// Get and Set form a property pair over bpq and bpr; the double is passed and returned as
        /// is.
        /// </summary>
        public static double GetSampleRateProp(
          int Instance)
        {
          return Module1.bpq(
            Instance);
        }
        public static void SetSampleRateProp(
          int Instance,
          double AValue)
        {
          Module1.bpr(
            Instance,
            AValue);
        }
      };
      public class TSLWaterfallData
      {
        public static void Clear(
          int Instance)
        {
          Module1.bps(
            Instance);
        }
      };
      public class TSLWaterfallXAxis
      {
        /// <summary>
        /// The return attribute marks the bool for one-byte marshaling whenever this method crosses
        /// an interop boundary.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool GetReversed(
          int Instance)
        {
          return Module1.bpt(
            Instance);
        }
        /// <summary>
        /// AValue carries the same one-byte marshaling as the result of GetReversed.
        /// </summary>
        public static void SetReversedProp(
          int Instance,
          [MarshalAs(UnmanagedType.U1)] bool AValue)
        {
          Module1.bpu(
            Instance,
            AValue);
        }
      };
      public class TSLWaterfallLegendView
      {
      };
      public class TSLWaterfallHighlighting
      {
      };
      public class TSLBasicWaterfall
      {
        public static void Print(
          int Instance)
        {
          Module1.bpv(
            Instance);
        }
        /// <summary>
        /// The four bounds and SaveHistory go through in the order XMin, XMax, YMin, YMax; nothing
        /// here checks that a minimum is below its maximum.
        /// </summary>
        public static void ZoomTo(
          int Instance,
          double XMin,
          double XMax,
          double YMin,
          double YMax,
          [MarshalAs(UnmanagedType.U1)] bool SaveHistory)
        {
          Module1.bpw(
            Instance,
            XMin,
            XMax,
            YMin,
            YMax,
            SaveHistory);
        }
        /// <summary>
        /// Same signature as ZoomTo, but it forwards to bpx instead of bpw.
        /// </summary>
        public static void ZoomToData(
          int Instance,
          double XMin,
          double XMax,
          double YMin,
          double YMax,
          [MarshalAs(UnmanagedType.U1)] bool SaveHistory)
        {
          Module1.bpx(
            Instance,
            XMin,
            XMax,
            YMin,
            YMax,
            SaveHistory);
        }
        /// <summary>
        /// Takes one value per axis rather than four bounds; SaveHistory is again marked for
        /// one-byte marshaling.
        /// </summary>
        public static void ZoomBy(
          int Instance,
          double XValue,
          double YValue,
          [MarshalAs(UnmanagedType.U1)] bool SaveHistory)
        {
          Module1.bpy(
            Instance,
            XValue,
            YValue,
            SaveHistory);
        }
      };
      public class TSLWaterfallDisplayLevelView
      {
      };
      public class TSLWaterfall
      {
        /// <summary>
        /// Each of the four classes that declare _LoagVCLLibrary_ forwards to the same ajd call and
        /// returns its int unchanged.
        /// </summary>
        public static int _LoagVCLLibrary_()
        {
          return Module1.ajd();
        }
        public static double GetToolTipZValue(
          int Instance)
        {
          return Module1.bpz(
            Instance);
        }
        /// <summary>
        /// Returns the int from bqa as is; no wrapper object is created.
        /// </summary>
        public static int GetWaterfallDataView(
          int Instance)
        {
          return Module1.bqa(
            Instance);
        }
        public static int GetVC_Data(
          int Instance)
        {
          return Module1.bqb(
            Instance);
        }
      };
      public class TSLWaterfallLayer
      {
        public static int _LoagVCLLibrary_()
        {
          return Module1.ajd();
        }
      };
      public class TSLExternalWaterfallElement
      {
        public static int _LoagVCLLibrary_()
        {
          return Module1.ajd();
        }
      };
      public class TSLExternalWaterfallMatrixLayer
      {
        public static int _LoagVCLLibrary_()
        {
          return Module1.ajd();
        }
      };
      public class TSLBasicWaterfallDataView
      {
      };
      public class TSLWaterfallDataView
      {
        /// <summary>
        /// The integer X and Y here and the double pair in GetValueAtScale select different native
        /// calls, bqc and bqd; neither checks range on this side.
        /// </summary>
        public static double GetValueAt(
          int Instance,
          int X,
          int Y)
        {
          return Module1.bqc(
            Instance,
            X,
            Y);
        }
        public static double GetValueAtScale(
          int Instance,
          double X,
          double Y)
        {
          return Module1.bqd(
            Instance,
            X,
            Y);
        }
      };
      public class TSLWaterfallYAxis
      {
      };
    }
    namespace Native
    {
      namespace SLLevelDisplay
      {
        /// <summary>
        /// Base for a custom axis label event handler: a subclass implements Delegate, and each
        /// instance holds its owner and a native dispatcher pointer that ClearReff or Dispose
        /// unhooks and frees.
        /// </summary>
        public abstract class _CustomAxisLabelEventBase_: System.IDisposable
        {
          /// <summary>
          /// Set once from the constructor argument.
          /// </summary>
          protected Object mOwner;
          /// <summary>
          /// Native dispatcher pointer; null means there is nothing to release, and every release
          /// path checks for null first.
          /// </summary>
          protected unsafe _CALLBACK_CustomAxisLabelEvent_*  _m_Dispatcher;
          public _CustomAxisLabelEventBase_(
            Object aOwner)
          {
            mOwner = aOwner;
          }

          /// <summary>
          /// Runs the same bie-then-delete pair that ClearReff and Dispose use on the current
          /// dispatcher.
          /// </summary>
          private unsafe void ReleaseDispatcher()
          {
            _CALLBACK_CustomAxisLabelEvent_* dispatcher;
            // The do/while(false) body runs at most once: only when the copied pointer is
            // non-null, and bie always comes before delete.
            if( (dispatcher = _m_Dispatcher)!=null ) do {
              Module1.bie( dispatcher);
              Module1.delete( dispatcher);
            }
            while( false );
          }
          /// <summary>
          /// A zero aHandle skips the property call but still releases the dispatcher. Nulling the
          /// field afterward makes a later Dispose do nothing: ClearReff(h, name) followed by
          /// Dispose() calls bie and delete once, not twice.
          /// </summary>
          public unsafe void ClearReff(
            int aHandle,
            string aEventName)
          {
            // The named method property is set to two zero pointers first, so the event is cleared
            // on the handle before the dispatcher is deleted.
            if( aHandle!=0 )
            Vcl.Native.Access.VCL_SetMethodProperty(
              aHandle,
              aEventName,
              (IntPtr)0,
              (IntPtr)0);
            _CALLBACK_CustomAxisLabelEvent_* dispatcher;
            if( (dispatcher = _m_Dispatcher)!=null ) do {
              Module1.bie( dispatcher);
              Module1.delete( dispatcher);
            }
            while( false );
            _m_Dispatcher=null;
          }
          /// <summary>
          /// The field is nulled after release, so calling Dispose after ClearReff, or calling
          /// Dispose twice, releases the dispatcher only once.
          /// </summary>
          protected virtual unsafe void Dispose(
            [MarshalAs(UnmanagedType.U1)] bool disposing)
          {
            // With disposing false nothing is released; only the explicit Dispose path frees the
            // native dispatcher.
            if( disposing )
            {
              _CALLBACK_CustomAxisLabelEvent_* dispatcher;
              if( (dispatcher = _m_Dispatcher)!=null ) do {
                Module1.bie( dispatcher);
                Module1.delete( dispatcher);
              }
              while( false );
              _m_Dispatcher=null;
            }
          }

          /// <summary>
          /// SuppressFinalize after the release tells the runtime not to run a finalizer for this
          /// instance.
          /// </summary>
          public void Dispose()
          {
            Dispose( true);
            GC.SuppressFinalize(
              this);
          }

          /// <summary>
          /// Subclasses supply the handler; it takes an int, a double and a string, named only P1
          /// to P3.
          /// </summary>
          public abstract void Delegate(
            int P1,
            double P2,
            string P3);
        };
      }
    }
    namespace Native
    {
      public class TSLLevelDisplayColor
      {
      };
      public class TSLLevelDisplayColors
      {
      };
      public class TSLBasicLevelAxis
      {
      };
      public class TSLLevelAxis
      {
      };
      public class TSLBasicLevelDisplayLabel
      {
      };
      public class TSLLevelDisplayLabel
      {
      };
      public class TSLBasicLevelDisplayLevelView
      {
      };
      public class TSLAxisDisplayLevelView
      {
      };
      /// <summary>
      /// The getter and setter pass LevelLabel as a plain int in both directions.
      /// </summary>
      public class TSLDisplayLevelView
      {
        public static int GetLevelLabel(
          int Instance)
        {
          return Module1.bqf(
            Instance);
        }
        public static void SetLevelLabel(
          int Instance,
          int AValue)
        {
          Module1.bqg(
            Instance,
            AValue);
        }
      };
    }
  }
}

/// <summary>
/// Size = 4 makes the slot exactly one int wide, so a GCHandle value can live in unmanaged memory
/// as a 32-bit integer.
/// </summary>
[StructLayout( LayoutKind.Sequential, Size = 4 )]
internal unsafe struct GcHandleSlotNineteen
{
  /// <summary>
  /// Makes a second, independent handle: the source int becomes a GCHandle, Alloc creates a new
  /// Normal handle to the same object, and that handle's value goes into target. For example, if
  /// source holds h1 for object O, target gets h2 for O, and freeing h1 later leaves h2 valid. Any
  /// handle already in target is overwritten, not freed.
  /// </summary>
  public static void CopyHandle(
    GcHandleSlotNineteen*  target,
    GcHandleSlotNineteen*  source)
  {
    GCHandle sourceHandle = GCHandle.FromIntPtr( new IntPtr( *(int*)source ) );
    IntPtr copy = GCHandle.ToIntPtr( GCHandle.Alloc( sourceHandle.Target ) );
    *(int*)target = (int)copy.ToPointer();
  }

  /// <summary>
  /// Frees the handle and zeroes the slot. The slot must hold a live handle, because FromIntPtr
  /// throws on zero, so releasing the same slot twice fails on the second call.
  /// </summary>
  public static void ReleaseHandle(
    GcHandleSlotNineteen*  slot)
  {
    GCHandle handle = GCHandle.FromIntPtr( new IntPtr( *(int*)slot ) );
    handle.Free();
    *(int*)slot = 0;
  }
};
