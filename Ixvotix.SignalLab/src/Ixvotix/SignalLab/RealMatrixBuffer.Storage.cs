using System;

namespace Ixvotix.SignalLab
{
	public partial class RealMatrixBuffer
	{
		/// <summary>
		/// Wraps the native matrix behind the proxy and holds a reference to it until Dispose.
		/// </summary>
		internal unsafe RealMatrixBuffer( TSLUniVCBufferProxy* proxy )
		{
			pPasBuffer = (TSLExposedRealMatrix*)proxy->FBuffer;
			Module1.AddGenericBufferReference( proxy->FBuffer );
			PopulateCahces();
		}

		/// <summary>
		/// Releases the native matrix once.
		/// </summary>
		private unsafe void DestroyPasBuffer()
		{
			if( pPasBuffer == null )
				return;

			Module1.DestroyRealMatrixBuffer( (TSLVCSimpleRealMatrixBuffer*)pPasBuffer );
			pPasBuffer = null;
		}
	}
}
