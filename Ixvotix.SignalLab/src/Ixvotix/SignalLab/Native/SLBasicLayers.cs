using OpenWire;
using Vcl.Core;
using Vcl.Controls;
using Vcl.Dbreg;
using Vcl.Editors;
using Vcl;
using Vcl.Buttons;

using static Ixvotix.SignalLab.Native.NativeMethods;

namespace Ixvotix.SignalLab.Native
{
	public class TLPControlDrawLayer
	{
	}

	public class TLPDrawLayer
	{
	}

	public class TLPDrawLayers
	{
	}

	public class TLPLayerCollectionItem
	{
		/// <summary>
		/// Instance and AValue go to the native item unchanged; no range check is made here, so the
		/// native side decides what an out-of-range index does.
		/// </summary>
		public static void SetLayerIndex( int Instance, int AValue ) // Matches the access property SetLayerIndex of the collection TLPLayerCollection.LayerIndex
		{
			_cpp_TLPLayerCollectionItemSetLayerIndex( Instance, AValue );
		}

		public static int GetLayerIndex( int Instance ) // Matches the access property GetLayerIndex of the collection TLPLayerCollection.LayerIndex
		{
			return _cpp_TLPLayerCollectionItemGetLayerIndex( Instance );
		}

	}

	public class TLPLayerCollection
	{
	}
}
