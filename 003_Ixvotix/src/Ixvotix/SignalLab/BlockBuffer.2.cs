using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab
{
	public partial class BlockBuffer
	{
		internal unsafe BlockBuffer( TSLUniVCBufferProxy* proxy )
		{
			throw new NotImplementedException();
		}

		public override uint GetSize()
		{
			return FSize;
		}

		/// <summary>
		/// Copies the bytes into a new managed array.
		/// </summary>
		public unsafe byte[] ToArray()
		{
			byte[] result = new byte[ GetSize() ];
			if( result.Length > 0 )
				Marshal.Copy( (IntPtr)FDataPtr, result, 0, result.Length );

			return result;
		}

		protected virtual void PopulateCahces()
		{
			throw new NotImplementedException();
		}

		private void cso()
		{
			throw new NotImplementedException();
		}
	}
}
