using System;

namespace Ixvotix.SignalLab
{
	public partial class RealMatrixBuffer
	{
		internal unsafe RealMatrixBuffer( TSLUniVCBufferProxy* proxy )
		{
			throw new NotImplementedException();
		}

		private void DestroyPasBuffer()
		{
			throw new NotImplementedException();
		}
	}
}
