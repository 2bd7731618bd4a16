using System;

namespace OpenWire.Proxy {

	public unsafe partial class VCLPinListSynchronizer
	{
	  /// <summary>
	  /// Destroys the native synchronizer, then frees it; the field is nulled so a second call does
	  /// nothing.
	  /// </summary>
	  private void VCLRelease()
	  {
		OpenWire.Native.TNatPinListSynchronizer* ptr = this.m_Synchronizer;
		if (ptr != null)
		{
		  Module1.DestroyPinListSynchronizer(ptr);
		  Module1.delete(ptr);
		}
		this.m_Synchronizer = null;
	  }
	}

}
