/*
 * Groups the form controls that show one functional unit's delay and active settings and lists.
 */
using System.Windows.Forms;

namespace DOP4
{
	public struct FunctionalUnitLabels
	{
		public GroupBox FU_GroupBox;
		public Label DelayTimeLabel;
		public Label ActiveTimeLabel;
		public Label DelaySetupLabel;
		public Label ActiveSetupLabel;
		public ListView DelayListView;
		public ListView ActiveListView;
	}
}
