/*
 * Static wrappers forward 32-bit integer handles to Module1 functions and convert the results into
 * .NET types. Native integer flags become bools, with any nonzero value meaning true. Native
 * string handles are copied into managed strings and then destroyed. Numeric codes become colors,
 * cursors, dash styles, mouse buttons and keys. Two name tables are Hashtables held by GCHandles
 * whose values sit in native slots reached through Module1.ye and Module1.yb: one is keyed by VCL
 * type name and the other by .NET type name. RegisterVclName creates and fills both tables and
 * VCL_GetNetTypeFromVCLName reads the first, so registration has to come before any lookup.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using AccessAdapter = System.Int32;
using System.Runtime.ExceptionServices;
using System.Security.Permissions;
using System.Runtime.Serialization.Formatters.Binary;


namespace Vcl.Native
{
    public partial class Access
    {
		/// <summary>
		/// Both loading calls pass the handle straight through; VCL_EndLoading sends DesignTime as
		/// 1 or 0 because the native side takes an integer.
		/// </summary>
		public static void VCL_BeginLoading(AccessAdapter Object){ Module1.VCL_BeginLoading( Object ); }
		public static void VCL_EndLoading(AccessAdapter Object, [MarshalAs(UnmanagedType.U1)] bool DesignTime){ Module1.VCL_EndLoading( Object, DesignTime ? 1 : 0 ); }
		/// <summary>
		/// Enable is sent as 1 or 0, and the native result is read back as a flag: 0 gives false
		/// and any other value gives true.
		/// </summary>
		[return: MarshalAs(UnmanagedType.U1)]
		public static bool VCL_ErrorNotification([MarshalAs(UnmanagedType.U1)] bool Enable){ return Module1.VCL_ErrorNotification( Enable ? 1 : 0) == 0 ? false : true; }

        // Ref Handling
        public static AccessAdapter VCL_AddRootVclHandleReff( IComponent Root )
        {
           return Module1.bdm( Root );
        }

        public static void VCL_RemoveRootVclHandleReff( AccessAdapter RootHandle )
        {
            Module1.bdn( RootHandle );
        }

        /// <summary>
        /// Relies on RegisterVclName having created the table, because the slot behind Module1.ye
        /// is read without a check; a null name returns null before any table access.
        /// </summary>
        public static unsafe Type VCL_GetNetTypeFromVCLName( string AVCLTypeName )
        {
            if( AVCLTypeName == null )
                return null;

            unsafe
            {
                // The slot holds a GCHandle value stored as an Int32, which turns back into a
                // GCHandle whose Target is the Hashtable; indexing a Hashtable with a missing key
                // gives null instead of throwing.
                object item = ( ( Hashtable )( ( GCHandle )new IntPtr( *( int* )Module1.ye ) ).Target )[ AVCLTypeName ];
                // The stored .NET name goes to Type.GetType, which returns null when the type
                // cannot be loaded, so an unresolvable registration also ends in null.
                if( item != null )
                    return Type.GetType( item.ToString() );

            }
            return null;
        }

        public static void VCL_ChangeFromComponentCollectionEditor( Int32 Increment )
        {
            // Increment may be negative; the shared counter is read back by
            // VCL_GetFromComponentCollectionEditor, so a +1 followed by a -1 leaves it where it
            // started.
            Module1.xx += Increment;
        }

        public static Int32 VCL_GetFromComponentCollectionEditor()
        {
            return Module1.xx;
        }

        public static void VCL_AssignToObject( AccessAdapter FromObject, AccessAdapter ToObject )
        {
			Module1.VCL_AssignToObject( FromObject, ToObject );
        }

        public static void Collection_Delete( int Property, int index )
        { Module1.coa( Property, index ); }

        public static void Collection_Clear( int Property ) { Module1.cob( Property ); }

        public static int Collection_Add( int Property )
		{
			return Module1.coc( Property );
		}

        public static System.Drawing.Color GetFromColorVCL( int rgb )
        {
            // Negative values select a system color by the index in the low 24 bits, so -16777214
            // (0xFF000002) gives index 2 and SystemColors.ActiveCaption; these are the same values
            // GetVCLColor produces for system colors.
            if( rgb < 0 )
            {
                switch( rgb & 0XFFFFFF )
                {
                    case 0/*clScrollBar*/ :
                        return SystemColors.ScrollBar;
                    case 1/*clBackground*/ :
                        // Indexes whose case only breaks (1, 18, 21, 22, 25), and any index above
                        // 30, leave the switch and end as black.
                        break;
                    case 2/*clActiveCaption*/ :
                        return SystemColors.ActiveCaption;
                    case 3/*clInactiveCaption*/ :
                        return SystemColors.InactiveCaption;
                    case 4/*clMenu*/ :
                        return SystemColors.Menu;
                    case 5/*clWindow*/ :
                        return SystemColors.Window;
                    case 6/*clWindowFrame*/ :
                        return SystemColors.WindowFrame;
                    case 7/*clMenuText*/ :
                        return SystemColors.MenuText;
                    case 8/*clWindowText*/ :
                        return SystemColors.WindowText;
                    case 9/*clCaptionText*/ :
                        return SystemColors.ActiveCaptionText;
                    case 10/*clActiveBorder*/ :
                        return SystemColors.ActiveBorder;
                    case 11/*clInactiveBorder*/ :
                        return SystemColors.InactiveBorder;
                    case 12/*clAppWorkSpace*/ :
                        return SystemColors.AppWorkspace;
                    case 13/*clHighLight*/ :
                        return SystemColors.Highlight;
                    case 14/*clHighLightText*/ :
                        return SystemColors.HighlightText;
                    case 15/*clBtnFace*/ :
                        return SystemColors.Control;
                    case 16/*clBtnShadow*/ :
                        return SystemColors.ButtonShadow;
                    case 17/*clGrayText*/ :
                        return SystemColors.GrayText;
                    case 18/*clBtnText*/ :
                        break;
                    case 19/*clInactiveCaptionText*/ :
                        return SystemColors.InactiveCaptionText;
                    case 20/*clBtnHighlight*/ :
                        return SystemColors.ButtonHighlight;
                    case 21/*cl3DDkShadow*/ :
                        break;
                    case 22/*cl3DLight*/ :
                        break;
                    case 23/*clInfoText*/ :
                        return SystemColors.InfoText;
                    case 24/*clInfoBk*/ :
                        return SystemColors.Info;
                    case 25:/*clDesktop*/
                        break;
                    case 26:/*clHotLight*/
                        return SystemColors.HotTrack;
                    case 27:/*clGradientActiveCaption*/
                        return SystemColors.GradientActiveCaption;
                    case 28:/*clGradientInactiveCaption*/
                        return SystemColors.GradientInactiveCaption;
                    case 29:/*clMenuHighlight*/
                        return SystemColors.MenuHighlight;
                    case 30:/*clMenuBar*/
                        return SystemColors.MenuBar;
                }
                return Color.Black;
            }
            // Non-negative values hold red in the low byte, green in the next and blue in the
            // third, and the top byte is ignored; 0x00332211 gives R 0x11, G 0x22, B 0x33, always
            // fully opaque.
            return Color.FromArgb( ( rgb & 0XFF ), ( ( rgb >> 8 ) & 0XFF ), ( ( rgb >> 16 ) & 0XFF ) );
        }

        public static System.Drawing.Color GetFromAlphaColorVCL( UInt32 argb )
        {
            // Unlike GetFromColorVCL, alpha sits in the top byte, followed by red, green and blue;
            // 0x80FF0000 gives A 128, R 255, G 0, B 0. Because argb is unsigned, argb >> 24
            // already lies between 0 and 255 and needs no mask.
            return Color.FromArgb( (int)( argb >> 24 ), (int)( argb >> 16 ) & 0XFF, (int)( argb >> 8 ) & 0XFF, (int)argb & 0XFF );
        }

        public static Int32 GetVCLColor( System.Drawing.Color value )
        {
            // System colors are matched one by one against SystemColors properties and encoded as
            // 0xFF000000 plus the index that GetFromColorVCL reads back; for example,
            // ActiveCaption gives -16777214 (0xFF000002).
            if( value.IsSystemColor )
            {
                if( value == System.Drawing.SystemColors.ScrollBar )
                    return (int)-16777216/*clScrollBar*/ ;
                if( value == System.Drawing.SystemColors.ScrollBar )
                    return (int)-16777216/*clBackground*/ ;
                if( value == System.Drawing.SystemColors.ActiveCaption )
                    return (int)-16777214/*clActiveCaption*/ ;
                if( value == System.Drawing.SystemColors.InactiveCaption )
                    return (int)-16777213/*clInactiveCaption*/ ;
                if( value == System.Drawing.SystemColors.Menu )
                    return (int)-16777212/*clMenu*/ ;
                if( value == System.Drawing.SystemColors.Window )
                    return (int)-16777211/*clWindow*/ ;
                if( value == System.Drawing.SystemColors.WindowFrame )
                    return (int)-16777210/*clWindowFrame*/ ;
                if( value == System.Drawing.SystemColors.MenuText )
                    return (int)-16777209/*clMenuText*/ ;
                if( value == System.Drawing.SystemColors.WindowText )
                    return (int)-16777208/*clWindowText*/ ;
                if( value == System.Drawing.SystemColors.ActiveCaptionText )
                    return (int)-16777207/*clCaptionText*/ ;
                if( value == System.Drawing.SystemColors.ActiveBorder )
                    return (int)-16777206/*clActiveBorder*/ ;
                if( value == System.Drawing.SystemColors.InactiveBorder )
                    return (int)-16777205/*clInactiveBorder*/ ;
                if( value == System.Drawing.SystemColors.AppWorkspace )
                    return (int)-16777204/*clAppWorkSpace*/ ;
                if( value == System.Drawing.SystemColors.Highlight )
                    return (int)-16777203/*clHighLight*/ ;
                if( value == System.Drawing.SystemColors.HighlightText )
                    return (int)-16777202/*clHighLightText*/ ;
                if( value == System.Drawing.SystemColors.Control )
                    return (int)-16777201/*clBtnFace*/ ;
                if( value == System.Drawing.SystemColors.ButtonShadow )
                    return (int)-16777200/*clBtnShadow*/ ;
                if( value == System.Drawing.SystemColors.GrayText )
                    return (int)-16777199/*clGrayText*/ ;
                if( value == System.Drawing.SystemColors.InactiveCaptionText )
                    return (int)-16777197/*clBtnText*/ ;
                if( value == System.Drawing.SystemColors.ButtonHighlight )
                    return (int)-16777196/*clBtnHighlight*/ ;
                if( value == System.Drawing.SystemColors.InfoText )
                    return (int)-16777193/*clInfoText*/ ;
                if( value == System.Drawing.SystemColors.Info )
                    return (int)-16777192/*clInfoBk*/ ;
                if( value == System.Drawing.SystemColors.HotTrack )
                    return (int)-16777190/*clHotLight*/ ;
                if( value == System.Drawing.SystemColors.GradientActiveCaption )
                    return (int)-16777189/*clGradientActiveCaption*/ ;
                if( value == System.Drawing.SystemColors.GradientInactiveCaption )
                    return (int)-16777188/*clGradientInactiveCaption*/ ;
                if( value == System.Drawing.SystemColors.MenuHighlight )
                    return (int)-16777187/*clMenuHighlight*/ ;
                if( value == System.Drawing.SystemColors.MenuBar )
                    return (int)-16777186/*clMenuBar*/ ;
                // A system color with no entry here comes back as 0, which GetFromColorVCL decodes
                // as opaque black.
                return 0;
            }

            // These steps compute R + G*256 + B*65536, the reverse of the RGB branch of
            // GetFromColorVCL: R 0x11, G 0x22, B 0x33 gives 0x332211, and alpha is dropped.
            int blue = value.B * 256;
            int green = ( ( value.G + blue ) * 256 );
            return value.R + green;
        }

        /// <summary>
        /// Creates both name tables on first use and then adds the pair in both directions.
        /// Hashtable.Add throws on a key that is already present, so registering the same VclName
        /// twice throws. A NETName that is already present throws from the second Add, after the
        /// forward entry has already been stored.
        /// </summary>
        public static void RegisterVclName( string VclName, string NETName )
        {
            unsafe
            {
                // Each table is a native block of sizeof(UInt32) bytes that holds a GCHandle value
                // as an Int32; the allocated GCHandle keeps the Hashtable from being collected
                // while only native memory refers to it.
                if( Module1.ye == null )
                {
                    HandleSlot* table = (HandleSlot*)Module1.@new( sizeof( UInt32 ) );
                    bool return_ = false;
                    // return_ becomes true once the block has been stored in Module1.ye or found
                    // to be null; if anything throws before that, such as GCHandle.Alloc, the
                    // finally deletes the block.
                    try
                    {
                        if( table != null )
                        {
                            *( int* )table = GCHandle.ToIntPtr( GCHandle.Alloc( new Hashtable() ) ).ToInt32();
                            return_ = true;
                            Module1.ye = table;
                        }
                        else
                        {
                            Module1.ye = null;
                            return_ = true;
                        }
					}
                    finally
                    {
                        if( !return_ )
                            Module1.delete( ( void* )table );
                    }
                }
                // Repeats the same steps for the reverse table, which is keyed by .NET name.
                if( Module1.yb == null )
                {
                    HandleSlot* table = (HandleSlot*)Module1.@new( sizeof( UInt32 ) );
                    bool return_ = false;
                    try
                    {
                        if( table != null )
                        {
                            *( int* )table = GCHandle.ToIntPtr( GCHandle.Alloc( new Hashtable() ) ).ToInt32();
                            return_ = true;
                            Module1.yb = table;
                        }
                        else
                        {
                            Module1.yb = null;
                            return_ = true;
                        }
					}
                    finally
                    {
                        if( !return_ )
                            Module1.delete( ( void* )table );
                    }
                }
                ( ( Hashtable )( ( GCHandle )new IntPtr( *( int* )Module1.ye ) ).Target ).Add( VclName, NETName );
                ( ( Hashtable )( ( GCHandle )new IntPtr( *( int* )Module1.yb ) ).Target ).Add( NETName, VclName );
            }

		}

        // Resources Functions
        public static unsafe AccessAdapter VCL_GetFunction( AccessAdapter LibraryHandle, sbyte* FunctionName )
        {
            return Module1.VCL_GetFunction( LibraryHandle, FunctionName );
        }


		// Library Imports
        public static unsafe AccessAdapter VCL_LoadLibrary( sbyte* LibraryFileName )
        {
            // The native result is cast to int to fit the AccessAdapter handle type.
            return (int)Module1.VCL_LoadLibrary( LibraryFileName);
        }


        // String Imports
        public static unsafe string VCL_GetUnicodeCString( AccessAdapter AString )
        {
            // The characters are copied into a managed string up to the first null character, and
            // then the native string is destroyed, so AString must not be used after this call.
            Char* ptr = Module1.VCL_GetUnicodeCString( AString );
			string fresult = new string( ptr );

            Module1.VCL_DestroyUnicodeString( AString );

            return fresult;
        }

        /// <summary>
        /// Destroys the string without reading it; VCL_GetUnicodeCString already destroys the
        /// string it reads, so do not call both on one handle.
        /// </summary>
        public static void VCL_DestroyUnicodeString( AccessAdapter AString )
        {
            Module1.VCL_DestroyUnicodeString( AString );
        }

        public static void VCL_DestroyAnsiString( AccessAdapter AString )
        {
            Module1.VCL_DestroyAnsiString( AString );
        }

        public static AccessAdapter VCL_CallAnsiStringGetMember( AccessAdapter Instance, AccessAdapter Function )
        {
            return Module1.VCL_CallAnsiStringGetMember( Instance, Function );
        }

        public static AccessAdapter VCL_CallUnicodeStringGetMember( AccessAdapter Instance, AccessAdapter Function )
        {
            return Module1.VCL_CallUnicodeStringGetMember( Instance, Function );
        }

        // StringList Functions
        public static AccessAdapter VCL_CreateStringList()
        {
            return Module1.VCL_CreateStringList();
        }

        public static AccessAdapter VCL_Delete( AccessAdapter Object)
        {
			return Module1.VCL_Delete( Object);
        }

        public static AccessAdapter VCL_GetStringsCount( AccessAdapter AStrings)
        {
            return Module1.VCL_GetStringsCount( AStrings );
        }



        public static unsafe string VCL_GetStringsItem( AccessAdapter AStrings, int AIndex)
        {
            // Applies the same copy-then-destroy steps as VCL_GetUnicodeCString to the item
            // handle; AStrings itself is not destroyed here.
            AccessAdapter o = Module1.VCL_GetStringsItem( AStrings, AIndex);
            string Result = new string( (Char*)Module1.VCL_GetUnicodeCString( o ) );
            Module1.VCL_DestroyUnicodeString( o );
            return Result;
        }


        // Attributes Functions
        public static AccessAdapter VCL_GetPropertyEditorAttributes( AccessAdapter EditorHandle)
        {
            return Module1.VCL_GetPropertyEditorAttributes( EditorHandle );
        }

        public static AccessAdapter VCL_GetPropertyEditorValuesCount( AccessAdapter EditorHandle )
        {
            return Module1.VCL_GetPropertyEditorValuesCount( EditorHandle );
        }

        public static unsafe string VCL_GetPropertyEditorValueItem( AccessAdapter EditorHandle, int Index)
        {
            AccessAdapter o = Module1.VCL_GetPropertyEditorValueItem( EditorHandle, Index );
            // Unlike the three string getters below, a zero item handle is not checked for here.
            string fresult = new string( (Char*)Module1.VCL_GetUnicodeCString( o ) );
            Module1.VCL_DestroyUnicodeString( o );
            return fresult;
        }

        public static AccessAdapter VCL_GetPropertyEditorSubPropertiesCount( AccessAdapter EditorHandle)
        {
            return Module1.VCL_GetPropertyEditorSubPropertiesCount( EditorHandle );
        }

        public static AccessAdapter VCL_GetPropertyEditorSubProperty( AccessAdapter EditorHandle, int Index)
        {
            return Module1.VCL_GetPropertyEditorSubProperty( EditorHandle, Index );
        }

        /// <summary>
        /// The native result is read as a flag: 0 gives false and any other value gives true; the
        /// other bool-returning wrappers below use the same rule.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool VCL_PropertyEditorEdit( AccessAdapter EditorHandle)
        {
            return Module1.VCL_PropertyEditorEdit( EditorHandle ) == 0 ? false : true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool VCL_GetPropertyEditorPaintValueSupported( AccessAdapter EditorHandle)
        {
            return Module1.VCL_GetPropertyEditorPaintValueSupported( EditorHandle ) == 0 ? false : true;
        }


        public static unsafe string VCL_GetPropertyEditorValueString( AccessAdapter EditorHandle)
        {
            AccessAdapter o = Module1.VCL_GetPropertyEditorValueString( EditorHandle );
            // A zero handle means no string and returns null without calling the destroy function.
            if( o == 0 )
                return null;
            string fresult = new string( (Char*)Module1.VCL_GetUnicodeCString( o ) );
            Module1.VCL_DestroyUnicodeString( o );
            return fresult;
        }

        /// <summary>
        /// Follows the same rule as VCL_GetPropertyEditorValueString: a zero handle gives null, and
        /// any other handle is copied and then destroyed.
        /// </summary>
        public static unsafe string VCL_GetPropertyEditorNameString( AccessAdapter EditorHandle)
        {
            AccessAdapter o = Module1.VCL_GetPropertyEditorNameString( EditorHandle );
            if( o == 0 )
                return null;
            string fresult = new string( (Char*)Module1.VCL_GetUnicodeCString( o ) );
            Module1.VCL_DestroyUnicodeString( o );
            return fresult;
        }

        public static unsafe string VCL_GetPropertyEditorTypeString( AccessAdapter EditorHandle)
        {
            AccessAdapter o = Module1.VCL_GetPropertyEditorTypeString( EditorHandle );
            if( o == 0 )
                return null;
            string fresult = new string( (Char*)Module1.VCL_GetUnicodeCString( o ) );
            Module1.VCL_DestroyUnicodeString( o );
            return fresult;
        }

        public static AccessAdapter VCL_GetPropertyEditorValueHandle( AccessAdapter EditorHandle )
        {
            return Module1.VCL_GetPropertyEditorValueHandle( EditorHandle );
        }


        // Editor Functions
        public static AccessAdapter VCL_GetComponentEditor( AccessAdapter Component )
        {
            return Module1.VCL_GetComponentEditor( Component );
        }

        public static AccessAdapter VCL_ComponetEditorGetVerbCount( AccessAdapter EditorHandle )
        {
            return Module1.VCL_ComponetEditorGetVerbCount( EditorHandle );
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool VCL_ComponetEditorEdit( AccessAdapter EditorHandle)
        {
            return Module1.VCL_ComponetEditorEdit( EditorHandle ) == 0 ? false : true;
        }

        public static unsafe string VCL_ComponetEditorGetVerb( AccessAdapter EditorHandle, int Index)
        {
            AccessAdapter o = Module1.VCL_ComponetEditorGetVerb( EditorHandle, Index );
            // A zero handle yields the literal "Unknown" instead of the null that the property
            // editor string getters return.
            if( o != 0 )
            {
                string fresult = new string( (Char*)Module1.VCL_GetUnicodeCString( o ) );
                Module1.VCL_DestroyUnicodeString( o );
                return fresult;
            }
            return "Unknown";
        }

        public static void VCL_ComponetEditorExecuteVerb( AccessAdapter EditorHandle, int Index)
        {
            Module1.VCL_ComponetEditorExecuteVerb( EditorHandle, Index );
        }

        // Application Functions
        public static unsafe AccessAdapter VCL_GetApplicationHandle()
        {
            // The native value is cast to a 32-bit int, and VCL_SetApplicationHandle casts such an
            // int back to an HWND__ pointer.
            return (int)Module1.VCL_GetApplicationHandle();
        }

        public static unsafe void VCL_SetApplicationHandle( AccessAdapter ApplicationHandle)
        {
            Module1.VCL_SetApplicationHandle( (HWND__*)ApplicationHandle );
        }

        public static System.Drawing.Drawing2D.DashStyle ConvertToStyle( int AValue )
        {
        	// Codes 1 to 5 map to Dash, Dot, DashDot, DashDotDot and Custom; 0, negative codes and
        	// codes above 5 fall through to Solid.
        	switch( AValue )
        	{
				case (int)1: return System.Drawing.Drawing2D.DashStyle.Dash;
				case (int)2: return System.Drawing.Drawing2D.DashStyle.Dot;
				case (int)3: return System.Drawing.Drawing2D.DashStyle.DashDot;
				case (int)4: return System.Drawing.Drawing2D.DashStyle.DashDotDot;
				case (int)5: return System.Drawing.Drawing2D.DashStyle.Custom;
			}
			return System.Drawing.Drawing2D.DashStyle.Solid;
        }

        public static unsafe Int32 VCL_Get_ArrayCount( void* array )
        {
			// Reads the 32-bit integer stored in the four bytes just before the given address, so
			// array must point just past such a value. The address goes through an Int32, so it
			// has to fit in 32 bits.
			return *(Int32*)((Int32)array - 4);
        }

        public static Cursor VclToNetCursor( int AValue )
        {
            // Negative and positive codes form two separate tables that overlap in their results:
            // -21 and 4 both give Cursors.Hand. Several codes give Cursors.Default, as does any
            // code outside -22 to 27.
            switch( AValue )
            {
                case -22:
                    return Cursors.SizeAll;
                case -21:
                    return Cursors.Hand;
                case -20:
                    return Cursors.Help;
                case -19:
                    return Cursors.AppStarting;
                case -18:
                    return Cursors.No;
                case -17:
                    return Cursors.Default;
                case -16:
                    return Cursors.Default;
                case -15:
                    return Cursors.VSplit;
                case -14:
                    return Cursors.HSplit;
                case -13:
                    return Cursors.Default;
                case -12:
                    return Cursors.Default;
                case -11:
                    return Cursors.WaitCursor;
                case -10:
                    return Cursors.UpArrow;
                case -9:
                    return Cursors.SizeWE;
                case -8:
                    return Cursors.SizeNWSE;
                case -7:
                    return Cursors.SizeNS;
                case -6:
                    return Cursors.SizeNESW;
                case -5:
                    return Cursors.Default;
                case -4:
                    return Cursors.IBeam;
                case -3:
                    return Cursors.Cross;
                case -2:
                    return Cursors.Arrow;
                case -1:
                    return Cursors.Default;
                case 0:
                    return Cursors.Default;
                case 1:
                    return Cursors.AppStarting;
                case 2:
                    return Cursors.Arrow;
                case 3:
                    return Cursors.Cross;
                case 4:
                    return Cursors.Hand;
                case 5:
                    return Cursors.Help;
                case 6:
                    return Cursors.HSplit;
                case 7:
                    return Cursors.IBeam;
                case 8:
                    return Cursors.No;
                case 9:
                    return Cursors.NoMove2D;
                case 10:
                    return Cursors.NoMoveHoriz;
                case 11:
                    return Cursors.NoMoveVert;
                case 12:
                    return Cursors.PanEast;
                case 13:
                    return Cursors.PanNE;
                case 14:
                    return Cursors.PanNorth;
                case 15:
                    return Cursors.PanNW;
                case 16:
                    return Cursors.PanSE;
                case 17:
                    return Cursors.PanSouth;
                case 18:
                    return Cursors.PanSW;
                case 19:
                    return Cursors.PanWest;
                case 20:
                    return Cursors.SizeAll;
                case 21:
                    return Cursors.SizeNESW;
                case 22:
                    return Cursors.SizeNS;
                case 23:
                    return Cursors.SizeNWSE;
                case 24:
                    return Cursors.SizeWE;
                case 25:
                    return Cursors.UpArrow;
                case 26:
                    return Cursors.VSplit;
                case 27:
                    return Cursors.WaitCursor;
                default:
                    return Cursors.Default;
            }

        }


		public static AccessAdapter VCL_GetControlHandle( AccessAdapter AHandle )
        {
			return Module1.VCL_GetControlHandle( AHandle );
        }

        public static AccessAdapter VCL_GetRootOwnerHandle( AccessAdapter Component )
        {
            return Module1.VCL_GetRootOwnerHandle( Component );
        }

        public static AccessAdapter VCL_SetComponentList( AccessAdapter Object, AccessAdapter ComponentList )
        {
            return Module1.VCL_SetComponentList( Object, ComponentList );
        }

        public static MouseButtons ConvertMouseButtons( int button )
        {
            // 0 gives Left, 1 gives Right and 2 gives Middle; any other value, including a
            // negative one, gives MouseButtons.None.
            return button == 0 ? MouseButtons.Left : button == 1 ? MouseButtons.Right : button == 2 ? MouseButtons.Middle : MouseButtons.None;
        }

        public static Keys ConvertVclKey( int AKey )
        {
            // The value is cast unchanged, so key codes and modifier bits must already follow the
            // Keys numbering; a number with no named member still comes through as that number.
            return (Keys) AKey;
        }
    }
}
