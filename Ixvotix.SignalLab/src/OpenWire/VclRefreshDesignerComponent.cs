/*
 * Designer helper whose browsable Refresh property, when read, hands the stored selection back to
 * the selection service to reapply it.
 */
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace OpenWire
{
	internal class VclRefreshDesignerComponent : Component
	{
		private ICollection fSelection;
		private ISelectionService fSelectionService;

		public VclRefreshDesignerComponent( ICollection ASelection, ISelectionService ASelectionService )
		{
			fSelection = ASelection;
			fSelectionService = ASelectionService;
		}

		[Browsable( true )]
		public string Refresh
		{
			get
			{
				// With no service the reselection is skipped, but the getter still returns
				// normally.
				var ASelectionService = fSelectionService;
				if( ASelectionService != null )
					ASelectionService.SetSelectedComponents( fSelection );

				return "";
			}
		}
	}
}
