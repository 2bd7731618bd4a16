using OpenWire;
using Vcl.Core;
using Vcl.Controls;
using Vcl.Dbreg;
using Vcl.Editors;
using Vcl;
using Vcl.Buttons;
using System.Drawing;

using static Ixvotix.SignalLab.Native.NativeMethods;

namespace Ixvotix.SignalLab.Native
{
	public class TLPGPBlendShape
	{
	}

	public class TLPGPBlend
	{
	}

	// !!!! Start Converting TLPGPPoints !!!!
	public class TLPGPPoints
	{
		/// <summary>
		/// Each call goes straight to the native list named by Instance; nothing is cached on the
		/// managed side.
		/// </summary>
		public static void Clear( int Instance ) // Matches the access method Clear of the object TLPGPPoints.Points
		{
			_cpp_TLPGPPointsClear( Instance );
		}

		/// <summary>
		/// The coordinates are single-precision and are passed unchanged; duplicate points are not
		/// filtered here.
		/// </summary>
		public static void Add( int Instance, float X, float Y ) // Matches the access method Add of the object TLPGPPoints.Points
		{
			_cpp_TLPGPPointsAdd( Instance, X, Y );
		}

		/// <summary>
		/// Pair with EndUpdate around a batch of Clear and Add calls. The two are forwarded
		/// separately, so nothing here makes sure they match.
		/// </summary>
		public static void BeginUpdate( int Instance ) // Matches the access method BeginUpdate of the object TLPGPPoints.Points
		{
			_cpp_TLPGPPointsBeginUpdate( Instance );
		}

		public static void EndUpdate( int Instance ) // Matches the access method EndUpdate of the object TLPGPPoints.Points
		{
			_cpp_TLPGPPointsEndUpdate( Instance );
		}

		/// <summary>
		/// The count is read from the native list on every call, so it reflects adds made through
		/// any wrapper.
		/// </summary>
		public static int GetCount( int Instance )
		{
			return _cpp_TLPGPPointsGetCount( Instance );
		}

	}

	// !!!! End Converting TLPGPPoints !!!!


	// !!!! Start Converting TLPGPColors !!!!
	public class TLPGPColors
	{
		public static void Clear( int Instance ) // Matches the access method Clear of the object TLPGPColors.Colors
		{
			_cpp_TLPGPColorsClear( Instance );
		}

		/// <summary>
		/// Colours cross the boundary as native colour values. Add and SetItem convert with
		/// GetVCLColor, and GetItem converts back with GetFromColorVCL.
		/// </summary>
		public static void Add( int Instance, Color AColor ) // Matches the access method Add of the object TLPGPColors.Colors
		{
			_cpp_TLPGPColorsAdd( Instance, Vcl.Native.Access.GetVCLColor( AColor ) );
		}

		public static void BeginUpdate( int Instance ) // Matches the access method BeginUpdate of the object TLPGPColors.Colors
		{
			_cpp_TLPGPColorsBeginUpdate( Instance );
		}

		public static void EndUpdate( int Instance ) // Matches the access method EndUpdate of the object TLPGPColors.Colors
		{
			_cpp_TLPGPColorsEndUpdate( Instance );
		}

		/// <summary>
		/// AIndex is passed unchecked, so the native list decides what happens outside 0 to
		/// GetCount minus 1.
		/// </summary>
		public static Color GetItem( int Instance, int AIndex ) // Matches the access property GetColorItem of the collection TLPGPColors.Items
		{
			return Vcl.Native.Access.GetFromColorVCL( _cpp_TLPGPColorsGetItem( Instance, AIndex ) );
		}

		public static void SetItem( int Instance, int AIndex, Color AValue ) // Matches the access property SetColorItem of the collection TLPGPColors.Items
		{
			_cpp_TLPGPColorsSetItem( Instance, AIndex, Vcl.Native.Access.GetVCLColor( AValue ) );
		}

		public static int GetCount( int Instance )
		{
			return _cpp_TLPGPColorsGetCount( Instance );
		}
	}

	// !!!! End Converting TLPGPColors !!!!

	// !!!! Start Converting TLPGPInterpolationColors !!!!
	public class TLPGPInterpolationColors
	{
		public static void Clear( int Instance ) // Matches the access method Clear of the object TLPGPInterpolationColors.InterpolationColors
		{
			_cpp_TLPGPInterpolationColorsClear( Instance );
		}

		/// <summary>
		/// APosition is passed as given. It is not clamped, sorted or checked against earlier stops
		/// here.
		/// </summary>
		public static void Add( int Instance, Color AColor, float APosition ) // Matches the access method Add of the object TLPGPInterpolationColors.InterpolationColors
		{
			_cpp_TLPGPInterpolationColorsAdd( Instance, Vcl.Native.Access.GetVCLColor( AColor ), APosition );
		}

		public static void BeginUpdate( int Instance ) // Matches the access method BeginUpdate of the object TLPGPInterpolationColors.InterpolationColors
		{
			_cpp_TLPGPInterpolationColorsBeginUpdate( Instance );
		}

		public static void EndUpdate( int Instance ) // Matches the access method EndUpdate of the object TLPGPInterpolationColors.InterpolationColors
		{
			_cpp_TLPGPInterpolationColorsEndUpdate( Instance );
		}

		public static int GetCount( int Instance )
		{
			return _cpp_TLPGPInterpolationColorsGetCount( Instance );
		}

	}

	// !!!! End Converting TLPGPInterpolationColors !!!!

	public class TLPGPHatch
	{
	}

	public class TLPGPCenterPoint
	{
	}

	public class TLPGPGradient
	{
	}

	public class TLPGPBrush
	{
	}

	public class TLPGPCustomDash
	{
	}

	public class TLPGPDashStyle
	{
	}

	// !!!! Start Converting TLPGPPenCompound !!!!
	public class TLPGPPenCompound
	{
		/// <summary>
		/// Only appending is wrapped for this list. Each value goes to the native compound
		/// unchanged.
		/// </summary>
		public static void Add( int Instance, float AValue ) // Matches the access method Add of the object TLPGPPenCompound.Compound
		{
			_cpp_TLPGPPenCompoundAdd( Instance, AValue );
		}
	}

	// !!!! End Converting TLPGPPenCompound !!!!

	public class TLPGPPen
	{
	}

	public class TLPGPPenCollectionItem
	{
	}

	public class TLPGPPenCollection
	{
	}

	public class TLPGPOptionalPen
	{
	}

	public class TLPGPOptionalMultiPen
	{
	}

	public class TLPGPBasicFont
	{
	}

	public class TLPGPSimpleBrushFont
	{
	}

	public class TLPGPSimpleFont
	{
	}

	public class TLPGPBrushFont
	{
	}

	public class TLPGPFont
	{
	}

	public class TLPGPOptionalText
	{
	}

	public class TLPGPColorItem
	{
	}

	public class TLPGPBasicColorItems
	{
	}

	public class TLPGPColorItems
	{
	}

	public class TLPControlProperty
	{
	}

	public class TLPTransparentControl
	{
	}
}
