/*
 * Designer event signature: a sender object and VclDesignerEventArgs, with no return value.
 */
using OpenWire;

using Vcl;

namespace Vcl.Native 
{
	public delegate void VclDesignerEvent( object Sender, VclDesignerEventArgs Args );
}
