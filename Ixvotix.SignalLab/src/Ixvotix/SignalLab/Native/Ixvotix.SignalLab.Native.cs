/*
 * Static wrappers forward calls to native code; SendData passes an instance number and a buffer's
 * unmanaged proxy pointer across.
 */
using System.Runtime.ExceptionServices;

namespace Ixvotix.SignalLab.Native
{
    public class TSLGenericFilter
    {
        public static void _LoagVCLLibrary_()
        {
            Module1.bbb();
        }

        public static unsafe void SendData( int Instance, BlockBuffer OutBuffer )
        {
            // The proxy is an unmanaged pointer, so this method must be declared unsafe.
            TSLUniVCBufferProxy* lproxy = OutBuffer.GetProxy();
            NativeModule.GenericFilterSendData( Instance, lproxy );
        }
    }
}
