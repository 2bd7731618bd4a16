/*
 * Declares two empty label classes in the native namespace, with no members.
 */
using OpenWire;
using Vcl.Core;
using Vcl.Controls;
using Vcl.Dbreg;
using Vcl.Editors;
using Vcl;
using Vcl.Buttons;

namespace Ixvotix.SignalLab.Native
{
	public class TSLBasicOptionalLabel
	{
	}

	public class TSLOptionalLabel
	{
	}
}
