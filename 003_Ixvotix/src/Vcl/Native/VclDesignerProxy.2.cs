using System;

namespace Vcl.Native
{
public partial class VclDesignerProxy
{
	private void DestroyProxy()
	{
		throw new NotImplementedException();
	}
}
}
