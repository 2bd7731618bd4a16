/*
 * Complex-valued buffer over native storage, with elements read as RealComplex pairs of doubles
 * straight through FDataPtr and a native buffer object held in pPasBuffer. The Normalize
 * convenience overloads pack real and imaginary offsets into a RealComplex and funnel into the
 * three-argument Normalize. Every equality operator routes to IsEqual, the indexers bounds-check
 * against GetSize, and serialization writes the contents as an array. Dispose calls csq before the
 * base class releases its part.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab
{
	[Serializable()]
	public partial class ComplexBuffer : GenericBuffer, System.Runtime.Serialization.ISerializable
	{
        /// <summary>
        /// Native buffer object for this instance; GetPasBuffer exposes it and Assign hands it to
        /// Module1.bax.
        /// </summary>
        protected unsafe TSLExposedComplexBuffer* pPasBuffer;

        public void RemoveOwnerShip()
        {
        }

        public void Normalize(ComplexBuffer Src, double RealOffset, double ImaginaryOffset, double Factor)
        {
            RealComplex Offset = new RealComplex();
            Offset.Real = RealOffset;
            Offset.Imaginary = ImaginaryOffset;
            Normalize( Src, Offset, Factor );
        }
		
        /// <summary>
        /// Normalizes in place, using this buffer as its own source.
        /// </summary>
        public void Normalize(double RealOffset, double ImaginaryOffset, double Factor)
        {
            RealComplex Offset = new RealComplex();
            Offset.Real = RealOffset;
            Offset.Imaginary = ImaginaryOffset;
            Normalize( this, Offset, Factor );
        }

        public void Normalize(RealComplex Offset, double Factor)
        {
            Normalize(this, Offset, Factor );
        }

        /// <summary>
        /// Returns FDataPtr itself cast to RealComplex elements, so writes through it change the
        /// buffer, and it is usable only while that storage lives.
        /// </summary>
        public unsafe RealComplex * Read()
        {
            return (RealComplex *)FDataPtr;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEqual( ComplexBuffer Other)
        {
            if( object.ReferenceEquals( Other, null ) )
                return false;

            uint FSize1 = this.FSize;
            if( FSize1 != Other.GetSize() )
                return false;

            // Each element is two doubles, so the loop walks twice the element count: 3 elements
            // give 6 doubles. Because the test uses !=, a NaN never matches and 0.0 matches -0.0.
            int valueCount = ((int)FSize1) << 1;
            double* thisValues = (double*)this.FDataPtr;
            double* otherValues = (double*)Other.FDataPtr;

            for( int i = 0; i < valueCount; i++ )
            {
                if( thisValues[i] != otherValues[i] )
                    return false;
            }

            return true;
        }

        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
        public virtual void GetObjectData( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
		{
            // Contents are stored under the key ComplexData as a RealComplex array, so
            // deserializing code must read the same key and type.
            RealComplex[] FData = ToArray();
            info.AddValue("ComplexData", FData);
		}

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(RealComplex lhs, ComplexBuffer rhs)
        {
            return rhs.IsEqual(lhs);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(ComplexBuffer lhs, RealComplex rhs)
        {
            return lhs.IsEqual(rhs);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(ComplexBuffer lhs, ComplexBuffer rhs)
        {
            return lhs.IsEqual(rhs);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(RealComplex lhs, ComplexBuffer rhs)
        {
            return !rhs.IsEqual(lhs);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(ComplexBuffer lhs, RealComplex rhs)
        {
            return !lhs.IsEqual(rhs);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(ComplexBuffer lhs, ComplexBuffer rhs)
        {
            return !lhs.IsEqual(rhs);
        }

        public override unsafe void* GetPasBuffer()
        {
            return ( void * )pPasBuffer;
        }

        protected virtual unsafe void Assign( ComplexBuffer other )
		{
			// The native call is skipped when other already holds equal contents, which includes
			// assigning a buffer to itself.
			if( !other.IsEqual(this) )
			{
                Module1.bax( ( TSLVCSimpleGenericBuffer *)pPasBuffer, ( TSLVCSimpleGenericBuffer *)other.pPasBuffer );
                PopulateCahces();
			}
		}

        public unsafe RealComplex this[uint index]
        {
            get
            {
                // A uint index cannot be negative, so only the upper bound needs checking.
                if (index >= this.GetSize())
                {
                    throw new IndexOutOfRangeException();
                }
                return ((RealComplex*)this.FDataPtr)[index];
            }
        }

        public unsafe RealComplex this[int index]
        {
            get
            {
                if ((index >= 0) && (index < this.GetSize()))
                {
                    return ((RealComplex*)this.FDataPtr)[index];
                }
                throw new IndexOutOfRangeException();
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block makes base.Dispose(true) run even if csq throws.
                try
                {
                    csq();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
	}
}
