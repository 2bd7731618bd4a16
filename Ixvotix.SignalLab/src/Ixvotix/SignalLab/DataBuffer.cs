/*
 * Wraps a raw buffer pointer from GetPasBuffer, which GetProxy and GetIntPasBuffer reinterpret as
 * TSLVCSimpleGenericBuffer, with the standard Dispose pattern.
 */
namespace Ixvotix.SignalLab
{
	// ----------------------------------------------------------------------------

	[System.Serializable]
	public class DataBuffer : System.IDisposable
	{
		protected DataBuffer()
		{
		}

		private void csn() {}

		public unsafe TSLUniVCBufferProxy *GetProxy()
		{
			return ( ( TSLVCSimpleGenericBuffer * )GetPasBuffer() )->FBufferProxy;
		}

		/// <summary>
		/// Returns null unless overridden; both pointer accessors depend on this result.
		/// </summary>
		public virtual unsafe void * GetPasBuffer()
		{
			return null;		
		}

		public unsafe TSLVCSimpleGenericBuffer * GetIntPasBuffer()
		{
			return ( TSLVCSimpleGenericBuffer * )GetPasBuffer();
		}

		protected virtual void Dispose( [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.U1 )] bool r )
		{
		}

        public void Dispose()
        {
            this.Dispose( true );

            // Once disposed, the object's finalizer is skipped.
            System.GC.SuppressFinalize( this );
        }
	}

	// ----------------------------------------------------------------------------
}
