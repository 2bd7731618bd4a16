/*
 * Eighteen four-byte slot structs, GcHandleSlotOne through GcHandleSlotEighteen, each store a
 * GCHandle as a 32-bit int and share the same two operations. CopyHandle gives the target its own
 * new handle to the source's object, and ReleaseHandle frees a slot's handle and writes zero back.
 * A slot must already hold a handle when it is copied or released, and every copy is a separate
 * handle that needs its own release. The namespace b then declares an internal Exception type that
 * wraps System.Exception with message, inner-exception and serialization constructors.
 */
using System;
using System.Runtime.InteropServices;
using Vcl.Native;

/// <summary>
/// Size = 4 fixes the struct at one int. It declares no fields, so the methods reach the value only
/// through an int* cast of the struct pointer.
/// </summary>
[StructLayout( LayoutKind.Sequential, Size = 4 )]
internal unsafe struct GcHandleSlotOne
{
  /// <summary>
  /// Reads the int in source, turns it back into a GCHandle, allocates a fresh Normal handle to the
  /// same target object, and stores the new handle's value in target. The object stays alive while
  /// either handle exists.
  /// </summary>
  public static void CopyHandle(
    GcHandleSlotOne*  target,
    GcHandleSlotOne*  source)
  {
    GCHandle sourceHandle = GCHandle.FromIntPtr( new IntPtr( *(int*)source ) );
    IntPtr copy = GCHandle.ToIntPtr( GCHandle.Alloc( sourceHandle.Target ) );
    *(int*)target = (int)copy.ToPointer();
  }

  /// <summary>
  /// Free comes first, then the zero marks the slot as empty; a second release of the same slot
  /// throws, because FromIntPtr rejects zero.
  /// </summary>
  public static void ReleaseHandle(
    GcHandleSlotOne*  slot)
  {
    GCHandle handle = GCHandle.FromIntPtr( new IntPtr( *(int*)slot ) );
    handle.Free();
    *(int*)slot = 0;
  }
};

/// <summary>
/// As a distinct type, its pointers can't be passed to GcHandleSlotOne methods without a cast, even
/// though the layout is the same.
/// </summary>
[StructLayout( LayoutKind.Sequential, Size = 4 )]
internal unsafe struct GcHandleSlotTwo
{
  /// <summary>
  /// For example, if source holds handle value A for object O, then after the call target holds a
  /// different value B, also for O, so ReleaseHandle must run on both slots to free both handles.
  /// </summary>
  public static void CopyHandle(
    GcHandleSlotTwo*  target,
    GcHandleSlotTwo*  source)
  {
    GCHandle sourceHandle = GCHandle.FromIntPtr( new IntPtr( *(int*)source ) );
    IntPtr copy = GCHandle.ToIntPtr( GCHandle.Alloc( sourceHandle.Target ) );
    *(int*)target = (int)copy.ToPointer();
  }

  /// <summary>
  /// After Free the handle value must not be used again, so the slot is set to zero at once rather
  /// than left holding a stale value.
  /// </summary>
  public static void ReleaseHandle(
    GcHandleSlotTwo*  slot)
  {
    GCHandle handle = GCHandle.FromIntPtr( new IntPtr( *(int*)slot ) );
    handle.Free();
    *(int*)slot = 0;
  }
};

/// <summary>
/// GcHandleSlotThree through GcHandleSlotEighteen repeat the GcHandleSlotOne body unchanged; only
/// the type name differs.
/// </summary>
[StructLayout( LayoutKind.Sequential, Size = 4 )]
internal unsafe struct GcHandleSlotThree
{
  public static void CopyHandle(
    GcHandleSlotThree*  target,
    GcHandleSlotThree*  source)
  {
    // The handle made by Alloc is Normal, so it keeps the object alive but does not pin it; the
    // object can still move in memory.
    GCHandle sourceHandle = GCHandle.FromIntPtr( new IntPtr( *(int*)source ) );
    IntPtr copy = GCHandle.ToIntPtr( GCHandle.Alloc( sourceHandle.Target ) );
    *(int*)target = (int)copy.ToPointer();
  }

  public static void ReleaseHandle(
    GcHandleSlotThree*  slot)
  {
    // Once this Free runs, the object may be collected if nothing else refers to it, including no
    // handle in another slot.
    GCHandle handle = GCHandle.FromIntPtr( new IntPtr( *(int*)slot ) );
    handle.Free();
    *(int*)slot = 0;
  }
};

[StructLayout( LayoutKind.Sequential, Size = 4 )]
internal unsafe struct GcHandleSlotFour
{
  public static void CopyHandle(
    GcHandleSlotFour*  target,
    GcHandleSlotFour*  source)
  {
    // The source slot is only read; its handle stays valid and still needs its own ReleaseHandle.
    GCHandle sourceHandle = GCHandle.FromIntPtr( new IntPtr( *(int*)source ) );
    IntPtr copy = GCHandle.ToIntPtr( GCHandle.Alloc( sourceHandle.Target ) );
    *(int*)target = (int)copy.ToPointer();
  }

  public static void ReleaseHandle(
    GcHandleSlotFour*  slot)
  {
    GCHandle handle = GCHandle.FromIntPtr( new IntPtr( *(int*)slot ) );
    handle.Free();
    *(int*)slot = 0;
  }
};

[StructLayout( LayoutKind.Sequential, Size = 4 )]
internal unsafe struct GcHandleSlotFive
{
  public static void CopyHandle(
    GcHandleSlotFive*  target,
    GcHandleSlotFive*  source)
  {
    // Target is only written, never read, so its earlier content does not affect the result.
    GCHandle sourceHandle = GCHandle.FromIntPtr( new IntPtr( *(int*)source ) );
    IntPtr copy = GCHandle.ToIntPtr( GCHandle.Alloc( sourceHandle.Target ) );
    *(int*)target = (int)copy.ToPointer();
  }

  public static void ReleaseHandle(
    GcHandleSlotFive*  slot)
  {
    GCHandle handle = GCHandle.FromIntPtr( new IntPtr( *(int*)slot ) );
    handle.Free();
    *(int*)slot = 0;
  }
};

[StructLayout( LayoutKind.Sequential, Size = 4 )]
internal unsafe struct GcHandleSlotSix
{
  public static void CopyHandle(
    GcHandleSlotSix*  target,
    GcHandleSlotSix*  source)
  {
    GCHandle sourceHandle = GCHandle.FromIntPtr( new IntPtr( *(int*)source ) );
    IntPtr copy = GCHandle.ToIntPtr( GCHandle.Alloc( sourceHandle.Target ) );
    *(int*)target = (int)copy.ToPointer();
  }

  public static void ReleaseHandle(
    GcHandleSlotSix*  slot)
  {
    // Zeroing after Free leaves the slot reading as empty instead of naming a freed handle.
    GCHandle handle = GCHandle.FromIntPtr( new IntPtr( *(int*)slot ) );
    handle.Free();
    *(int*)slot = 0;
  }
};

[StructLayout( LayoutKind.Sequential, Size = 4 )]
internal unsafe struct GcHandleSlotSeven
{
  public static void CopyHandle(
    GcHandleSlotSeven*  target,
    GcHandleSlotSeven*  source)
  {
    // Both slots refer to one object, so a change made through either handle's Target is seen
    // through the other.
    GCHandle sourceHandle = GCHandle.FromIntPtr( new IntPtr( *(int*)source ) );
    IntPtr copy = GCHandle.ToIntPtr( GCHandle.Alloc( sourceHandle.Target ) );
    *(int*)target = (int)copy.ToPointer();
  }

  public static void ReleaseHandle(
    GcHandleSlotSeven*  slot)
  {
    GCHandle handle = GCHandle.FromIntPtr( new IntPtr( *(int*)slot ) );
    handle.Free();
    *(int*)slot = 0;
  }
};

[StructLayout( LayoutKind.Sequential, Size = 4 )]
internal unsafe struct GcHandleSlotEight
{
  public static void CopyHandle(
    GcHandleSlotEight*  target,
    GcHandleSlotEight*  source)
  {
    // A copy of a copy is still a new handle each time: copying h1 to get h2, then h2 to get h3,
    // leaves three handles to free.
    GCHandle sourceHandle = GCHandle.FromIntPtr( new IntPtr( *(int*)source ) );
    IntPtr copy = GCHandle.ToIntPtr( GCHandle.Alloc( sourceHandle.Target ) );
    *(int*)target = (int)copy.ToPointer();
  }

  public static void ReleaseHandle(
    GcHandleSlotEight*  slot)
  {
    GCHandle handle = GCHandle.FromIntPtr( new IntPtr( *(int*)slot ) );
    handle.Free();
    *(int*)slot = 0;
  }
};

[StructLayout( LayoutKind.Sequential, Size = 4 )]
internal unsafe struct GcHandleSlotNine
{
  public static void CopyHandle(
    GcHandleSlotNine*  target,
    GcHandleSlotNine*  source)
  {
    GCHandle sourceHandle = GCHandle.FromIntPtr( new IntPtr( *(int*)source ) );
    IntPtr copy = GCHandle.ToIntPtr( GCHandle.Alloc( sourceHandle.Target ) );
    *(int*)target = (int)copy.ToPointer();
  }

  public static void ReleaseHandle(
    GcHandleSlotNine*  slot)
  {
    // Frees only the handle in this slot; copies held in other slots remain valid.
    GCHandle handle = GCHandle.FromIntPtr( new IntPtr( *(int*)slot ) );
    handle.Free();
    *(int*)slot = 0;
  }
};

[StructLayout( LayoutKind.Sequential, Size = 4 )]
internal unsafe struct GcHandleSlotTen
{
  public static void CopyHandle(
    GcHandleSlotTen*  target,
    GcHandleSlotTen*  source)
  {
    GCHandle sourceHandle = GCHandle.FromIntPtr( new IntPtr( *(int*)source ) );
    IntPtr copy = GCHandle.ToIntPtr( GCHandle.Alloc( sourceHandle.Target ) );
    *(int*)target = (int)copy.ToPointer();
  }

  public static void ReleaseHandle(
    GcHandleSlotTen*  slot)
  {
    GCHandle handle = GCHandle.FromIntPtr( new IntPtr( *(int*)slot ) );
    handle.Free();
    *(int*)slot = 0;
  }
};

[StructLayout( LayoutKind.Sequential, Size = 4 )]
internal unsafe struct GcHandleSlotEleven
{
  public static void CopyHandle(
    GcHandleSlotEleven*  target,
    GcHandleSlotEleven*  source)
  {
    // If the source slot holds zero, FromIntPtr throws before any new handle is made, and target
    // is left untouched.
    GCHandle sourceHandle = GCHandle.FromIntPtr( new IntPtr( *(int*)source ) );
    IntPtr copy = GCHandle.ToIntPtr( GCHandle.Alloc( sourceHandle.Target ) );
    *(int*)target = (int)copy.ToPointer();
  }

  public static void ReleaseHandle(
    GcHandleSlotEleven*  slot)
  {
    GCHandle handle = GCHandle.FromIntPtr( new IntPtr( *(int*)slot ) );
    handle.Free();
    *(int*)slot = 0;
  }
};

[StructLayout( LayoutKind.Sequential, Size = 4 )]
internal unsafe struct GcHandleSlotTwelve
{
  public static void CopyHandle(
    GcHandleSlotTwelve*  target,
    GcHandleSlotTwelve*  source)
  {
    GCHandle sourceHandle = GCHandle.FromIntPtr( new IntPtr( *(int*)source ) );
    IntPtr copy = GCHandle.ToIntPtr( GCHandle.Alloc( sourceHandle.Target ) );
    *(int*)target = (int)copy.ToPointer();
  }

  public static void ReleaseHandle(
    GcHandleSlotTwelve*  slot)
  {
    GCHandle handle = GCHandle.FromIntPtr( new IntPtr( *(int*)slot ) );
    handle.Free();
    *(int*)slot = 0;
  }
};

[StructLayout( LayoutKind.Sequential, Size = 4 )]
internal unsafe struct GcHandleSlotThirteen
{
  public static void CopyHandle(
    GcHandleSlotThirteen*  target,
    GcHandleSlotThirteen*  source)
  {
    GCHandle sourceHandle = GCHandle.FromIntPtr( new IntPtr( *(int*)source ) );
    IntPtr copy = GCHandle.ToIntPtr( GCHandle.Alloc( sourceHandle.Target ) );
    *(int*)target = (int)copy.ToPointer();
  }

  public static void ReleaseHandle(
    GcHandleSlotThirteen*  slot)
  {
    GCHandle handle = GCHandle.FromIntPtr( new IntPtr( *(int*)slot ) );
    handle.Free();
    *(int*)slot = 0;
  }
};

[StructLayout( LayoutKind.Sequential, Size = 4 )]
internal unsafe struct GcHandleSlotFourteen
{
  public static void CopyHandle(
    GcHandleSlotFourteen*  target,
    GcHandleSlotFourteen*  source)
  {
    GCHandle sourceHandle = GCHandle.FromIntPtr( new IntPtr( *(int*)source ) );
    IntPtr copy = GCHandle.ToIntPtr( GCHandle.Alloc( sourceHandle.Target ) );
    *(int*)target = (int)copy.ToPointer();
  }

  public static void ReleaseHandle(
    GcHandleSlotFourteen*  slot)
  {
    GCHandle handle = GCHandle.FromIntPtr( new IntPtr( *(int*)slot ) );
    handle.Free();
    *(int*)slot = 0;
  }
};

[StructLayout( LayoutKind.Sequential, Size = 4 )]
internal unsafe struct GcHandleSlotFifteen
{
  public static void CopyHandle(
    GcHandleSlotFifteen*  target,
    GcHandleSlotFifteen*  source)
  {
    GCHandle sourceHandle = GCHandle.FromIntPtr( new IntPtr( *(int*)source ) );
    IntPtr copy = GCHandle.ToIntPtr( GCHandle.Alloc( sourceHandle.Target ) );
    *(int*)target = (int)copy.ToPointer();
  }

  public static void ReleaseHandle(
    GcHandleSlotFifteen*  slot)
  {
    GCHandle handle = GCHandle.FromIntPtr( new IntPtr( *(int*)slot ) );
    handle.Free();
    *(int*)slot = 0;
  }
};

[StructLayout( LayoutKind.Sequential, Size = 4 )]
internal unsafe struct GcHandleSlotSixteen
{
  public static void CopyHandle(
    GcHandleSlotSixteen*  target,
    GcHandleSlotSixteen*  source)
  {
    GCHandle sourceHandle = GCHandle.FromIntPtr( new IntPtr( *(int*)source ) );
    IntPtr copy = GCHandle.ToIntPtr( GCHandle.Alloc( sourceHandle.Target ) );
    *(int*)target = (int)copy.ToPointer();
  }

  public static void ReleaseHandle(
    GcHandleSlotSixteen*  slot)
  {
    GCHandle handle = GCHandle.FromIntPtr( new IntPtr( *(int*)slot ) );
    handle.Free();
    *(int*)slot = 0;
  }
};

[StructLayout( LayoutKind.Sequential, Size = 4 )]
internal unsafe struct GcHandleSlotSeventeen
{
  public static void CopyHandle(
    GcHandleSlotSeventeen*  target,
    GcHandleSlotSeventeen*  source)
  {
    GCHandle sourceHandle = GCHandle.FromIntPtr( new IntPtr( *(int*)source ) );
    IntPtr copy = GCHandle.ToIntPtr( GCHandle.Alloc( sourceHandle.Target ) );
    *(int*)target = (int)copy.ToPointer();
  }

  public static void ReleaseHandle(
    GcHandleSlotSeventeen*  slot)
  {
    GCHandle handle = GCHandle.FromIntPtr( new IntPtr( *(int*)slot ) );
    handle.Free();
    *(int*)slot = 0;
  }
};

[StructLayout( LayoutKind.Sequential, Size = 4 )]
internal unsafe struct GcHandleSlotEighteen
{
  public static void CopyHandle(
    GcHandleSlotEighteen*  target,
    GcHandleSlotEighteen*  source)
  {
    GCHandle sourceHandle = GCHandle.FromIntPtr( new IntPtr( *(int*)source ) );
    IntPtr copy = GCHandle.ToIntPtr( GCHandle.Alloc( sourceHandle.Target ) );
    *(int*)target = (int)copy.ToPointer();
  }

  public static void ReleaseHandle(
    GcHandleSlotEighteen*  slot)
  {
    // Release order among copied slots does not matter, since each Free touches only its own
    // handle.
    GCHandle handle = GCHandle.FromIntPtr( new IntPtr( *(int*)slot ) );
    handle.Free();
    *(int*)slot = 0;
  }
};

namespace b
{
  /// <summary>
  /// Serializable plus the protected constructor taking info and context let runtime serialization
  /// rebuild this exception. Inside namespace b the bare name Exception means this type, which is
  /// why the base is written as System.Exception.
  /// </summary>
  [Serializable()]
  internal class Exception: System.Exception
  {
    protected Exception(
      System.Runtime.Serialization.SerializationInfo info,
      System.Runtime.Serialization.StreamingContext context): base(
        info,
        context)
    {
    }

    /// <summary>
    /// Keeps the inner exception as the cause, so the original error and its stack trace stay
    /// reachable from this one.
    /// </summary>
    public Exception(
      string message,
      System.Exception innerException): base(
        message,
        innerException)
    {
    }

    /// <summary>
    /// Message-only form; InnerException stays null.
    /// </summary>
    public Exception(
      string message): base(
        message)
    {
    }

  };
}
