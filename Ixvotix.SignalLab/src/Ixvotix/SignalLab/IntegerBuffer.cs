/*
 * Integer buffer over native storage, with elements read as ints through FDataPtr and a native
 * buffer object kept in pPasBuffer. Arithmetic operators leave their operands untouched: each
 * copies the buffer operand with the copy constructor and applies an in-place operation such as
 * Mod, LShift or RShift to the copy. Comparisons against a scalar scan every element directly,
 * while buffer-to-buffer comparisons match raw bytes through IsEqual. Serialization writes the
 * contents as an int array, and Dispose calls csr before the base class cleans up.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab
{
	[Serializable()]
	public partial class IntegerBuffer : GenericBuffer, System.Runtime.Serialization.ISerializable
	{
        protected unsafe TSLExposedIntegerBuffer* pPasBuffer;

        public void RemoveOwnerShip()
        {
        }

        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
        public virtual void GetObjectData( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
		{
            // Stored under the key IntegerData, so deserializing code must read that key back as
            // an int array.
            int[] FData = ToArray();
            info.AddValue("IntegerData", FData);
		}

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEqual(IntegerBuffer Other)
        {
            if (object.ReferenceEquals(Other, null))
            {
                return false;
            }

            // Sizes are checked first so the byte loop never reads past the shorter buffer.
            if (this.GetSize() != Other.GetSize())
            {
                return false;
            }

            byte* thisBytes = (byte*)this.FDataPtr;
            byte* otherBytes = (byte*)Other.FDataPtr;
            // Four bytes per int, so 3 elements compare 12 bytes; two empty buffers compare equal.
            uint byteCount = this.GetSize() * 4;
            for (uint i = 0; i < byteCount; i++)
            {
                if (thisBytes[i] != otherBytes[i])
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// True when every element equals Value; an empty buffer gives true because the loop never
        /// runs.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEqual(int Value)
        {
            int* values = (int*)this.FDataPtr;
            int count = (int)this.GetSize();
            for (int i = 0; i < count; i++)
            {
                if (values[i] != Value)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns the raw element pointer itself, not a copy, so writes through it modify the
        /// buffer.
        /// </summary>
        public unsafe int * Read()
        {
            return (int *)FDataPtr;
        }

        /// <summary>
        /// With the scalar on the left, each element becomes lhs modulo that element: 7 % [2, 5]
        /// gives [1, 2]. A zero element throws DivideByZeroException. The copy made first keeps rhs
        /// unchanged.
        /// </summary>
        public static unsafe IntegerBuffer operator %(int lhs, IntegerBuffer rhs)
        {
            IntegerBuffer result = new IntegerBuffer(rhs);
            int* values = (int*)result.FDataPtr;
            int count = (int)result.GetSize();
            for (int i = 0; i < count; i++)
            {
                values[i] = lhs % values[i];
            }
            return result;
        }

        public static IntegerBuffer operator %(IntegerBuffer lhs, int rhs)
        {
            IntegerBuffer result = new IntegerBuffer(lhs);
            result.Mod(rhs);
            return result;
        }

        public static IntegerBuffer operator %(IntegerBuffer lhs, IntegerBuffer rhs)
        {
            IntegerBuffer result = new IntegerBuffer(lhs);
            result.Mod(rhs);
            return result;
        }

        /// <summary>
        /// LShift runs on a copy of lhs, so both operands stay unchanged.
        /// </summary>
        public static IntegerBuffer operator <<(IntegerBuffer lhs, IntegerBuffer rhs)
        {
            IntegerBuffer result = new IntegerBuffer(lhs);
            result.LShift(rhs);
            return result;
        }

        public static IntegerBuffer operator >>(IntegerBuffer lhs, IntegerBuffer rhs)
        {
            IntegerBuffer result = new IntegerBuffer(lhs);
            result.RShift(rhs);
            return result;
        }

        /// <summary>
        /// True only when every element equals lhs, checked directly rather than through IsEqual;
        /// an empty buffer compares equal to any integer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator ==(int lhs, IntegerBuffer rhs)
        {
            int* values = (int*)rhs.FDataPtr;
            int count = (int)rhs.GetSize();
            for (int i = 0; i < count; i++)
            {
                if (values[i] != lhs)
                {
                    return false;
                }
            }

            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator ==(IntegerBuffer lhs, int rhs)
        {
            int* values = (int*)lhs.FDataPtr;
            int count = (int)lhs.GetSize();
            for (int i = 0; i < count; i++)
            {
                if (values[i] != rhs)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// A null rhs gives false because IsEqual checks for null first.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(IntegerBuffer lhs, IntegerBuffer rhs)
        {
            return lhs.IsEqual(rhs);
        }

        /// <summary>
        /// Exact complement of ==: it returns true at the first element that differs, and false for
        /// an empty buffer.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator !=(int lhs, IntegerBuffer rhs)
        {
            int* values = (int*)rhs.FDataPtr;
            int count = (int)rhs.GetSize();
            for (int i = 0; i < count; i++)
            {
                if (values[i] != lhs)
                {
                    return true;
                }
            }

            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool operator !=(IntegerBuffer lhs, int rhs)
        {
            int* values = (int*)lhs.FDataPtr;
            int count = (int)lhs.GetSize();
            for (int i = 0; i < count; i++)
            {
                if (values[i] != rhs)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Negates IsEqual, so a null rhs yields true here.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(IntegerBuffer lhs, IntegerBuffer rhs)
        {
            return !lhs.IsEqual(rhs);
        }

        public override unsafe void* GetPasBuffer()
        {
            return ( void * )pPasBuffer;
        }

        /// <summary>
        /// Only self-assignment is skipped, by a reference check; a different buffer with identical
        /// contents still goes through Module1.bax and PopulateCahces.
        /// </summary>
        protected virtual unsafe void Assign( IntegerBuffer other )
		{
			if( !object.ReferenceEquals( other, this ) )
			{
                Module1.bax( ( TSLVCSimpleGenericBuffer *)pPasBuffer, ( TSLVCSimpleGenericBuffer *)other.pPasBuffer );
                PopulateCahces();
			}
		}

        public unsafe int this[uint index]
        {
            get
            {
                if (index >= this.GetSize())
                {
                    throw new IndexOutOfRangeException();
                }
                return ((int*)this.FDataPtr)[index];
            }
        }

        /// <summary>
        /// Negative indexes fail the first test, so out-of-range indexes in both directions throw
        /// IndexOutOfRangeException.
        /// </summary>
        public unsafe int this[int index]
        {
            get
            {
                if ((index >= 0) && (index < this.GetSize()))
                {
                    return ((int*)this.FDataPtr)[index];
                }
                throw new IndexOutOfRangeException();
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // csr runs first; the finally block makes sure base.Dispose(true) still runs if it
                // throws.
                try
                {
                    csr();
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
