/*
 * Delegate for real-buffer generation, receiving the sender and RealBufferGenEventArgs.
 */
using System;

using OpenWire.Proxy;

namespace Ixvotix.SignalLab
{
	public delegate void RealBufferGenEvent( Object Sender, RealBufferGenEventArgs Args );   


}
