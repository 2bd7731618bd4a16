/*
 * Callback signature taking a sender and BlockProcessDataEventArgs; it returns nothing.
 */
using System;

using OpenWire.Proxy;

namespace Ixvotix.SignalLab
{
	public delegate void ProcessBlockNotify( Object Sender, BlockProcessDataEventArgs Args );   


}
