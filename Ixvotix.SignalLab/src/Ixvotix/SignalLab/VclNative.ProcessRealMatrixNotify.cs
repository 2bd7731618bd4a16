/*
 * Same shape as ProcessBlockNotify, but its arguments are RealMatrixProcessDataEventArgs.
 */
using System;

using OpenWire.Proxy;

namespace Ixvotix.SignalLab
{
	public delegate void ProcessRealMatrixNotify( Object Sender, RealMatrixProcessDataEventArgs Args );   


}
