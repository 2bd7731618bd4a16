/*
 * Event signature for block generation, passing the sender and BlockGenerateEventArgs.
 */
using System;

using OpenWire.Proxy;

namespace Ixvotix.SignalLab
{
	public delegate void BlockBufferGenEvent( Object Sender, BlockGenerateEventArgs Args );   


}
