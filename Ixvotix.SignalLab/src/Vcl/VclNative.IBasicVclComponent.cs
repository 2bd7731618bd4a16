/*
 * Implementers provide two parameterless void methods, VCLComponentDeleted and IntDestroy.
 */
using OpenWire;

namespace Vcl
{
	public interface IBasicVclComponent
	{
		void VCLComponentDeleted();
		void IntDestroy();
	}	
}
