using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Ixvotix.SignalLab
{
	public partial class RealBuffer
	{
		public RealBuffer() : this( 0u )
		{
		}

		/// <summary>
		/// A buffer of ASize samples, all 0.
		/// </summary>
		public unsafe RealBuffer( uint ASize )
		{
			pPasBuffer = (TSLExposedRealBuffer*)Module1.NewGenericBuffer( ASize, sizeof( double ), 12 );
			PopulateCahces();
		}

		public RealBuffer( RealBuffer other ) : this( 0u )
		{
			Assign( other );
		}

		/// <summary>
		/// Wraps the native buffer behind the proxy and holds a reference to it until Dispose.
		/// </summary>
		internal unsafe RealBuffer( TSLUniVCBufferProxy* proxy )
		{
			pPasBuffer = (TSLExposedRealBuffer*)proxy->FBuffer;
			Module1.AddGenericBufferReference( proxy->FBuffer );
			PopulateCahces();
		}

		/// <summary>
		/// Reads back what GetObjectData wrote under RealData.
		/// </summary>
		protected unsafe RealBuffer( SerializationInfo info, StreamingContext context )
		{
			double[] data = (double[])info.GetValue( "RealData", typeof( double[] ) );
			pPasBuffer = (TSLExposedRealBuffer*)Module1.NewGenericBuffer( (uint)data.Length, sizeof( double ), 12 );
			PopulateCahces();
			if( data.Length > 0 )
				Marshal.Copy( data, 0, (IntPtr)FDataPtr, data.Length );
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
		public unsafe IntPtr GetInterfaceProxy()
		{
			return (IntPtr)GetProxy();
		}

		protected virtual unsafe void PopulateCahces()
		{
			FDataPtr = Module1.GetGenericBufferData( (TSLVCSimpleGenericBuffer*)pPasBuffer );
			FSize = Module1.GetGenericBufferSize( (TSLVCSimpleGenericBuffer*)pPasBuffer );
			FByteSize = FSize * sizeof( double );
		}

		/// <summary>
		/// Releases the native buffer once; afterwards the buffer is empty.
		/// </summary>
		private unsafe void csp()
		{
			if( pPasBuffer == null )
				return;

			Module1.DestroyRealBuffer( (TSLVCSimpleRealBuffer*)pPasBuffer );
			pPasBuffer = null;
			FDataPtr = null;
			FSize = 0;
			FByteSize = 0;
		}

		public unsafe void Add( double Value )
		{
			double* values = Read();
			for( uint i = 0; i < FSize; i++ )
				values[ i ] += Value;
		}

		public unsafe void Add( RealBuffer Other )
		{
			double* values = Read();
			double* others = OthersOfSameSize( Other );
			for( uint i = 0; i < FSize; i++ )
				values[ i ] += others[ i ];
		}

		public unsafe void Subtract( double Value )
		{
			double* values = Read();
			for( uint i = 0; i < FSize; i++ )
				values[ i ] -= Value;
		}

		public unsafe void Subtract( RealBuffer Other )
		{
			double* values = Read();
			double* others = OthersOfSameSize( Other );
			for( uint i = 0; i < FSize; i++ )
				values[ i ] -= others[ i ];
		}

		public unsafe void Multiply( double Value )
		{
			double* values = Read();
			for( uint i = 0; i < FSize; i++ )
				values[ i ] *= Value;
		}

		public unsafe void Multiply( RealBuffer Other )
		{
			double* values = Read();
			double* others = OthersOfSameSize( Other );
			for( uint i = 0; i < FSize; i++ )
				values[ i ] *= others[ i ];
		}

		public unsafe void Divide( double Value )
		{
			double* values = Read();
			for( uint i = 0; i < FSize; i++ )
				values[ i ] /= Value;
		}

		public unsafe void Divide( RealBuffer Other )
		{
			double* values = Read();
			double* others = OthersOfSameSize( Other );
			for( uint i = 0; i < FSize; i++ )
				values[ i ] /= others[ i ];
		}

		/// <summary>
		/// Reference is the sample width in bits: each sample x becomes
		/// 20 * log10( |x| / 2^(Reference - 1) ), so full scale gives 0 dB and 0 gives -Infinity.
		/// </summary>
		public unsafe void dB( int Reference )
		{
			double fullScale = Math.Pow( 2, Reference - 1 );
			double* values = Read();
			for( uint i = 0; i < FSize; i++ )
				values[ i ] = 20 * Math.Log10( Math.Abs( values[ i ] ) / fullScale );
		}

		/// <summary>
		/// Filters Target through H in place: Target[n] = sum of H[k] * Target[n - k], with samples
		/// before the start taken as 0, so Target keeps its size.
		/// </summary>
		public static unsafe void Convolve( RealBuffer Target, RealBuffer H )
		{
			double[] x = Target.ToArray();
			double[] h = H.ToArray();
			double* y = Target.Read();
			for( int n = 0; n < x.Length; n++ )
			{
				double sum = 0;
				for( int k = 0; k < h.Length && k <= n; k++ )
					sum += h[ k ] * x[ n - k ];

				y[ n ] = sum;
			}
		}

		/// <summary>
		/// Replaces Target by its cross-correlation with Src1 at the lags LoLag, LoLag + 1, ...:
		/// Target[j] = sum of Target[n] * Src1[n + LoLag + j], samples outside Src1 taken as 0.
		/// </summary>
		public static unsafe void CrossCorr( RealBuffer Target, RealBuffer Src1, int LoLag )
		{
			double[] x = Target.ToArray();
			double[] s = Src1.ToArray();
			double* r = Target.Read();
			for( int j = 0; j < x.Length; j++ )
			{
				double sum = 0;
				for( int n = 0; n < x.Length; n++ )
				{
					int m = n + LoLag + j;
					if( m >= 0 && m < s.Length )
						sum += x[ n ] * s[ m ];
				}

				r[ j ] = sum;
			}
		}

		/// <summary>
		/// The element-wise overloads need buffers of the same size.
		/// </summary>
		private unsafe double* OthersOfSameSize( RealBuffer Other )
		{
			if( Other.GetSize() != GetSize() )
				throw new ArgumentException( "The buffers differ in size." );

			return Other.Read();
		}
	}
}
