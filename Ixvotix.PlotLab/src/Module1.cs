/*
 * Declares, on one partial class, the static storage and the native entry points that managed code
 * in this assembly calls into. Windows kernel and GDI functions and C runtime exports are bound
 * through DllImport. A larger set is marked MethodImplOptions.Unmanaged, so those bodies are
 * native code in the same image and run without a library lookup. The three-letter native entry
 * points declared without DllImport each take an int first, followed by scalars, element buffers
 * with a count, or pointers to proxy structs from the imported struct namespace. No method here
 * has a managed body, so every result and side effect comes from the native side. The static
 * fields are pinned at fixed addresses, so a pointer taken to one stays valid for as long as the
 * field exists.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using b.Progress;
using Ixvotix.SignalLab.VclStruct;

internal partial class Module1
{
   /// <summary>
   /// FixedAddressValueType keeps this static's storage at one address for its whole lifetime, so a
   /// pointer taken to it stays valid across calls instead of following a relocated copy. Like any
   /// C# static int it reads 0 until something writes it.
   /// </summary>
   [FixedAddressValueType]
   internal static int ProgressIndex;

   /// <summary>
   /// Holds a State value at a fixed address. It reads as default(State) until assigned, and
   /// assigning it copies the whole value rather than sharing a reference.
   /// </summary>
   [FixedAddressValueType]
   internal static State CurrentProgressState;

   /// <summary>
   /// A fixed-address flag. C# static initialisation makes it false until something sets it.
   /// </summary>
   [FixedAddressValueType]
   internal static bool IsProgressActive;

   /// <summary>
   /// A fixed-address State slot kept separate from the other State fields. A write here does not
   /// change CurrentProgressState, ActiveProgressState or SavedProgressState.
   /// </summary>
   [FixedAddressValueType]
   internal static State PendingProgressState;

   /// <summary>
   /// A fixed-address static int that starts at 0. It is signed, so a decrement from 0 gives -1
   /// rather than wrapping.
   /// </summary>
   [FixedAddressValueType]
   internal static int ReleaseCount;

   /// <summary>
   /// A fixed-address State slot, independent storage from the three other State fields in this
   /// class.
   /// </summary>
   [FixedAddressValueType]
   internal static State ActiveProgressState;

   /// <summary>
   /// A fixed-address State slot. Copying ActiveProgressState into it takes a snapshot, and later
   /// changes to the source do not show up here.
   /// </summary>
   [FixedAddressValueType]
   internal static State SavedProgressState;

   /// <summary>
   /// An unsigned size kept beside the begin and end pointers below. Because it is uint,
   /// subtracting 1 from 0 in an unchecked context wraps to 4294967295 instead of going negative.
   /// </summary>
   [FixedAddressValueType]
   internal static uint __exit_list_size_app_domain;

   /// <summary>
   /// Points at a sequence of delegate*&lt;void&gt; slots, each a managed-convention function
   /// pointer that takes no arguments and returns nothing. In C#, subtracting two such pointers
   /// gives a count of slots, not bytes: end minus begin equal to 2 means two slots, which span 16
   /// bytes in a 64-bit process.
   /// </summary>
   [FixedAddressValueType]
   internal unsafe static delegate*<void>* __onexitbegin_app_domain;

   /// <summary>
   /// The partner of the begin pointer above. Indexing begin[i] reads the i-th slot, and i must
   /// stay below end minus begin for the read to land inside the range those two pointers bound.
   /// </summary>
   [FixedAddressValueType]
   internal unsafe static delegate*<void>* __onexitend_app_domain;

   /// <summary>
   /// A raw untyped pointer at a fixed address. The garbage collector neither tracks nor frees
   /// whatever it points to, so its lifetime is whatever the code that stored it arranges.
   /// </summary>
   [FixedAddressValueType]
   internal unsafe static void* ExitHandle;

   /// <summary>
   /// A fixed-address static int that starts at 0.
   /// </summary>
   [FixedAddressValueType]
   internal static int ExitCount;

   /// <summary>
   /// Reverses EncodePointer within the same process, so DecodePointer(EncodePointer(p)) gives back
   /// p. The ReliabilityContract lets it be called inside a constrained execution region, and
   /// SecurityCritical keeps transparent code from calling it directly.
   /// </summary>
   [DllImport("KERNEL32.dll")]
   [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
   [SuppressUnmanagedCodeSecurity]
   [SecurityCritical]
   public unsafe static extern void* DecodePointer(void* Ptr);

   /// <summary>
   /// Returns the encoded form of a null pointer. A slot holding encoded values can then be tested
   /// for "empty" by comparing against this result, since an encoded null is not itself zero. Cdecl
   /// means the caller cleans up the stack, which makes no difference here because it takes no
   /// arguments.
   /// </summary>
   [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl)]
   [SuppressUnmanagedCodeSecurity]
   [SecurityCritical]
   [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
   public unsafe static extern void* _encoded_null();

   /// <summary>
   /// Produces a process-specific encoding of Ptr. The encoded value is not a usable address: it
   /// must go through DecodePointer in the same process before it is dereferenced or called.
   /// </summary>
   [DllImport("KERNEL32.dll")]
   [SecurityCritical]
   [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
   [SuppressUnmanagedCodeSecurity]
   public unsafe static extern void* EncodePointer(void* Ptr);

   /// <summary>
   /// Unmanaged means the body is native code in this image, reached without a DllImport lookup.
   /// PreserveSig keeps the declared return shape instead of turning a failure HRESULT into an
   /// exception. SuppressUnmanagedCodeSecurity removes the per-call stack walk for unmanaged-code
   /// permission. This one returns nothing, so its only effects are on the native side.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bkq(int p0);

   /// <summary>
   /// Returns an int produced entirely by the native body; no managed post-processing is applied to
   /// it.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int bkr(int p0);

   /// <summary>
   /// Takes two ints by value. Nothing flows back through the arguments, so any result is visible
   /// only through other native calls.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bks(int p0, int p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int bkt(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bku(int p0, int p1);

   /// <summary>
   /// MarshalAs U1 declares the result as a single byte on the native side instead of the four-byte
   /// Win32 BOOL. A byte of 0 reads as false and any nonzero byte reads as true.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   [return: MarshalAs(UnmanagedType.U1)]
   internal extern static bool bkv(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bkw(int p0, int p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int bkx(int p0);

   /// <summary>
   /// Takes three ints by value and returns an int; it is the only entry in this group with three
   /// int parameters.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int bky(int p0, int p1, int p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int bkz(int p0, int p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bla(int p0, int p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int blb(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int blc(int p0);

   /// <summary>
   /// The uint* argument must point at real storage for the duration of the call. A local works
   /// directly, as in uint v; bld(h, &amp;v). A uint field of a class or an array element first
   /// needs a fixed statement, because the garbage collector may move those.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bld(int p0, uint* p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int ble(int p0);

   /// <summary>
   /// Same parameter shape as bld, an int followed by a uint pointer, with the same rule that the
   /// pointed-to storage stays pinned while the call runs.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void blf(int p0, uint* p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int blg(int p0);

   /// <summary>
   /// Returns a double by value straight from native code; PreserveSig means no wrapping or
   /// conversion is applied.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static double blh(int p0);

   /// <summary>
   /// Takes an int and a double. Doubles pass by value at full 64-bit precision, so 0.1 reaches the
   /// native side as the same binary value the caller held.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bli(int p0, double p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static double blj(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void blk(int p0, double p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int bll(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void blm(int p0, int p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int bln(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void blo(int p0, int p1);

   /// <summary>
   /// Another one-byte bool result. Callers test it directly, and a native result byte of 2 still
   /// reads as true.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   [return: MarshalAs(UnmanagedType.U1)]
   internal extern static bool blp(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int blq(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int blr(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bls(int p0, int p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int blt(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void blu(int p0, int p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   [return: MarshalAs(UnmanagedType.U1)]
   internal extern static bool blv(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int blw(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   [return: MarshalAs(UnmanagedType.U1)]
   internal extern static bool blx(int p0);

   /// <summary>
   /// Returns a raw void*. The garbage collector does not own or track what it points to, so
   /// holding the pointer in a managed field keeps nothing alive or freed.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void* bly(int p0, double p1);

   /// <summary>
   /// Same signature as bly, an int and a double returning void*, so the two are interchangeable at
   /// a call site only by name; the compiler cannot tell them apart by type.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void* blz(int p0, double p1);

   /// <summary>
   /// Accepts an untyped pointer, so any pointer type converts to it implicitly and the compiler
   /// checks nothing about what it points at.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static int bma(int p0, void* p1);

   /// <summary>
   /// Returns a double*, which can be indexed like an array: r[2] reads the third double, 16 bytes
   /// past r. Such reads go straight to native memory.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static double* bmb(int p0, void* p1);

   /// <summary>
   /// Takes an untyped pointer and a double*. Both must stay valid until the call returns, which
   /// for managed arrays means pinning them with fixed.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmc(int p0, void* p1, double* p2);

   /// <summary>
   /// Takes an int and an untyped pointer and returns nothing.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmd(int p0, void* p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int bme(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bmf(int p0, int p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int bmg(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bmh(int p0, int p1);

   /// <summary>
   /// Six bmi overloads differ only in element pointer type (ushort, short, uint, int, float,
   /// double), each with a uint count. C# picks the overload from the pointer's static type. A bare
   /// null is ambiguous across all six and fails to compile, so callers write something like bmi(h,
   /// (double*)null, 0).
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmi(int p0, ushort* p1, uint p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmi(int p0, short* p1, uint p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmi(int p0, uint* p1, uint p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmi(int p0, int* p1, uint p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmi(int p0, float* p1, uint p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmi(int p0, double* p1, uint p2);

   /// <summary>
   /// These two bmi forms take a pointer to a proxy struct and no count, so an argument typed as a
   /// proxy struct pointer always lands here instead of on the counted forms.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmi(int p0, TSLRealVCInterfaceProxy* p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmi(int p0, TSLIntegerVCInterfaceProxy* p1);

   /// <summary>
   /// The bmj overloads take two pointers of the same element type plus a uint count. Mixing types,
   /// such as a float* with a double*, matches no overload and fails to compile; there is no
   /// implicit conversion between pointer types.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmj(int p0, ushort* p1, ushort* p2, uint p3);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmj(int p0, short* p1, short* p2, uint p3);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmj(int p0, uint* p1, uint* p2, uint p3);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmj(int p0, int* p1, int* p2, uint p3);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmj(int p0, float* p1, float* p2, uint p3);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmj(int p0, double* p1, double* p2, uint p3);

   /// <summary>
   /// The proxy-struct pair forms of bmj drop the count, as the single-pointer proxy forms of bmi
   /// do.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmj(int p0, TSLRealVCInterfaceProxy* p1, TSLRealVCInterfaceProxy* p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmj(int p0, TSLIntegerVCInterfaceProxy* p1, TSLIntegerVCInterfaceProxy* p2);

   /// <summary>
   /// Unlike every other bmk element form, the ushort form takes its count as int, not uint. A
   /// negative int count compiles only here; the other element types need an explicit cast.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmk(int p0, ushort* p1, int p2);

   /// <summary>
   /// Each bmk shape comes in a form with and without a trailing one-byte bool. Extern methods have
   /// no default arguments, so leaving out the bool simply selects the shorter overload.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmk(int p0, ushort* p1, int p2, [MarshalAs(UnmanagedType.U1)] bool p3);

   /// <summary>
   /// For short* and the element types after it the count is uint, so an int variable n must be
   /// cast, as in (uint)n. In an unchecked context n = -1 becomes 4294967295.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmk(int p0, short* p1, uint p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmk(int p0, short* p1, uint p2, [MarshalAs(UnmanagedType.U1)] bool p3);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmk(int p0, uint* p1, uint p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmk(int p0, uint* p1, uint p2, [MarshalAs(UnmanagedType.U1)] bool p3);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmk(int p0, int* p1, uint p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmk(int p0, int* p1, uint p2, [MarshalAs(UnmanagedType.U1)] bool p3);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmk(int p0, float* p1, uint p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmk(int p0, float* p1, uint p2, [MarshalAs(UnmanagedType.U1)] bool p3);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmk(int p0, double* p1, uint p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmk(int p0, double* p1, uint p2, [MarshalAs(UnmanagedType.U1)] bool p3);

   /// <summary>
   /// The proxy forms of bmk take a pointer to a proxy struct, optionally followed by the bool, and
   /// no count.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmk(int p0, TSLRealVCInterfaceProxy* p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmk(int p0, TSLRealVCInterfaceProxy* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmk(int p0, TSLIntegerVCInterfaceProxy* p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmk(int p0, TSLIntegerVCInterfaceProxy* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

   /// <summary>
   /// bml pairs two pointers of one element type with a uint count, and here even the ushort form
   /// uses uint, unlike bmk's ushort form. Every shape also has an overload with a trailing
   /// one-byte bool.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bml(int p0, ushort* p1, ushort* p2, uint p3);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bml(int p0, ushort* p1, ushort* p2, uint p3, [MarshalAs(UnmanagedType.U1)] bool p4);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bml(int p0, short* p1, short* p2, uint p3);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bml(int p0, short* p1, short* p2, uint p3, [MarshalAs(UnmanagedType.U1)] bool p4);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bml(int p0, uint* p1, uint* p2, uint p3);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bml(int p0, uint* p1, uint* p2, uint p3, [MarshalAs(UnmanagedType.U1)] bool p4);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bml(int p0, int* p1, int* p2, uint p3);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bml(int p0, int* p1, int* p2, uint p3, [MarshalAs(UnmanagedType.U1)] bool p4);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bml(int p0, float* p1, float* p2, uint p3);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bml(int p0, float* p1, float* p2, uint p3, [MarshalAs(UnmanagedType.U1)] bool p4);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bml(int p0, double* p1, double* p2, uint p3);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bml(int p0, double* p1, double* p2, uint p3, [MarshalAs(UnmanagedType.U1)] bool p4);

   /// <summary>
   /// The proxy-struct forms of bml take two struct pointers of the same type, optionally followed
   /// by the bool, with no count.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bml(int p0, TSLRealVCInterfaceProxy* p1, TSLRealVCInterfaceProxy* p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bml(int p0, TSLRealVCInterfaceProxy* p1, TSLRealVCInterfaceProxy* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bml(int p0, TSLIntegerVCInterfaceProxy* p1, TSLIntegerVCInterfaceProxy* p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bml(int p0, TSLIntegerVCInterfaceProxy* p1, TSLIntegerVCInterfaceProxy* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

   /// <summary>
   /// Takes only the leading int and returns nothing.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bmm(int p0);

   /// <summary>
   /// A double argument with an optional trailing bool overload. A call with two arguments binds to
   /// this one, and adding true or false selects the next.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bmn(int p0, double p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bmn(int p0, double p1, [MarshalAs(UnmanagedType.U1)] bool p2);

   /// <summary>
   /// Two doubles with an optional bool overload. Integer literals convert implicitly, so bmo(h, 1,
   /// 2) passes 1.0 and 2.0.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bmo(int p0, double p1, double p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bmo(int p0, double p1, double p2, [MarshalAs(UnmanagedType.U1)] bool p3);

   /// <summary>
   /// Returns an int computed natively from the leading int.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int bmp(int p0);

   /// <summary>
   /// Takes a single double*; a local double passed as &amp;d needs no fixed statement because
   /// locals do not move.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmq(int p0, double* p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmr(int p0, double* p1);

   /// <summary>
   /// Two double* arguments. If both point into the same managed array, a single fixed on that
   /// array covers both.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bms(int p0, double* p1, double* p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int bmt(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmu(int p0, double* p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmv(int p0, double* p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bmw(int p0, double* p1, double* p2);

   /// <summary>
   /// Returns a double computed natively from the leading int.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static double bmx(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bmy(int p0, double p1);

   /// <summary>
   /// Takes two ints and returns nothing.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bmz(int p0, int p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int bna(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int bnb(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int bnc(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int bnd(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int bne(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int bnf(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bng(int p0);

   /// <summary>
   /// A double plus an optional bool overload, the same pattern as bmn and boi.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bnh(int p0, double p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bnh(int p0, double p1, [MarshalAs(UnmanagedType.U1)] bool p2);

   /// <summary>
   /// Two doubles with an optional bool overload, the same parameter shape as bnj below; only the
   /// method name separates them.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bni(int p0, double p1, double p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bni(int p0, double p1, double p2, [MarshalAs(UnmanagedType.U1)] bool p3);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bnj(int p0, double p1, double p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bnj(int p0, double p1, double p2, [MarshalAs(UnmanagedType.U1)] bool p3);

   /// <summary>
   /// char in C# is a 16-bit UTF-16 code unit, so this takes UTF-16 text. Writing fixed(char* p =
   /// s) on a string gives a pointer to its first character, and the .NET string buffer is followed
   /// by a null character.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bnk(int p0, char* p1);

   /// <summary>
   /// Takes three ints and a double*, and returns a one-byte bool. The double* target must stay
   /// pinned for the whole call.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   [return: MarshalAs(UnmanagedType.U1)]
   internal unsafe extern static bool bnl(int p0, int p1, int p2, double* p3);

   /// <summary>
   /// Takes an int and a double and returns an int. The double is passed unrounded; any conversion
   /// to an integer happens in the native body.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int bnm(int p0, double p1);

   /// <summary>
   /// Returns a double from two int inputs.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static double bnn(int p0, int p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static double bno(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static double bnp(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static double bnq(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static double bnr(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int bns(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int bnt(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static double bnu(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static double bnv(int p0);

   /// <summary>
   /// A one-byte bool result computed natively from the leading int.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   [return: MarshalAs(UnmanagedType.U1)]
   internal extern static bool bnw(int p0);

   /// <summary>
   /// Another UTF-16 char* parameter. An empty string still yields a valid pointer, to its
   /// terminating null character.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bnx(int p0, char* p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bny(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bnz(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void boa(int p0);

   /// <summary>
   /// Takes a pointer to a slot holding a bitmap handle, so the callee can read or replace the
   /// handle in place. A local HBITMAP__* h passed as &amp;h needs no pinning. GDI bitmap handles
   /// are released with DeleteObject, not with delete.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bob(int p0, HBITMAP__** p1);

   /// <summary>
   /// Three ints and two double* arguments with a one-byte bool result. Both pointers must stay
   /// valid until the call returns.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   [return: MarshalAs(UnmanagedType.U1)]
   internal unsafe extern static bool boc(int p0, int p1, int p2, double* p3, double* p4);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bod(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void boe(int p0);

   /// <summary>
   /// A UTF-16 char* argument with the same rules as bnk.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bof(int p0, char* p1);

   /// <summary>
   /// A UTF-16 char* argument with the same rules as bnk.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bog(int p0, char* p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void boh(int p0);

   /// <summary>
   /// The first of three boi overloads, an int and a double.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void boi(int p0, double p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void boi(int p0, double p1, [MarshalAs(UnmanagedType.U1)] bool p2);

   /// <summary>
   /// The third boi overload takes two doubles. A call boi(h, 1.0, true) binds to the bool form
   /// because bool does not convert to double, while boi(h, 1.0, 2) binds here with 2 widened to
   /// 2.0.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void boi(int p0, double p1, double p2);

   /// <summary>
   /// Four doubles follow the int. boj and bok share this exact signature, so a call picks one only
   /// by name.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void boj(int p0, double p1, double p2, double p3, double p4);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bok(int p0, double p1, double p2, double p3, double p4);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bol(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bom(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bon(int p0);

   /// <summary>
   /// Returns a uint. Storing it in an int needs a cast, and a value of 4294967295 becomes -1 under
   /// an unchecked cast.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static uint boo(int p0);

   /// <summary>
   /// Takes a uint, so a negative int argument must be cast explicitly and arrives wrapped.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bop(int p0, uint p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   [return: MarshalAs(UnmanagedType.U1)]
   internal extern static bool boq(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   [return: MarshalAs(UnmanagedType.U1)]
   internal extern static bool bor(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   [return: MarshalAs(UnmanagedType.U1)]
   internal extern static bool bos(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   [return: MarshalAs(UnmanagedType.U1)]
   internal extern static bool bot(int p0);

   /// <summary>
   /// The bool argument crosses as a single byte because of MarshalAs U1.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bou(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   [return: MarshalAs(UnmanagedType.U1)]
   internal extern static bool bov(int p0);

   /// <summary>
   /// Returns a double computed natively from the leading int. bow, box, boy and boz share this
   /// signature.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static double bow(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static double box(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static double boy(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static double boz(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   [return: MarshalAs(UnmanagedType.U1)]
   internal extern static bool bpa(int p0);

   /// <summary>
   /// Two doubles and a bool with no shorter overload, so the bool is always passed.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bpb(int p0, double p1, double p2, [MarshalAs(UnmanagedType.U1)] bool p3);

   /// <summary>
   /// Four doubles and a bool, and the bool has no overload without it. bpc and bpd share this
   /// signature.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bpc(int p0, double p1, double p2, double p3, double p4, [MarshalAs(UnmanagedType.U1)] bool p5);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bpd(int p0, double p1, double p2, double p3, double p4, [MarshalAs(UnmanagedType.U1)] bool p5);

   /// <summary>
   /// Takes UTF-16 text through a char*, pinned the same way as for bnk.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bpe(int p0, char* p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bpf(int p0);

   /// <summary>
   /// Without an EntryPoint setting, DllImport looks up the export by the method's own name, so
   /// renaming this method changes the symbol it searches for and the call fails with
   /// EntryPointNotFoundException. SetLastError makes the runtime capture the last Win32 error
   /// after the call, to be read with Marshal.GetLastWin32Error.
   /// </summary>
   [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
   [MethodImpl(MethodImplOptions.Unmanaged)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void* Allocate(uint p0);

   /// <summary>
   /// Also bound by its method name in the same runtime library. It takes an untyped pointer, so
   /// any pointer type converts to it without a cast.
   /// </summary>
   [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
   [MethodImpl(MethodImplOptions.Unmanaged)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void delete(void* p0);

   /// <summary>
   /// StdCall is the Win32 API convention, where the callee cleans up the stack. DeleteObject
   /// returns nonzero on success and zero when the handle is invalid or is still selected into a
   /// device context.
   /// </summary>
   [DllImport("GDI32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
   [MethodImpl(MethodImplOptions.Unmanaged)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static int DeleteObject(void* p0);

   /// <summary>
   /// sbyte* means 8-bit characters. C# has no implicit conversion from string to sbyte*, so text
   /// must first be encoded into a byte buffer and a pointer to that buffer fixed. bpg, bph, bpi
   /// and bpj share this signature and bind by name.
   /// </summary>
   [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
   [MethodImpl(MethodImplOptions.Unmanaged)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static int bpg(sbyte* p0);

   [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
   [MethodImpl(MethodImplOptions.Unmanaged)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static int bph(sbyte* p0);

   [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
   [MethodImpl(MethodImplOptions.Unmanaged)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static int bpi(sbyte* p0);

   [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
   [MethodImpl(MethodImplOptions.Unmanaged)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static int bpj(sbyte* p0);

   /// <summary>
   /// Takes only the leading int and returns nothing.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bpk(int p0);

   /// <summary>
   /// Takes two int* arguments and returns a double*. The returned memory is native and untracked
   /// by the garbage collector, and bpm below has the same signature.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static double* bpl(int p0, int* p1, int* p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static double* bpm(int p0, int* p1, int* p2);

   /// <summary>
   /// Takes a single double* and returns nothing.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bpn(int p0, double* p1);

   /// <summary>
   /// The bpo overloads pair an element pointer with an int count, not a uint, so a negative count
   /// compiles for every element type here.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bpo(int p0, ushort* p1, int p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bpo(int p0, short* p1, int p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bpo(int p0, uint* p1, int p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bpo(int p0, int* p1, int p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bpo(int p0, float* p1, int p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bpo(int p0, double* p1, int p2);

   /// <summary>
   /// The proxy forms of bpo take one struct pointer and no count, as in the other overload
   /// families.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bpo(int p0, TSLRealVCInterfaceProxy* p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bpo(int p0, TSLIntegerVCInterfaceProxy* p1);

   /// <summary>
   /// bpp puts a uint between the leading int and the element pointer, followed by an int count.
   /// Swapping the two numeric arguments compiles only when the values convert, since int does not
   /// convert to uint implicitly.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bpp(int p0, uint p1, ushort* p2, int p3);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bpp(int p0, uint p1, short* p2, int p3);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bpp(int p0, uint p1, uint* p2, int p3);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bpp(int p0, uint p1, int* p2, int p3);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bpp(int p0, uint p1, float* p2, int p3);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bpp(int p0, uint p1, double* p2, int p3);

   /// <summary>
   /// The proxy forms of bpp keep the uint but drop the count.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bpp(int p0, uint p1, TSLRealVCInterfaceProxy* p2);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bpp(int p0, uint p1, TSLIntegerVCInterfaceProxy* p2);

   /// <summary>
   /// Returns a double computed natively from the leading int.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static double bpq(int p0);

   /// <summary>
   /// Takes an int and a double and returns nothing.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bpr(int p0, double p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bps(int p0);

   /// <summary>
   /// A one-byte bool result, read as true for any nonzero byte.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   [return: MarshalAs(UnmanagedType.U1)]
   internal extern static bool bpt(int p0);

   /// <summary>
   /// The bool argument crosses as a single byte.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bpu(int p0, [MarshalAs(UnmanagedType.U1)] bool p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bpv(int p0);

   /// <summary>
   /// Four doubles and a required bool. bpw and bpx share this signature, as bpc and bpd do.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bpw(int p0, double p1, double p2, double p3, double p4, [MarshalAs(UnmanagedType.U1)] bool p5);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bpx(int p0, double p1, double p2, double p3, double p4, [MarshalAs(UnmanagedType.U1)] bool p5);

   /// <summary>
   /// Two doubles and a required bool, the same shape as bpb.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bpy(int p0, double p1, double p2, [MarshalAs(UnmanagedType.U1)] bool p3);

   /// <summary>
   /// Returns a double computed natively from the leading int.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static double bpz(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int bqa(int p0);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int bqb(int p0);

   /// <summary>
   /// Returns a double from three int inputs.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static double bqc(int p0, int p1, int p2);

   /// <summary>
   /// Takes an int and two doubles and returns a double.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static double bqd(int p0, double p1, double p2);

   /// <summary>
   /// A UTF-16 char* argument with the same pinning rule as the other char* entry points.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void bqe(int p0, char* p1);

   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static int bqf(int p0);

   /// <summary>
   /// Takes two ints and returns nothing.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void bqg(int p0, int p1);

   /// <summary>
   /// Bound by name in the runtime library with SetLastError, so it takes the same care as bpg when
   /// renaming and when reading the error code afterwards.
   /// </summary>
   [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
   [MethodImpl(MethodImplOptions.Unmanaged)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static int bqh(sbyte* p0);

   /// <summary>
   /// Takes no arguments and returns an opaque void* that is compared or stored, never dereferenced
   /// as any known type.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static void* _getFiberPtrId();

   /// <summary>
   /// The C runtime's fatal-error exit: it reports the runtime error identified by the int and ends
   /// the process, so code after a call to it does not run.
   /// </summary>
   [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
   [MethodImpl(MethodImplOptions.Unmanaged)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void _amsg_exit(int p0);

   /// <summary>
   /// Initialises the C runtime's buffer-overrun security cookie. It has to run before any function
   /// that checks the cookie on return, or that check compares against a value set too late.
   /// </summary>
   [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void __security_init_cookie();

   /// <summary>
   /// Suspends the calling thread for the given number of milliseconds. A value of 0 gives up the
   /// rest of the time slice, and 4294967295 (INFINITE) blocks forever.
   /// </summary>
   [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
   [MethodImpl(MethodImplOptions.Unmanaged)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void Sleep(uint p0);

   /// <summary>
   /// Runs the C runtime's registered exit handlers and flushes its streams without ending the
   /// process, so execution continues after it returns.
   /// </summary>
   [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
   [MethodImpl(MethodImplOptions.Unmanaged)]
   [SuppressUnmanagedCodeSecurity]
   internal extern static void _cexit();

   /// <summary>
   /// Takes the exception and context record pointers handed to an exception filter and returns a
   /// filter result, such as 0 to keep searching for a handler or 1 to run the handler.
   /// </summary>
   [DllImport("MSVCR100.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
   [MethodImpl(MethodImplOptions.Unmanaged)]
   [SuppressUnmanagedCodeSecurity]
   internal unsafe extern static int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);
}
