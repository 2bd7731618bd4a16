using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab
{
#if WEBDOC
    public partial class RealMatrixBuffer
#else
    public partial class RealMatrixBuffer : DataBuffer
#endif
    {
        public RealMatrixBufferRow this[ uint index ]
        {
            get
            {
                return new RealMatrixBufferRow( this, (int)index );
            }
        }

        public RealMatrixBufferRow this[ int index ]
        {
            get
            {
                return new RealMatrixBufferRow( this, index );
            }
        }

        internal unsafe TSLExposedRealMatrix* pPasBuffer = null;

        public override unsafe void* GetPasBuffer()
        {
            return pPasBuffer;
        }

        protected virtual unsafe void Assign( RealMatrixBuffer other )
        {
            if( other != this )
            {
				Module1.bax( (TSLVCSimpleGenericBuffer*)pPasBuffer, (TSLVCSimpleGenericBuffer*)other.pPasBuffer );
                PopulateCahces();
            }
        }

        protected virtual void PopulateCahces()
        {
        }

		[HandleProcessCorruptedStateExceptions]
        protected override void Dispose( [MarshalAs(UnmanagedType.U1)] bool r )
        {
            if( r )
                try
                {
                    DestroyPasBuffer();
                }

                finally
                {
                    base.Dispose( r );
                }

            else
                base.Dispose( false );
        }
    }
}
