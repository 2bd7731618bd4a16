/*
 * Implementers convert set contents to an int with AsInt and back again with FromInt.
 */
using OpenWire;

namespace Vcl
{
	public interface IVclSet
	{
		int AsInt();
		void FromInt( int value );
	}	
}
