/*
 * Static wrappers forward start, stop and queue-clearing requests for a native object, named by
 * its int Instance handle, directly to the matching NativeMethods entry points. The complex and
 * filter classes carry the same three methods, and both Start classes are empty.
 */
using OpenWire;
using Vcl.Core;
using Vcl.Controls;
using Vcl.Dbreg;
using Vcl.Editors;
using Vcl;
using Vcl.Buttons;

using static Ixvotix.SignalLab.Native.NativeMethods;

namespace Ixvotix.SignalLab.Native
{
	public class TSLBasicGenericComplex
	{
		/// <summary>
		/// ARate is passed through unchanged, with no range check at this level.
		/// </summary>
		public static void SendStartCommand( int Instance, double ARate )
		{
			_cpp_TSLBasicGenericComplexSendStartCommand( Instance, ARate );
		}

		public static void SendStopCommand( int Instance )
		{
			_cpp_TSLBasicGenericComplexSendStopCommand( Instance );
		}

		public static void ClearQueue( int Instance )
		{
			_cpp_TSLBasicGenericComplexClearQueue( Instance );
		}
	}

	public class TSLBasicStartGenericComplex
	{

	}

	public class TSLBasicGenericFilter
	{

		public static void SendStartCommand( int Instance, double ARate )
		{
			_cpp_TSLBasicGenericFilterSendStartCommand( Instance, ARate );
		}

		public static void SendStopCommand( int Instance )
		{
			_cpp_TSLBasicGenericFilterSendStopCommand( Instance );
		}

		public static void ClearQueue( int Instance)
		{
			_cpp_TSLBasicGenericFilterClearQueue( Instance );
		}
	}

	public class TSLBasicStartGenericFilter
	{

	}
}
