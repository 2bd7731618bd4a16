using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Ixvotix.SignalLab
{
	public partial class ComplexBuffer
	{
		public ComplexBuffer() : this( 0u )
		{
		}

		/// <summary>
		/// A buffer of ASize elements, all 0.
		/// </summary>
		public unsafe ComplexBuffer( uint ASize )
		{
			pPasBuffer = (TSLExposedComplexBuffer*)Module1.NewGenericBuffer( ASize, sizeof( RealComplex ), 12 );
			PopulateCahces();
		}

		/// <summary>
		/// Reads back what GetObjectData wrote under ComplexData.
		/// </summary>
		protected unsafe ComplexBuffer( SerializationInfo info, StreamingContext context )
		{
			RealComplex[] data = (RealComplex[])info.GetValue( "ComplexData", typeof( RealComplex[] ) );
			pPasBuffer = (TSLExposedComplexBuffer*)Module1.NewGenericBuffer( (uint)data.Length, sizeof( RealComplex ), 12 );
			PopulateCahces();
			RealComplex* values = (RealComplex*)FDataPtr;
			for( int i = 0; i < data.Length; i++ )
				values[ i ] = data[ i ];
		}

		public override uint GetSize()
		{
			return FSize;
		}

		/// <summary>
		/// Copies the elements into a new managed array.
		/// </summary>
		public unsafe RealComplex[] ToArray()
		{
			RealComplex[] result = new RealComplex[ GetSize() ];
			RealComplex* values = (RealComplex*)FDataPtr;
			for( int i = 0; i < result.Length; i++ )
				result[ i ] = values[ i ];

			return result;
		}

		/// <summary>
		/// True when every element equals Value, part by part; an empty buffer equals any value.
		/// </summary>
		[return: MarshalAs( UnmanagedType.U1 )]
		public unsafe bool IsEqual( RealComplex Value )
		{
			RealComplex* values = (RealComplex*)FDataPtr;
			int count = (int)GetSize();
			for( int i = 0; i < count; i++ )
			{
				if( values[ i ].Real != Value.Real || values[ i ].Imaginary != Value.Imaginary )
					return false;
			}

			return true;
		}

		protected virtual unsafe void PopulateCahces()
		{
			FDataPtr = Module1.GetGenericBufferData( (TSLVCSimpleGenericBuffer*)pPasBuffer );
			FSize = Module1.GetGenericBufferSize( (TSLVCSimpleGenericBuffer*)pPasBuffer );
			FByteSize = FSize * (uint)sizeof( RealComplex );
		}

		/// <summary>
		/// Releases the native buffer once; afterwards the buffer is empty.
		/// </summary>
		private unsafe void csq()
		{
			if( pPasBuffer == null )
				return;

			Module1.DestroyComplexBuffer( (TSLVCSimpleComplexBuffer*)pPasBuffer );
			pPasBuffer = null;
			FDataPtr = null;
			FSize = 0;
			FByteSize = 0;
		}

		/// <summary>
		/// Takes Src's elements (through Assign) and turns each into ( value - Offset ) * Factor,
		/// real and imaginary parts apart.
		/// </summary>
		public unsafe void Normalize( ComplexBuffer Src, RealComplex Offset, double Factor )
		{
			Assign( Src );
			RealComplex* values = Read();
			for( uint i = 0; i < FSize; i++ )
			{
				values[ i ].Real = ( values[ i ].Real - Offset.Real ) * Factor;
				values[ i ].Imaginary = ( values[ i ].Imaginary - Offset.Imaginary ) * Factor;
			}
		}
	}
}
