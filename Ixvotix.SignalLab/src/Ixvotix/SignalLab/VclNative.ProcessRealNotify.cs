/*
 * Callback signature pairing a sender object with RealProcessDataEventArgs.
 */
using System;

using OpenWire.Proxy;

namespace Ixvotix.SignalLab
{
	public delegate void ProcessRealNotify( Object Sender, RealProcessDataEventArgs Args );   


}
