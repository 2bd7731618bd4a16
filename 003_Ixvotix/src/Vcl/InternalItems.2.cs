using System;

namespace Vcl
{
	public partial class VCLCollectionSynchronizer
	{
		private void VCLRelease()
		{
			throw new NotImplementedException();
		}
	}

	public partial class VCLItemReff
	{
		private void VCLRelease()
		{
			throw new NotImplementedException();
		}
	}
}
