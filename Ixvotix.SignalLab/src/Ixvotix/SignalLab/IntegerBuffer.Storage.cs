using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Ixvotix.SignalLab
{
	public partial class IntegerBuffer
	{
		public IntegerBuffer() : this( 0u )
		{
		}

		/// <summary>
		/// A buffer of ASize values, all 0.
		/// </summary>
		public unsafe IntegerBuffer( uint ASize )
		{
			pPasBuffer = (TSLExposedIntegerBuffer*)Module1.NewGenericBuffer( ASize, sizeof( int ), 12 );
			PopulateCahces();
		}

		public IntegerBuffer( IntegerBuffer other ) : this( 0u )
		{
			Assign( other );
		}

		/// <summary>
		/// Reads back what GetObjectData wrote under IntegerData.
		/// </summary>
		protected unsafe IntegerBuffer( SerializationInfo info, StreamingContext context )
		{
			int[] data = (int[])info.GetValue( "IntegerData", typeof( int[] ) );
			pPasBuffer = (TSLExposedIntegerBuffer*)Module1.NewGenericBuffer( (uint)data.Length, sizeof( int ), 12 );
			PopulateCahces();
			if( data.Length > 0 )
				Marshal.Copy( data, 0, (IntPtr)FDataPtr, data.Length );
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
		public unsafe IntPtr GetInterfaceProxy()
		{
			return (IntPtr)GetProxy();
		}

		protected virtual unsafe void PopulateCahces()
		{
			FDataPtr = Module1.GetGenericBufferData( (TSLVCSimpleGenericBuffer*)pPasBuffer );
			FSize = Module1.GetGenericBufferSize( (TSLVCSimpleGenericBuffer*)pPasBuffer );
			FByteSize = FSize * sizeof( int );
		}

		/// <summary>
		/// Releases the native buffer once; afterwards the buffer is empty.
		/// </summary>
		private unsafe void csr()
		{
			if( pPasBuffer == null )
				return;

			Module1.DestroyIntegerBuffer( (TSLVCSimpleIntegerBuffer*)pPasBuffer );
			pPasBuffer = null;
			FDataPtr = null;
			FSize = 0;
			FByteSize = 0;
		}

		public unsafe void Mod( int Value )
		{
			int* values = Read();
			for( uint i = 0; i < FSize; i++ )
				values[ i ] %= Value;
		}

		public unsafe void Mod( IntegerBuffer Other )
		{
			int* values = Read();
			int* others = OthersOfSameSize( Other );
			for( uint i = 0; i < FSize; i++ )
				values[ i ] %= others[ i ];
		}

		public unsafe void LShift( IntegerBuffer Other )
		{
			int* values = Read();
			int* others = OthersOfSameSize( Other );
			for( uint i = 0; i < FSize; i++ )
				values[ i ] <<= others[ i ];
		}

		/// <summary>
		/// Arithmetic shift: negative values stay negative.
		/// </summary>
		public unsafe void RShift( IntegerBuffer Other )
		{
			int* values = Read();
			int* others = OthersOfSameSize( Other );
			for( uint i = 0; i < FSize; i++ )
				values[ i ] >>= others[ i ];
		}

		/// <summary>
		/// The element-wise operations need buffers of the same size.
		/// </summary>
		private unsafe int* OthersOfSameSize( IntegerBuffer Other )
		{
			if( Other.GetSize() != GetSize() )
				throw new ArgumentException( "The buffers differ in size." );

			return Other.Read();
		}
	}
}
