/*
 * Declares classes for control properties, elements and captions. None derives from another, and
 * every one except TULElementSize holds nothing but a public parameterless constructor, so
 * instances carry no data.
 */
using System.Windows.Forms;

namespace  Ixvotix.SignalLab.Native
{
    #region Basic Controls

    public class TULBasicControlProperty
    {
        #region Constructors
        public TULBasicControlProperty()
        #endregion
        {
        }
    }

    #endregion

    #region Elements

    public class TULElementSize
    {
		/// <summary>
		/// Forwards the element handle and AValue to NativeModule.ElementSize_Get and returns its
		/// float unchanged; no instance is needed.
		/// </summary>
		public static float Get( int Instance, float AValue ) { return NativeModule.ElementSize_Get(Instance, AValue); }

        #region Constructors
        public TULElementSize()
        #endregion
        {
        }
    }

    /// <summary>
    /// Shares no members with TULElementSize; only that class forwards to native code.
    /// </summary>
    public class TULElementOffsetSize
    {
        #region Constructors
        public TULElementOffsetSize()
        #endregion
        {
        }
    }

    public class TULElement2DSize
    {
        #region Constructors
        public TULElement2DSize()
        #endregion
        {
        }
    }

    public class TULControlFont
    {
        #region Constructors
        public TULControlFont()
        #endregion
        {
        }
    }

    public class TULControlText
    {
        #region Constructors
        public TULControlText()
        #endregion
        {
        }
    }

    public class TULElementOffsets
    {
        #region Constructors
        public TULElementOffsets()
        #endregion
        {
        }
    }

    public class TLPBasicMatrixElement
    {
        #region Constructors
        public TLPBasicMatrixElement()
        #endregion
        {
        }
    }

    #endregion

    #region Controls

    public class TULCaptionCollectionItem
    {
        #region Constructors
        public TULCaptionCollectionItem()
        #endregion
        {
        }
    }

    public class TULCaption
    {
        #region Constructors
        public TULCaption()
        #endregion
        {
        }
    }

    /// <summary>
    /// Stands apart from TULCaption: there is no inheritance, so code written for TULCaption does
    /// not accept it.
    /// </summary>
    public class TULVerticalCaption
    {
        #region Constructors
        public TULVerticalCaption()
        #endregion
        {
        }
    }

    /// <summary>
    /// Neither a collection type nor a holder of TULCaptionCollectionItem objects; it has no
    /// members to store items.
    /// </summary>
    public class TULCaptionCollection
    {
        #region Constructors
        public TULCaptionCollection()
        #endregion
        {
        }
    }

    public class TULControlElement
    {
        #region Constructors
        public TULControlElement()
        #endregion
        {
        }
    }

    public class TILRotation
    {
        #region Constructors
        public TILRotation()
        #endregion
        {
        }
    }

    public class TULControlBevel
    {
        #region Constructors
        public TULControlBevel()
        #endregion
        {
        }
    }

    /// <summary>
    /// Not derived from TULControlBevel; the two share no members or behavior.
    /// </summary>
    public class TULControlInnerBevel
    {
        #region Constructors
        public TULControlInnerBevel()
        #endregion
        {
        }
    }

    /// <summary>
    /// None of the three border classes below derives from this one, so none can stand in for it.
    /// </summary>
    public class TULBasicControlBorder
    {
        #region Constructors
        public TULBasicControlBorder()
        #endregion
        {
        }
    }

    public class TULControlBorder
    {
        #region Constructors
        public TULControlBorder()
        #endregion
        {
        }
    }

    public class TULProportionalControlBorder
    {
        #region Constructors
        public TULProportionalControlBorder()
        #endregion
        {
        }
    }

    public class TULRectControlBorder
    {
        #region Constructors
        public TULRectControlBorder()
        #endregion
        {
        }
    }

    public class TULOptionalInstrumentProperty
    {
        #region Constructors
        public TULOptionalInstrumentProperty()
        #endregion
        {
        }
    }

    #endregion
}
