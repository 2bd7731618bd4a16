using System;

namespace Vcl
{
	public partial class VCLCollectionSynchronizer
	{
		/// <summary>
		/// Destroys the native synchronizer, then frees it; the field is nulled so a second call
		/// does nothing.
		/// </summary>
		private unsafe void VCLRelease()
		{
			global::Vcl.Native.TNatCollectionSynchronizer* ptr = this.m_Synchronizer;
			if (ptr != null)
			{
				Module1.DestroyCollectionSynchronizer(ptr);
				Module1.delete(ptr);
			}
			this.m_Synchronizer = null;
		}
	}

	public partial class VCLItemReff
	{
		private unsafe void VCLRelease()
		{
			global::Vcl.Native.TItemReff* ptr = this.m_VCLReff;
			if (ptr != null)
			{
				Module1.DestroyItemReff(ptr);
				Module1.delete(ptr);
			}
			this.m_VCLReff = null;
		}
	}
}
