using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab
{
	public partial class ComplexBuffer
	{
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

		protected virtual void PopulateCahces()
		{
			throw new NotImplementedException();
		}

		private void csq()
		{
			throw new NotImplementedException();
		}

		public void Normalize( ComplexBuffer Src, RealComplex Offset, double Factor ) { throw new NotImplementedException(); }
	}
}
