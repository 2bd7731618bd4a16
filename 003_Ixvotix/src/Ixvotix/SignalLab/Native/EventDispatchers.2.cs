using System;

namespace Ixvotix.SignalLab.Native.SLGenericFilter
{
	public partial class _ProcessDataEvent_
	{
		/// <summary>
		/// Creates the native dispatcher for aDelegate and sets it as the event aEventName of aHandle.
		/// </summary>
		public void AddReff( int aHandle, string aEventName, ProcessBlockNotify aDelegate )
		{
			throw new NotImplementedException();
		}
	}
}

namespace Ixvotix.SignalLab.Native.SLGenericReal
{
	public partial class _ProcessDataEvent_
	{
		public void AddReff( int aHandle, string aEventName, ProcessRealNotify aDelegate )
		{
			throw new NotImplementedException();
		}
	}
}

namespace Ixvotix.SignalLab.Native.SLGenericRealMatrix
{
	public partial class _ProcessDataEvent_
	{
		public void AddReff( int aHandle, string aEventName, ProcessRealMatrixNotify aDelegate )
		{
			throw new NotImplementedException();
		}
	}
}

namespace Ixvotix.SignalLab.Native.SLGenericGen
{
	public partial class _GenerateEvent_
	{
		public void AddReff( int aHandle, string aEventName, BlockBufferGenEvent aDelegate )
		{
			throw new NotImplementedException();
		}
	}
}

namespace Ixvotix.SignalLab.Native.SLGenericRealGen
{
	public partial class _GenerateEvent_
	{
		public void AddReff( int aHandle, string aEventName, RealBufferGenEvent aDelegate )
		{
			throw new NotImplementedException();
		}
	}
}
