using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab
{
	public partial class RealBuffer
	{
		public RealBuffer()
		{
			throw new NotImplementedException();
		}

		public RealBuffer( RealBuffer other )
		{
			throw new NotImplementedException();
		}

		internal unsafe RealBuffer( TSLUniVCBufferProxy* proxy )
		{
			throw new NotImplementedException();
		}

		public override uint GetSize()
		{
			return FSize;
		}

		/// <summary>
		/// Copies the samples into a new managed array.
		/// </summary>
		public unsafe double[] ToArray()
		{
			double[] result = new double[ GetSize() ];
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

		private void csp()
		{
			throw new NotImplementedException();
		}

		public void Add( double Value ) { throw new NotImplementedException(); }
		public void Add( RealBuffer Other ) { throw new NotImplementedException(); }
		public void Subtract( double Value ) { throw new NotImplementedException(); }
		public void Subtract( RealBuffer Other ) { throw new NotImplementedException(); }
		public void Multiply( double Value ) { throw new NotImplementedException(); }
		public void Multiply( RealBuffer Other ) { throw new NotImplementedException(); }
		public void Divide( double Value ) { throw new NotImplementedException(); }
		public void Divide( RealBuffer Other ) { throw new NotImplementedException(); }
		public void dB( int Reference ) { throw new NotImplementedException(); }
		public static void Convolve( RealBuffer Target, RealBuffer H ) { throw new NotImplementedException(); }
		public static void CrossCorr( RealBuffer Target, RealBuffer Src1, int LoLag ) { throw new NotImplementedException(); }
	}
}
