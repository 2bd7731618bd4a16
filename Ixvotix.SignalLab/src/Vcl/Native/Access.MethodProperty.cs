using System;
using System.Runtime.InteropServices;

using AccessAdapter = System.Int32;

namespace Vcl.Native
{
    public partial class Access
    {
        /// <summary>
        /// Sets or, with Code and Data both 0, clears the method (event) property PropertyName of
        /// the native object. The name goes to the library as an ANSI string.
        /// </summary>
        public static void VCL_SetMethodProperty( AccessAdapter Object, string PropertyName, int Code, int Data )
        {
            VCL_SetMethodProperty( Object, PropertyName, (IntPtr)Code, (IntPtr)Data );
        }

        public static unsafe void VCL_SetMethodProperty( AccessAdapter Object, string PropertyName, IntPtr Code, IntPtr Data )
        {
            IntPtr name = Marshal.StringToHGlobalAnsi( PropertyName );
            try
            {
                Module1.VCL_SetMethodProperty( Object, (sbyte*)name, (void*)Code, (void*)Data );
            }
            finally
            {
                Marshal.FreeHGlobal( name );
            }
        }
    }
}
