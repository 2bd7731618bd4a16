/*
 * Exposes native bitmap operations as static methods. Each forwards to a NativeModule call with an
 * int Instance handle that selects the native bitmap, adding only enum casts.
 */
using Vcl;

namespace Ixvotix.SignalLab.Native
{
    public class TVLBasicBitmap
    {
		/// <summary>
		/// Returns the result of Module1.bba unchanged; unlike the other methods it takes no
		/// Instance handle.
		/// </summary>
		public static int _LoagVCLLibrary_() { return Module1.bba(); }
		public static void Resize( int Instance, int AWidth, int AHeight ) { NativeModule.BasicBitmap_Resize(Instance, AWidth, AHeight); }
		public static void SetSize( int Instance, int AWidth, int AHeight ) { NativeModule.BasicBitmap_SetSize(Instance, AWidth, AHeight); }
		/// <summary>
		/// APtr and AScanlineStep pass to native code unchanged; a pointer into managed memory must
		/// stay fixed until the call returns.
		/// </summary>
		public unsafe static void FromBuffer( int Instance, byte* APtr, int AScanlineStep ) { NativeModule.BasicBitmap_FromBuffer(Instance, APtr, AScanlineStep); }
		public unsafe static void ToBuffer( int Instance, byte* APtr, int AScanlineStep ) { NativeModule.BasicBitmap_ToBuffer(Instance, APtr, AScanlineStep); }
		public static unsafe HDC__* GetDC( int Instance ) { return NativeModule.BasicBitmap_GetDC(Instance); }
		/// <summary>
		/// Pixel format crosses as a byte in both directions, so the mapping depends on
		/// PixelFormat's numeric values, pfDevice 0 through pfCustom 8.
		/// </summary>
		public static Vcl.PixelFormat GetPixelFormat( int Instance ) { return (Vcl.PixelFormat)NativeModule.BasicBitmap_GetPixelFormat(Instance); }
		public static void SetPixelFormat( int Instance, Vcl.PixelFormat AValue ) { NativeModule.BasicBitmap_SetPixelFormat(Instance, (byte)AValue); }
		public static void SetHeight( int Instance, int AHeight ) { NativeModule.BasicBitmap_SetHeight(Instance, AHeight); }
		public static void SetWidth( int Instance, int AWidth ) { NativeModule.BasicBitmap_SetWidth(Instance, AWidth); }
		public static int GetVC_Height( int Instance ) { return NativeModule.BasicBitmap_GetHeight(Instance); }
		public static int GetVC_Width( int Instance ) { return NativeModule.BasicBitmap_GetWidth(Instance); }

        #region Constructors
        public TVLBasicBitmap()
        #endregion
        {
        }
    }
}
