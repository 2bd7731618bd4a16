using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Ixvotix.SignalLab
{
	public partial class BlockBuffer
	{
		/// <summary>
		/// A block of ASize bytes, all 0.
		/// </summary>
		public unsafe BlockBuffer( uint ASize )
		{
			pPasBuffer = (TSLExposedBlockBuffer*)Module1.NewGenericBuffer( ASize, 1, 12 );
			PopulateCahces();
		}

		/// <summary>
		/// Wraps the native buffer behind the proxy and holds a reference to it until Dispose.
		/// </summary>
		internal unsafe BlockBuffer( TSLUniVCBufferProxy* proxy )
		{
			pPasBuffer = (TSLExposedBlockBuffer*)proxy->FBuffer;
			Module1.AddGenericBufferReference( proxy->FBuffer );
			PopulateCahces();
		}

		/// <summary>
		/// Reads back what GetObjectData wrote under BinaryData.
		/// </summary>
		protected unsafe BlockBuffer( SerializationInfo info, StreamingContext context )
		{
			byte[] data = (byte[])info.GetValue( "BinaryData", typeof( byte[] ) );
			pPasBuffer = (TSLExposedBlockBuffer*)Module1.NewGenericBuffer( (uint)data.Length, 1, 12 );
			PopulateCahces();
			if( data.Length > 0 )
				Marshal.Copy( data, 0, (IntPtr)FDataPtr, data.Length );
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

		protected virtual unsafe void PopulateCahces()
		{
			FDataPtr = Module1.GetGenericBufferData( (TSLVCSimpleGenericBuffer*)pPasBuffer );
			FSize = Module1.GetGenericBufferSize( (TSLVCSimpleGenericBuffer*)pPasBuffer );
			FByteSize = FSize;
		}

		/// <summary>
		/// Releases the native buffer once; afterwards the block is empty.
		/// </summary>
		private unsafe void cso()
		{
			if( pPasBuffer == null )
				return;

			Module1.DestroyBlockBuffer( (TSLVCSimpleBlockBuffer*)pPasBuffer );
			pPasBuffer = null;
			FDataPtr = null;
			FSize = 0;
			FByteSize = 0;
		}
	}
}
