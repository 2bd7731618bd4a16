using System;

namespace OpenWire.Proxy {

	public unsafe partial class VCLPinListSynchronizer
	{
	  private void VCLRelease()
	  {
		throw new NotImplementedException();
	  }
	}

}
