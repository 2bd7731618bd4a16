/*
 * Static wrappers over Module1 that enumerate dispatchers and read a pin count or a name; only the
 * name call does more than pass its result through.
 */
using OpenWire.Native;

namespace OpenWire.Native
{
	public class Access
	{
		public static int VCL_GetDispatcherPinCount( int Dispatcher )
		{
			return Module1.VCL_GetDispatcherPinCount( Dispatcher ); 
		}

		public static string VCL_GetDispatcherName( int Dispatcher )
		{
			int AName = Module1.VCL_GetDispatcherName( Dispatcher );
			// A zero handle means there is no name, and it comes back as an empty string without
			// any destroy call.
			if( AName == 0 )
				return ( "" );

			string AResult;
			unsafe
			{
				AResult = new string( Module1.VCL_GetAnsiCString( AName ));
				// The native string is destroyed only after new string has copied its characters.
				Module1.VCL_DestroyAnsiString( AName ); 
			}
			return AResult;
		}


		public static int VCL_GetDispatcherCount()
		{
			return Module1.VCL_GetDispatcherCount();
		}

		public static int VCL_GetDispatcher( int DispatcherIndex )
		{
			return Module1.VCL_GetDispatcher( DispatcherIndex );
		}
	}
}
