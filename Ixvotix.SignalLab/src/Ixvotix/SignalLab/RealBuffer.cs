/*
 * Double-valued buffer over native storage, reading elements as doubles through FDataPtr and
 * keeping its native buffer object in pPasBuffer. Arithmetic operators copy the buffer operand and
 * apply in-place Add, Subtract, Multiply or Divide to the copy, so operands are never changed.
 * Scalar comparisons check every element against one value, and buffer comparisons match raw
 * bytes. ToChar and ToShort export the data into caller-supplied integer arrays, with optional
 * rounding. Dispose calls csp before the base class, and TSLCExposedRealBuffer is a plain subclass
 * whose default member is named Item.
 */
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab
{
	[Serializable()]
	public partial class RealBuffer : GenericBuffer, System.Runtime.Serialization.ISerializable
	{
        /// <summary>
        /// Internal, so other types in this assembly can reach the native buffer object directly.
        /// </summary>
        internal unsafe TSLExposedRealBuffer * pPasBuffer;

        protected virtual unsafe void Assign( RealBuffer other )
		{
			// Skipped only when other is this same instance; otherwise the native copy and
			// PopulateCahces always run.
			if( !object.ReferenceEquals( other, this ) )
			{
                Module1.bax( ( TSLVCSimpleGenericBuffer *)pPasBuffer, ( TSLVCSimpleGenericBuffer *)other.pPasBuffer );
                PopulateCahces();
			}
		}

        [System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
        public virtual void GetObjectData( System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context )
		{
			// Stored under the key RealData as a double array, which deserializing code must read
			// back under the same key.
			double[] FData = ToArray();
            info.AddValue("RealData", FData);
		}

        public void RemoveOwnerShip()
        {
        }

        /// <summary>
        /// OutBuffer must hold at least GetSize() bytes, and nothing here checks it. Rounding adds
        /// 0.5 and then truncates toward zero, so 2.5 gives 3 but -2.6 gives -2. In an unchecked
        /// context the int-to-sbyte cast wraps, so 200.0 becomes -56.
        /// </summary>
        public unsafe void ToChar(sbyte * OutBuffer, [MarshalAs(UnmanagedType.U1)] bool Round)
        {
            double* source = (double*)this.FDataPtr;
            int count = (int)this.GetSize();
            sbyte* target = OutBuffer;
            if (Round)
            {
                for (int i = 0; i < count; i++)
                {
                    target[0] = (sbyte)((int)(source[0] + 0.5));
                    target += 1;
                    source += 1;
                }
            }
            else
            {
                for (int i = 0; i < count; i++)
                {
                    target[0] = (sbyte)((int)source[0]);
                    target += 1;
                    source += 1;
                }
            }
        }

        /// <summary>
        /// Works the same way as ToChar but with two-byte targets: OutBuffer needs GetSize()
        /// shorts, and 40000.0 wraps to -25536 in an unchecked context.
        /// </summary>
        public unsafe void ToShort(short* OutBuffer, [MarshalAs(UnmanagedType.U1)] bool Round)
        {
            double* source = (double*)this.FDataPtr;
            int count = (int)this.GetSize();
            short* target = OutBuffer;
            if (Round)
            {
                for (int i = 0; i < count; i++)
                {
                    target[0] = (short)((int)(source[0] + 0.5));
                    target += 1;
                    source += 1;
                }
            }
            else
            {
                for (int i = 0; i < count; i++)
                {
                    target[0] = (short)((int)source[0]);
                    target += 1;
                    source += 1;
                }
            }
        }

        /// <summary>
        /// Returns FDataPtr itself, so writes through the pointer change the buffer contents.
        /// </summary>
        public unsafe double* Read()
        {
            return (double*)this.FDataPtr;
        }

        public void ConvertToDecibels()
        {
            this.dB(0x10);
        }

        /// <summary>
        /// True when every element equals Value under ordinary double comparison, so a NaN Value
        /// never matches; an empty buffer gives true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEqual(double Value)
        {
            double* values = (double*)this.FDataPtr;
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

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEqual(RealBuffer Other)
        {
            if (object.ReferenceEquals(Other, null))
            {
                return false;
            }

            if (this.GetSize() != Other.GetSize())
            {
                return false;
            }

            byte* thisBytes = (byte*)this.FDataPtr;
            byte* otherBytes = (byte*)Other.FDataPtr;
            // Compares 8 bytes per double, so this is bit equality: NaNs with identical bits
            // match, yet 0.0 and -0.0 differ, unlike IsEqual(double).
            uint byteCount = this.GetSize() * 8;
            for (uint i = 0; i < byteCount; i++)
            {
                if (thisBytes[i] != otherBytes[i])
                {
                    return false;
                }
            }

            return true;
        }

        public void Convolve(RealBuffer H)
        {
            // Passes this buffer as the first operand of the two-argument Convolve.
            Convolve(this, H);
        }

        public void CrossCorr(RealBuffer Src1, int LoLag)
        {
            CrossCorr(this, Src1, LoLag);
        }

        public static RealBuffer operator +(double lhs, RealBuffer rhs)
        {
            RealBuffer result = new RealBuffer(rhs);
            result.Add(lhs);
            return result;
        }

        public static RealBuffer operator +(RealBuffer lhs, double rhs)
        {
            RealBuffer result = new RealBuffer(lhs);
            result.Add(rhs);
            return result;
        }

        public static RealBuffer operator +(RealBuffer lhs, RealBuffer rhs)
        {
            RealBuffer result = new RealBuffer(lhs);
            result.Add(rhs);
            return result;
        }

        /// <summary>
        /// Computes lhs minus each element by negating a copy and then adding lhs: 10 - [3, 4]
        /// becomes [-3, -4] and then [7, 6].
        /// </summary>
        public static RealBuffer operator -(double lhs, RealBuffer rhs)
        {
            RealBuffer result = new RealBuffer(rhs);
            result.Multiply(-1.0);
            result.Add(lhs);
            return result;
        }

        public static RealBuffer operator -(RealBuffer lhs, double rhs)
        {
            RealBuffer result = new RealBuffer(lhs);
            result.Subtract(rhs);
            return result;
        }

        public static RealBuffer operator -(RealBuffer lhs, RealBuffer rhs)
        {
            RealBuffer result = new RealBuffer(lhs);
            result.Subtract(rhs);
            return result;
        }

        public static RealBuffer operator *(double lhs, RealBuffer rhs)
        {
            RealBuffer result = new RealBuffer(rhs);
            result.Multiply(lhs);
            return result;
        }

        public static RealBuffer operator *(RealBuffer lhs, double rhs)
        {
            RealBuffer result = new RealBuffer(lhs);
            result.Multiply(rhs);
            return result;
        }

        public static RealBuffer operator *(RealBuffer lhs, RealBuffer rhs)
        {
            RealBuffer result = new RealBuffer(lhs);
            result.Multiply(rhs);
            return result;
        }

        public static RealBuffer operator /(RealBuffer lhs, double rhs)
        {
            RealBuffer result = new RealBuffer(lhs);
            result.Divide(rhs);
            return result;
        }

        public static RealBuffer operator /(RealBuffer lhs, RealBuffer rhs)
        {
            RealBuffer result = new RealBuffer(lhs);
            result.Divide(rhs);
            return result;
        }

        /// <summary>
        /// The int is widened to double, and IsEqual(double) compares it with every element, so 2
        /// == [2.0, 2.0] is true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(int lhs, RealBuffer rhs)
        {
            return rhs.IsEqual(lhs);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(RealBuffer lhs, int rhs)
        {
            return lhs.IsEqual(rhs);
        }

        /// <summary>
        /// Buffer equality uses the bytewise IsEqual, so a null rhs makes == false and != true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(RealBuffer lhs, RealBuffer rhs)
        {
            return lhs.IsEqual(rhs);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(int lhs, RealBuffer rhs)
        {
            return !rhs.IsEqual(lhs);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(RealBuffer lhs, int rhs)
        {
            return !lhs.IsEqual(rhs);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(RealBuffer lhs, RealBuffer rhs)
        {
            return !lhs.IsEqual(rhs);
        }

        public override unsafe void* GetPasBuffer()
        {
            return ( void * )pPasBuffer;
        }

        /// <summary>
        /// Only the upper bound is checked, since a uint cannot be negative; both indexers are
        /// read-only.
        /// </summary>
        public unsafe double this[uint index]
        {
            get
            {
                if (index >= this.GetSize())
                {
                    throw new IndexOutOfRangeException();
                }
                return ((double*)this.FDataPtr)[index];
            }
        }

        public unsafe double this[int index]
        {
            get
            {
                if ((index >= 0) && (index < this.GetSize()))
                {
                    return ((double*)this.FDataPtr)[index];
                }
                throw new IndexOutOfRangeException();
            }
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block lets base.Dispose(true) run even if csp throws.
                try
                {
                    csp();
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

    /// <summary>
    /// Item is the name C# gives indexers by default, so this attribute marks the inherited
    /// indexers as the type's default member.
    /// </summary>
    [DefaultMember("Item")]
    public class TSLCExposedRealBuffer : RealBuffer
    {

        /// <summary>
        /// Adds nothing of its own; construction goes through RealBuffer's parameterless
        /// constructor.
        /// </summary>
        public TSLCExposedRealBuffer()
        {
        }
    }
}
