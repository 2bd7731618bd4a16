/*
 * Nine formats, pfDevice 0 to pfCustom 8; TVLBasicBitmap passes them to native code as a byte.
 */
namespace Vcl
{
    public enum PixelFormat
    {
        pfDevice, 
        pf1bit, 
        pf4bit, 
        pf8bit, 
        pf15bit, 
        pf16bit,
        pf24bit, 
        pf32bit, 
        pfCustom
    }
}
