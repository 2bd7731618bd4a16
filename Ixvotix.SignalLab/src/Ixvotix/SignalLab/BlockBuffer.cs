/*
 * Compares, indexes and serializes a block of raw bytes reached through the pointer FDataPtr,
 * always taking the byte count from the virtual GetSize. Equality with a single byte means every
 * byte in the block equals it. Equality with another BlockBuffer means equal size and equal bytes.
 * Assign and Dispose pass work to native code through pPasBuffer and cso.
 */
using System;
using System.Runtime.InteropServices;
using System.Resources;

using System.Runtime.ExceptionServices;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace Ixvotix.SignalLab
{
    [Serializable]
    public class GenericBuffer : DataBuffer
    {
        /// <summary>
        /// Start of the byte data; every read in BlockBuffer walks forward from here for GetSize()
        /// bytes.
        /// </summary>
        unsafe protected void* FDataPtr;
        protected UInt32 FByteSize;
        protected UInt32 FSize;

        public UInt32 Size { get { return GetSize(); } }

        /// <summary>
        /// The base result is 0, so Size and every loop bounded by it see an empty block unless a
        /// subclass overrides this.
        /// </summary>
        public virtual UInt32 GetSize()
        {
            return 0;
        }
    }

    [Serializable]
    public partial class BlockBuffer : GenericBuffer, ISerializable
    {
        /// <summary>
        /// Native buffer record passed to Module1.bax by Assign and returned unchanged by
        /// GetPasBuffer.
        /// </summary>
        unsafe protected TSLExposedBlockBuffer* pPasBuffer;

        public void RemoveOwnerShip()
        {
        }

        [return: MarshalAs( UnmanagedType.U1 )]
        public bool IsEqual( Byte value )
        {
            unsafe
            {
                Byte* data = (Byte*)FDataPtr;
                UInt32 Size = GetSize();
                // sizeof(Byte) is 1, so each byte is visited once; with a size of 0 the loop never
                // runs and the result is true.
                for( UInt32 i = 0; i < Size; i += sizeof( Byte ) )
                {
                    if( *data != value )
                        return false;
                    data++;
                }
            }
            return true;
        }


        [return: MarshalAs( UnmanagedType.U1 )]
        unsafe public bool IsEqual( BlockBuffer Other )
        {
            UInt32 Size = GetSize();
            // The cast to object makes this a reference test instead of a call to the overloaded
            // == below, which calls IsEqual itself. Buffers of different lengths are never equal,
            // and two empty buffers compare equal.
            if( ( (object)Other == null ) || ( ( Size != Other.GetSize() ) ) )
                return false;

            Byte* d = (Byte*)FDataPtr;
            Byte* s = (Byte*)Other.FDataPtr;

            for( UInt32 i = 0; i < Size; i++ )
            {
                if( d[ i ] != s[ i ] )
                    return false;
            }

            return true;
        }

        unsafe public byte* Read()
        {
            // Returns the live pointer, not a copy, so writes through it change the buffer's
            // bytes.
            return (Byte*)FDataPtr;
        }

        [SecurityPermission( SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter )]
        public virtual void GetObjectData( SerializationInfo info, StreamingContext context )
        {
            Byte[] items = ToArray();

            info.AddValue( "BinaryData", items );
        }

        unsafe public Byte this[UInt32 index]
        {
            get
            {
                // Valid indexes run from 0 to GetSize()-1; with a size of 4, index 4 throws.
                if( index >= GetSize() )
                    throw new IndexOutOfRangeException();

                return *( (Byte*)FDataPtr + index );
            }
        }


        unsafe public Byte this[ int index]
        {
            get
            {
                // This local shadows the FSize field, so the bound comes from GetSize and not from
                // the field.
                uint FSize = GetSize();

                // The index >= 0 test makes -1 throw just like an index past the end.
                if( ( index >= 0 ) && ( index < FSize ) )
                    return *( (Byte*)FDataPtr + index ) ;

                throw new IndexOutOfRangeException();
            }
        }



        unsafe protected virtual void Assign( BlockBuffer other )
        {
            // Self-assignment is skipped, so for a.Assign(a) neither the native call nor
            // PopulateCahces runs.
            if( (object)other != this )
            {
                Module1.bax( (TSLVCSimpleGenericBuffer*)pPasBuffer, (TSLVCSimpleGenericBuffer*)( ( BlockBuffer )other ).pPasBuffer );
                PopulateCahces();
            }
        }

        [return: MarshalAs( UnmanagedType.U1 )]
        unsafe static public bool operator == ( byte lhs, BlockBuffer rhs )
        {
            // rhs is dereferenced without a null check. For bytes {7,7,7} and lhs 7 the result is
            // true, for {7,8} it is false, and an empty rhs compares equal to any byte.
            UInt32 Size = rhs.GetSize();

            Byte* p2 = (Byte*)rhs.FDataPtr;

            for( UInt32 i = 0; i < Size; i += sizeof( Byte ) )
            {
                if( *p2 != lhs )
                    return false;

                ++p2;
            }

            return true;
        }

        [return: MarshalAs( UnmanagedType.U1 )]
        unsafe static public bool operator == ( BlockBuffer lhs, Byte rhs )
        {
            UInt32 Size = lhs.GetSize();

            Byte* p2 = (Byte*)lhs.FDataPtr;

            for( UInt32 i = 0; i < Size; i += sizeof( Byte ) )
            {
                if( *p2 != rhs )
                    return false;

                ++p2;
            }

            return true;
        }

        [return: MarshalAs( UnmanagedType.U1 )]
        static public bool operator == ( BlockBuffer lhs, BlockBuffer rhs )
        {
            // lhs must not be null; a null rhs gives false through IsEqual.
            return lhs.IsEqual( rhs );
        }

        [return: MarshalAs( UnmanagedType.U1 )]
        unsafe static public bool operator != ( byte lhs, BlockBuffer rhs )
        {
            UInt32 Size = rhs.GetSize();

            Byte* p2 = (Byte*)rhs.FDataPtr;

            // Returns true at the first differing byte, the exact negation of the matching ==; an
            // empty buffer gives false.
            for( UInt32 i = 0; i < Size; i += sizeof( Byte ) )
            {
                if( *p2 != lhs )
                    return true;

                ++p2;
            }

            return false;
        }

        [return: MarshalAs( UnmanagedType.U1 )]
        unsafe static public bool operator != ( BlockBuffer lhs, byte rhs )
        {
            UInt32 Size = lhs.GetSize();

            Byte* p2 = (Byte*)lhs.FDataPtr;

            for( UInt32 i = 0; i < Size; i += sizeof( Byte ) )
            {
                if( *p2 != rhs )
                    return true;

                ++p2;
            }

            return false;
        }

        [return: MarshalAs( UnmanagedType.U1 )]
        static public bool operator != ( BlockBuffer lhs, BlockBuffer rhs )
        {
            return ( lhs.IsEqual( rhs ) ? false : true ) != false;
        }

        public override unsafe void* GetPasBuffer()
        {
            return pPasBuffer;
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose( [MarshalAs( UnmanagedType.U1 )] bool r )
        {
            // When r is true, cso runs first and the finally makes base.Dispose(true) run even if
            // cso throws; when r is false, only base.Dispose(false) runs.
            if( r )
                try
                {
                    cso();
                }
                finally
                {
                    base.Dispose( true );
                }
            else
                base.Dispose( false );

        }
    }
}
