using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab
{
	public partial class IntegerBuffer
	{
		public IntegerBuffer()
		{
			throw new NotImplementedException();
		}

		public IntegerBuffer( IntegerBuffer other )
		{
			throw new NotImplementedException();
		}

		public override uint GetSize()
		{
			return FSize;
		}

		/// <summary>
		/// Copies the values into a new managed array.
		/// </summary>
		public unsafe int[] ToArray()
		{
			int[] result = new int[ GetSize() ];
			if( result.Length > 0 )
				Marshal.Copy( (IntPtr)FDataPtr, result, 0, result.Length );

			return result;
		}

		/// <summary>
		/// Returns the interface proxy of the native buffer, which the PlotLab setters pass on.
		/// </summary>
		public IntPtr GetInterfaceProxy()
		{
			throw new NotImplementedException();
		}

		protected virtual void PopulateCahces()
		{
			throw new NotImplementedException();
		}

		private void csr()
		{
			throw new NotImplementedException();
		}

		public void Mod( int Value ) { throw new NotImplementedException(); }
		public void Mod( IntegerBuffer Other ) { throw new NotImplementedException(); }
		public void LShift( IntegerBuffer Other ) { throw new NotImplementedException(); }
		public void RShift( IntegerBuffer Other ) { throw new NotImplementedException(); }
	}
}
