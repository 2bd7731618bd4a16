using System;

namespace Vcl.Native
{
public partial class VclDesignerProxy
{
	/// <summary>
	/// Destroys the native proxy, then frees it; the field is nulled so a second call does nothing.
	/// </summary>
	unsafe private void DestroyProxy()
	{
		VclInternalDesignerProxy* proxy = fProxy;
		if( proxy != null )
		{
			Module1.DestroyDesignerProxy( proxy );
			Module1.delete( proxy );
		}
		fProxy = null;
	}
}
}
